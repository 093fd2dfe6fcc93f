/*
 * Maps company type labels to short codes and back, fills the deductor and responsible-person
 * fields of this form from the first loaded deductor record, clears those fields, and adds a
 * default login row for the current company and user. GetCompTypeCode turns a displayed label into
 * a short code. GetCompName turns a stored code into an upper-cased display label, and
 * fillpan_respondent uses it for the company type box. ClearSection_B resets the same controls
 * that fillpan_respondent fills. Fill_UserDetails reads Login_Master and inserts a row only when
 * Optuser is 2 and no row matches.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WebControlCS;
using DALC;
using Microsoft.VisualBasic;
namespace RevisedReturn
{
    public partial class Frm_CompanyMaster : Form
    {
        /// <summary>
        /// Trims and upper-cases the input, then compares it with each upper-cased label in turn,
        /// and the first match wins. For example, "  hindu undivided family " becomes "HINDU
        /// UNDIVIDED FAMILY", matches the HUF branch, and returns "HUF".
        /// </summary>
        public string GetCompTypeCode(string CompType)
        {
            // Stays null when no label matches, so callers get null for unknown input.
            string returnvalue = null;
            try
            {
                // Only the input is trimmed. Inner spacing and punctuation must match the label
                // exactly, so "Company assessee u/s 2 (17)" would not match.
                if (CompType.ToUpper().Trim() == "State Government".ToUpper())
                    returnvalue = "State Government";
                else if (CompType.ToUpper().Trim() == "Central Government".ToUpper())
                    returnvalue = "Central Government";
                else if (CompType.ToUpper().Trim() == "Company assessee u/s 2(17)".ToUpper())
                    returnvalue = "Company-2(17)";
                else if (CompType.ToUpper().Trim() == "Foreign Company".ToUpper())
                    returnvalue = "Foreign Company";
                else if (CompType.ToUpper().Trim() == "Non Company Assessee".ToUpper())
                    returnvalue = "Non-Company-2(17)";
                else if (CompType.ToUpper().Trim() == "Private Individual u/s 2(31)".ToUpper())
                    returnvalue = "PIU-2(31)";
                else if (CompType.ToUpper().Trim() == "Hindu Undivided Family".ToUpper())
                    returnvalue = "HUF";
                else if (CompType.ToUpper().Trim() == "Association Of Persons".ToUpper())
                    returnvalue = "AOP";
                else if (CompType.ToUpper().Trim() == "Body of Individual & others".ToUpper())
                    returnvalue = "BOI";
                else if (CompType.ToUpper().Trim() == "Production Government Agencies".ToUpper())
                    returnvalue = "PGA";
                else if (CompType.ToUpper().Trim() == "Recognised Provident Fund".ToUpper())
                    returnvalue = "RPF";
                else if (CompType.ToUpper().Trim() == "Artificial Juridicial Person".ToUpper())
                    returnvalue = "AJP";
                else if (CompType.ToUpper().Trim() == "Limited Liability Pertnership".ToUpper())
                    returnvalue = "LLP";
                else if (CompType.ToUpper().Trim() == "Super Annuation Fund".ToUpper())
                    returnvalue = "SAF";
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. A null CompType throws on ToUpper, ends
                // up here, and the method returns null.
                Class_Util.CreateLog(ref ex, "Frm_CompanyMaster.cs", "METHOD: GetCompTypeCode");
            }
            return returnvalue;
        }
        /// <summary>
        /// Makes sure the current company and user have a row in Login_Master, using the form's
        /// shared objRetData and ds fields.
        /// </summary>
        private void Fill_UserDetails()
        {
            objRetData = new BLL.Class_BLL();
            ds = new DataSet();
            try
            {
                // @p0 and @p1 take their values by position from the array: the global company ID,
                // then the login username.
                ds = objRetData.GetData("select CompID,Username,Password,First_Name,Middle_Name,Last_Name,IsDeactiveUser,IsGroupPermission,Last_LogIN from TruePageMaster2019.Login_Master where CompID=@p0 and Username=@p1", new object[] { Class_Util.Global_CompID, Class_Util.Login_Username }, Class_Util.DBMain);
                string ins = string.Empty;
                // The select always runs, but a row is written only in this mode. With any other
                // Optuser value, the method only reads.
                if (Optuser == 2)
                {
                    // A row is inserted only when the select found none, so calling this again for
                    // the same company and user adds no duplicate.
                    if (ds.Tables[0].Rows.Count < 1)
                    {
                        // @p1 is bound twice, so Username and First_Name both receive the login
                        // username. Password is a fixed literal. All_Location, All_Function,
                        // All_Sub_Function and v3_UseThis are set to 1, and the add, modify,
                        // delete and view flags are set to 0.
                        ins = "insert into TruePageMaster2019.Login_Master (CompID,Username,Password,First_Name,Middle_Name,Last_Name,IsDeactiveUser,IsGroupPermission,Last_LogIN,IsAdd,IsModify,IsDelete,IsView,All_Location,All_Function,All_Sub_Function,State_Permission,v3_ISDEFAULT_APPLICABLE,v3_DEFAULT_USER,v3_UseThis) Values(@p0,@p1,'123',@p1,'','',0,0,'',0,0,0,0,1,1,1,0,0,0,1)";
                        objRetData.SaveData(ins, new object[] { Class_Util.Global_CompID, Class_Util.Login_Username }, Class_Util.DBMain);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the select or the insert are only logged, so the caller cannot tell
                // whether a row was written.
                Class_Util.CreateLog(ref ex, "Frm_CompanyMaster.cs", "METHOD: Fill_UserDetails");
            }
        }

        private void Frm_CompanyMaster_FormClosing(object sender, EventArgs e)
        {

       
        }
    


        /// <summary>
        /// Blanks every deductor and responsible-person text box, leaves all three combo boxes with
        /// no selection, unchecks both address-change boxes and selects the TDS No option. This is
        /// the empty state that fillpan_respondent later fills.
        /// </summary>
        private void ClearSection_B()
        {
            txt_RespAdd1.Text = "";
            txt_RespAdd2.Text = "";
            txt_RespAdd3.Text = "";
            txt_RespAdd4.Text = "";
            txt_Other1.Text = "";
            txt_Add1.Text = "";
            txt_Add2.Text = "";
            txt_Add5.Text = "";
            txt_AOName.Text = "";
            txt_Other2.Text = "";
            txt_DDOCode.Text = "";
            txt_DDORegNo.Text = "";
            txt_CompanyName.Text = "";
            txt_EmailID.Text = "";
            txt_Other3.Text = "";
            txt_Other4.Text = "";
            txt_Oth_Ministry.Text = "";
            txt_PAN.Text = "";
            txt_Other5.Text = "";
            txt_PAOCode.Text = "";
            txt_PAORegNo.Text = "";
            txt_Other6.Text = "";
            txt_Pin.Text = "";
            txt_Add3.Text = "";
            txt_RespDesig.Text = "";
            txt_RespEmail.Text = "";
            txt_Other7.Text = "";
            txt_RespTelephone.Text = "";
            txt_RespName.Text = "";
            txt_RespPIN.Text = "";
            txt_RespState.Text = "";
            txt_RespSTD.Text = "";
            txt_Other8.Text = "";
            txt_DeductorState.Text = "";
            txt_TelSTD.Text = "";
            txt_Add4.Text = "";
            txt_TAN.Text = "";
            txt_Other9.Text = "";
            txt_TelephoneNo.Text = "";
            txt_Other10.Text = "";
            txt_RespPAN.Text = string.Empty;
            txt_RespAdd5.Text = string.Empty;
            // An index of -1 removes the selection, so the combo no longer shows an item.
            txt_CompanyType.SelectedIndex = -1;
            txt_DeductorState.SelectedIndex = -1;
            txt_RespState.SelectedIndex = -1;
            chkOrgAddChange.Checked = false;
            chkRespAddChange.Checked = false;
            // Both radio buttons are set explicitly, so the form ends with No selected whatever
            // the previous state was.
            rdTDSNo.Checked = true;
            rdTDSYes.Checked = false;
        }
        /// <summary>
        /// Copies the first entry of objDeductorData.ObservDeductordetails into the form. That list
        /// must hold at least one item, or the [0] index throws. The method has no try/catch, so
        /// any exception reaches the caller.
        /// </summary>
        private void fillpan_respondent()
        {
            txt_TAN.Text = objDeductorData.ObservDeductordetails[0].TANNo;
            txt_PAN.Text = objDeductorData.ObservDeductordetails[0].PANNo;
            // "&amp;" is turned back into "&" only for names, addresses and the responsible
            // person's PAN. PIN, STD, telephone, email and code fields are copied unchanged.
            txt_CompanyName.Text = objDeductorData.ObservDeductordetails[0].NameOFDeductor.Replace("&amp;", "&");
            txt_AOName.Text = objDeductorData.ObservDeductordetails[0].NameOFDeductor.Replace("&amp;", "&");
            txt_Add1.Text = objDeductorData.ObservDeductordetails[0].DeductorAdd1.Replace("&amp;", "&");
            txt_Add2.Text = objDeductorData.ObservDeductordetails[0].DeductorAdd2.Replace("&amp;", "&");
            txt_Add3.Text = objDeductorData.ObservDeductordetails[0].DeductorAdd3.Replace("&amp;", "&");
            txt_Add4.Text = objDeductorData.ObservDeductordetails[0].DeductorAdd4.Replace("&amp;", "&");
            txt_Add5.Text = objDeductorData.ObservDeductordetails[0].DeductorAdd5.Replace("&amp;", "&");
            // State, and Ministry further down, are set through SelectedValue, so the stored value
            // is matched against the combo's value member, not its display text.
            txt_DeductorState.SelectedValue = objDeductorData.ObservDeductordetails[0].DeductorState;
            txt_Pin.Text = objDeductorData.ObservDeductordetails[0].DeductorPinCode;
            txt_TelSTD.Text = objDeductorData.ObservDeductordetails[0].DeductorSTD;
            txt_TelephoneNo.Text = objDeductorData.ObservDeductordetails[0].DeductorTelePhone;
            txt_EmailID.Text = objDeductorData.ObservDeductordetails[0].DeductorEmailID;
            // txtStatus keeps the raw type code, while txt_CompanyType gets the readable label
            // through GetCompName.
            txtStatus.Text = objDeductorData.ObservDeductordetails[0].DeductorType;
            // GetCompName returns an upper-cased label, so "AOP" shows as "ASSOCIATION OF
            // PERSONS". A code it does not know gives null.
            txt_CompanyType.Text = GetCompName(objDeductorData.ObservDeductordetails[0].DeductorType);
            txt_RespName.Text = objDeductorData.ObservDeductordetails[0].RespName.Replace("&amp;", "&");
            txt_RespDesig.Text = objDeductorData.ObservDeductordetails[0].RespDesig.Replace("&amp;", "&");
            txt_RespPAN.Text = objDeductorData.ObservDeductordetails[0].RespPANNo.Replace("&amp;", "&");
            txt_RespAdd1.Text = objDeductorData.ObservDeductordetails[0].RespAdd1.Replace("&amp;", "&");
            txt_RespAdd2.Text = objDeductorData.ObservDeductordetails[0].RespAdd2.Replace("&amp;", "&");
            txt_RespAdd3.Text = objDeductorData.ObservDeductordetails[0].RespAdd3.Replace("&amp;", "&");
            txt_RespAdd4.Text = objDeductorData.ObservDeductordetails[0].RespAdd4.Replace("&amp;", "&");
            txt_RespAdd5.Text = objDeductorData.ObservDeductordetails[0].RespAdd5.Replace("&amp;", "&");
            txt_RespState.SelectedValue = objDeductorData.ObservDeductordetails[0].RespState;
            txt_RespPIN.Text = objDeductorData.ObservDeductordetails[0].RespPIN;
            txt_RespSTD.Text = objDeductorData.ObservDeductordetails[0].RespSTD;
            txt_RespTelephone.Text = objDeductorData.ObservDeductordetails[0].RespTelephone;
            txt_RespEmail.Text = objDeductorData.ObservDeductordetails[0].RespEmail;
            txt_PAOCode.Text = objDeductorData.ObservDeductordetails[0].PAOCode;
            txt_DDOCode.Text = objDeductorData.ObservDeductordetails[0].DDOCode;
            cmb_Ministry.SelectedValue = objDeductorData.ObservDeductordetails[0].Ministry;
            txt_Oth_Ministry.Text = objDeductorData.ObservDeductordetails[0].OtherMinistry;
            txt_PAORegNo.Text = objDeductorData.ObservDeductordetails[0].PAORegNo;
            txt_DDORegNo.Text = objDeductorData.ObservDeductordetails[0].DDORegNo;
            txt_DDOAIN.Text = objDeductorData.ObservDeductordetails[0].AINo;
        }
        /// <summary>
        /// Reverse of GetCompTypeCode, from a stored code to an upper-cased display label. Matching
        /// is case-insensitive and ignores outer spaces on both sides. The codes it accepts, such
        /// as "Company" and "PIU", are not the same strings that GetCompTypeCode returns for those
        /// entries.
        /// </summary>
        private string GetCompName(string cmpcode)
        {
            string returnvalue = null;
            try
            {
                // "State Government" and "Central Government" are both code and label, so these
                // inputs come back only upper-cased.
                if (cmpcode.ToUpper().Trim() == "State Government".ToUpper().Trim())
                    returnvalue = "State Government".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "Central Government".ToUpper().Trim())
                    returnvalue = "Central Government".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "Company".ToUpper().Trim())
                    returnvalue = "Company assessee u/s 2(17)".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "Foreign Company".ToUpper().Trim())
                    returnvalue = "Foreign Company".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "Non Company".ToUpper().Trim())
                    returnvalue = "Non Company Assessee".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "PIU".ToUpper().Trim())
                {
                    returnvalue = "Private Individual u/s 2(31)".ToUpper();
                }
                else if (cmpcode.ToUpper().Trim() == "HUF".ToUpper().Trim())
                    returnvalue = "Hindu Undivided Family".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "AOP".ToUpper().Trim())
                    returnvalue = "Association Of Persons".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "BOI".ToUpper().Trim())
                    returnvalue = "Body of Individual & others".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "PGA".ToUpper().Trim())
                    returnvalue = "Production Government Agencies".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "RPF".ToUpper().Trim())
                    returnvalue = "Recognised Provident Fund".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "AJP".ToUpper().Trim())
                    returnvalue = "Artificial Juridicial Person".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "LLP".ToUpper().Trim())
                    returnvalue = "Limited Liability Pertnership".ToUpper();
                else if (cmpcode.ToUpper().Trim() == "SAF".ToUpper().Trim())
                    returnvalue = "Super Annuation Fund".ToUpper();
            }
            catch (Exception ex)
            {
                // A null cmpcode throws on ToUpper and is logged here, and the method then returns
                // null.
                Class_Util.CreateLog(ref ex, "Frm_CompanyMaster.cs", "METHOD: GetCompName");
            }
            // Null when no code matched or an exception was caught. Otherwise it is always
            // upper-case text.
            return returnvalue;
        }


    }
}
