/*
 * Reads return-file text made of newline-separated records with caret-separated fields, and copies
 * the "FH" and "BD" records into the shared A.GlobalData.Data object. Small getters each pull one
 * field from the first matching record without touching that shared object. Other helpers decode a
 * base64 payload into a replacement for A.GlobalData.Data, check branch codes against saved
 * returns and the ALLBRANCHCODE table, and load a deductor list into the two branch combo boxes.
 * ConvertData needs the FH line to come before the BD line, because the BD handling reads header 0
 * from the shared object.
 */
#region using directives

using System;
using System.Windows.Forms;
using Ionic;
using Microsoft.Win32;
using System.IO;
using System.Net.NetworkInformation;
using DALC;
using System.Data;
using System.Net.Mail;
using System.Net.Mime;

using WebControlCS;
using RevisedReturn.BLL;
using A;

#endregion using directives

namespace RevisedReturn
{
    public partial class MainPage : System.Windows.Forms.Form
    {
        // The branch combos and their list, and the branch of the open return against the one chosen.
        private ComboBox cd922c27a23f105392e6bb35a01d60d58 = new ComboBox(), cc05d494af8b4495750a391501d1db5fc = new ComboBox();
        /// <summary>
        /// Filled by Branchtoconsolidate with the branch list and bound as the data source of both
        /// combo boxes.
        /// </summary>
        private DataSet cdfb9751cd60a74b24c30eada63fc6c15;
        /// <summary>
        /// Both strings start empty, so CheckExccuportconsolidate reports a match until at least
        /// one of them is set.
        /// </summary>
        private string c16191661a6f33e87fcd9d31d66f428a5 = "", c97c2f270db4687f4df14e68cf4a6efb5 = "";

        #region Private Function

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal in the filters and
        /// queries below, e.g. ab'c becomes ab''c; null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Splits the text into lines and each line into fields, then uses field 1 to pick the
        /// record kind. It returns false only when an FH line fails the consolidation check or a BD
        /// line has the wrong form name; an exception on one line is logged and shown, and the loop
        /// goes on with flag still true.
        /// </summary>
        private bool ConvertData(string strCompletecode)
        {
            bool flag = true;
            char[] chr = new char[1];
            chr[0] = '\n';
            string[] strdata = strCompletecode.Split(chr);
            int i = 0;
            string strRegNO = "";
            // The last piece of the split is never read; when the text ends with a newline, that
            // piece is the empty tail after it.
            for (i = 0; i < strdata.Length - 1; i++)
            {
                try
                {
                    // The one-element separator array is reused for '^', which is fine because the
                    // newline split has already been done.
                    chr[0] = '^';
                    string[] arrdata = strdata[i].ToString().Split(chr);
                    // A line with no '^' splits into a single element, so reading index 1 throws;
                    // the catch below reports it and the loop moves to the next line.
                    if (arrdata[1].ToString() == "FH")
                    {

                        A.GlobalData.Data.fileheader.f3 = arrdata[2];
                        A.GlobalData.Data.fileheader.f4 = arrdata[3];
                        A.GlobalData.Data.fileheader.f5 = arrdata[4];
                        // A non-numeric field 4 throws here. That is caught, and the rest of this
                        // header (F7, F10, the consolidation flag and Addfileheader) is then
                        // skipped.
                        double dblFileHederMonth = Convert.ToDouble(arrdata[4]);
                        if (dblFileHederMonth > 0)
                        {
                            // For a positive eight-character value ddmmyyyy, the result is
                            // dd/mm/yyyy; a shorter value makes Substring throw, which is caught
                            // below.
                            string strDay = arrdata[4].Substring(0, 2);
                            string strMonth = arrdata[4].Substring(2, 2);
                            string strYear = arrdata[4].Substring(4, 4);
                            strRegNO = strDay + "/" + strMonth + "/" + strYear;
                        }
                        A.GlobalData.Data.fileheader.F7 = arrdata[6];
                        A.GlobalData.Data.fileheader.F10 = arrdata[9];
                        // The consolidation flag is true only when trimmed field 14 is exactly 20
                        // characters long. A blank value or one of 19 characters sets it false and
                        // triggers the error below.
                        if (arrdata[14].ToString().Trim().Length == 20)
                            A.GlobalData.Data.fileheader.FlagConsolidated = true;
                        else
                            A.GlobalData.Data.fileheader.FlagConsolidated = false;

                        // A non-blank field is stored as read, without trimming, even though the
                        // length test above trimmed it.
                        if (arrdata[14].ToString().Trim() != "")
                            A.GlobalData.Data.fileheader.HashValueConsolidated = arrdata[14].ToString();
                        else
                            A.GlobalData.Data.fileheader.HashValueConsolidated = "";

                        // A header that is not consolidated stops the whole parse: the header is
                        // not added, no later line is read, and the method returns false.
                        if (A.GlobalData.Data.fileheader.FlagConsolidated == false)
                        {
                            DialogResult result1 = MessageBox.Show("Invalid Consolidation File Selected", "Error",
                                                    System.Windows.Forms.MessageBoxButtons.OK);
                            flag = false;
                            break;
                        }

                        // Appends the header to the shared data. The BD branch below reads
                        // Getfileheader(0), so a BD line that arrives before any FH has been added
                        // depends on whatever header 0 already holds.
                        A.GlobalData.Data.Addfileheader();


                    }
                    else if (arrdata[1].ToString() == "BD")
                    {
                        A.GlobalData.Data.Deductordetails.FormName = arrdata[4];
                        // Field 4 must equal the form type already set on the shared data. A
                        // mismatch ends the parse with false, and none of this BD line is stored.
                        if (A.GlobalData.Data.Deductordetails.FormName != A.GlobalData.Data.FormType)
                        {
                            DialogResult result1 = MessageBox.Show("Selected file Form No does not match. Please select correct file", "Error",
                                                    System.Windows.Forms.MessageBoxButtons.OK);
                            flag = false;
                            break;
                        }
                        // Every BD record read here is marked with change type "1".
                        A.GlobalData.Data.Deductordetails.ChangeType = "1";
                        A.GlobalData.Data.Deductordetails.TANNo = arrdata[12];
                        A.GlobalData.Data.Deductordetails.PANNo = arrdata[14];
                        A.GlobalData.Data.Deductordetails.Assessmentyear = arrdata[15];
                        A.GlobalData.Data.Deductordetails.FinancialYear = arrdata[16];
                        // Takes the first four characters of field 16; a value shorter than four
                        // characters throws, and the rest of this line is then skipped.
                        A.GlobalData.Data.strFinYear = arrdata[16].Substring(0, 4);
                        A.GlobalData.Data.Deductordetails.Period = arrdata[17];
                        A.GlobalData.Data.QtrPeriod = arrdata[17];
                        A.GlobalData.Data.Deductordetails.NameOFDeductor = arrdata[18];
                        A.GlobalData.Data.Deductordetails.DeductorBranch = arrdata[19];
                        A.GlobalData.Data.Deductordetails.DeductorAdd1 = arrdata[20];
                        A.GlobalData.Data.Deductordetails.DeductorAdd2 = arrdata[21];
                        A.GlobalData.Data.Deductordetails.DeductorAdd3 = arrdata[22];
                        A.GlobalData.Data.Deductordetails.DeductorAdd4 = arrdata[23];
                        A.GlobalData.Data.Deductordetails.DeductorAdd5 = arrdata[24];
                        A.GlobalData.Data.Deductordetails.DeductorState = arrdata[25];
                        A.GlobalData.Data.Deductordetails.DeductorPinCode = Class_Util.ConvertString(arrdata[26]);
                        A.GlobalData.Data.Deductordetails.DeductorEmailID = arrdata[27];
                        A.GlobalData.Data.Deductordetails.DeductorSTD = arrdata[28];
                        A.GlobalData.Data.Deductordetails.DeductorTelePhone = arrdata[29];
                        // This upper-cased value is assigned again further down from the same
                        // field without upper-casing, and that later value is the one kept.
                        A.GlobalData.Data.Deductordetails.DeductorChAddress = arrdata[30].ToString().ToUpper();
                        A.GlobalData.Data.Deductordetails.DeductorType = arrdata[31].ToString().ToUpper();
                        A.GlobalData.Data.Deductordetails.RespName = arrdata[32];
                        A.GlobalData.Data.Deductordetails.RespDesig = arrdata[33];
                        A.GlobalData.Data.Deductordetails.RespAdd1 = arrdata[34];
                        A.GlobalData.Data.Deductordetails.RespAdd2 = arrdata[35];
                        A.GlobalData.Data.Deductordetails.RespAdd3 = arrdata[36];
                        A.GlobalData.Data.Deductordetails.RespAdd4 = arrdata[37];
                        A.GlobalData.Data.Deductordetails.RespAdd5 = arrdata[38];
                        A.GlobalData.Data.Deductordetails.RespState = arrdata[39];
                        A.GlobalData.Data.Deductordetails.RespPIN = arrdata[40];
                        A.GlobalData.Data.Deductordetails.RespEmail = arrdata[41];
                        A.GlobalData.Data.Deductordetails.Remark = arrdata[42];
                        A.GlobalData.Data.Deductordetails.RespSTD = arrdata[43];
                        A.GlobalData.Data.Deductordetails.RespTelephone = arrdata[47];
                        A.GlobalData.Data.Deductordetails.LastSalaryDetailsRecordNo = arrdata[42];
                        
                        // Fields 54 to 60 are read only when the line has more than 52 fields. A
                        // line with 53 to 60 fields throws at the first missing index, and the
                        // catch below reports it.
                        if (arrdata.Length > 52)
                        {
                            A.GlobalData.Data.Deductordetails.PAOCode = arrdata[54];
                            A.GlobalData.Data.Deductordetails.DDOCode = arrdata[55];
                            A.GlobalData.Data.Deductordetails.Ministry = arrdata[56];
                            A.GlobalData.Data.Deductordetails.OtherMinistry = arrdata[57];
                            A.GlobalData.Data.Deductordetails.RespPANNo = arrdata[58];
                            A.GlobalData.Data.Deductordetails.PAORegNo = arrdata[59];
                            A.GlobalData.Data.Deductordetails.DDORegNo = arrdata[60];
                        }

                        A.GlobalData.Data.Deductordetails.ReceiptNoofOriginalReturn = arrdata[7];
                        A.GlobalData.Data.Deductordetails.PreviousRRR = arrdata[8];
                        // Converted with Class_Util.ConvertFloat and then copied into
                        // ExpectedChallanRecordNo a few lines down.
                        A.GlobalData.Data.Deductordetails.ExptChallanNo = Class_Util.ConvertFloat(arrdata[13]);
                        A.GlobalData.Data.Deductordetails.DeductorChAddress = arrdata[30];
                        A.GlobalData.Data.Deductordetails.ChngAddResp = arrdata[45].ToString().ToUpper();
                        A.GlobalData.Data.Deductordetails.ExpectedChallanRecordNo = A.GlobalData.Data.Deductordetails.ExptChallanNo;
                        A.GlobalData.Data.Deductordetails.ChngAddResp1 = A.GlobalData.Data.Deductordetails.ChngAddResp;
                        // These four values come from the first stored header, index 0, not
                        // necessarily from the FH line just parsed when several headers exist.
                        A.GlobalData.Data.Deductordetails.FileType = A.GlobalData.Data.Getfileheader(0).f3;
                        A.GlobalData.Data.Deductordetails.UploaderType = A.GlobalData.Data.Getfileheader(0).F7;
                        A.GlobalData.Data.Deductordetails.CountofLineinfile = A.GlobalData.Data.Getfileheader(0).F10;
                        A.GlobalData.Data.Deductordetails.ConsolidateFlage = A.GlobalData.Data.Getfileheader(0).FlagConsolidated;

                        // Appends the deductor details only after every field above has been set,
                        // so a line that throws partway through is never added.
                        A.GlobalData.Data.AddDeductordetails();
                    }
                }
                catch (Exception ex)
                {
                    // Logged under the tag "Convertfromfile"; flag is not changed, so a failed
                    // line on its own does not make the method return false.
                    Class_Util.CreateLog(ref ex, "Error", "Convertfromfile");

                    DialogResult result1 = MessageBox.Show(ex.Message);
                }
            }

            return flag;
        }

        /// <summary>
        /// Returns field 4 of the first BD line, or an empty string when no BD line is found among
        /// all pieces but the last. There is no catch, so a line without '^' that comes before the
        /// BD line throws to the caller.
        /// </summary>
        private string GetExccuportSession(string strCompletecode)
        {

            string strExccuportSession = "";
            char[] chr = new char[1];
            chr[0] = '\n';
            string[] strdata = strCompletecode.Split(chr);
            int i = 0;
            for (i = 0; i < strdata.Length - 1; i++)
            {
                chr[0] = '^';
                string[] arrdata = strdata[i].ToString().Split(chr);
                if (arrdata[1].ToString() == "BD")
                {
                    strExccuportSession = arrdata[4];
                    break;
                }

            };

            return strExccuportSession;
        }

        /// <summary>
        /// Returns field 12 of the first BD line, or an empty string when that field is blank or no
        /// BD line is found.
        /// </summary>
        private string GetExccuportTAN(string strCompletecode)
        {
            string strTAN = "";
            char[] chr = new char[1];
            chr[0] = '\n';
            string[] strdata = strCompletecode.Split(chr);
            int i = 0;
            for (i = 0; i < strdata.Length - 1; i++)
            {
                chr[0] = '^';
                string[] arrdata = strdata[i].ToString().Split(chr);
                if (arrdata[1].ToString() == "BD")
                {
                    if (arrdata[12].ToString().Trim() != "")
                    {
                        strTAN = arrdata[12].ToString();
                        return strTAN;
                    }
                    return strTAN;
                }
            };
            return strTAN;
        }

        /// <summary>
        /// Unlike the other getters, this loop also reads the last piece of the split. It returns
        /// field 16 of the first BD line only when that line's field 12 is not blank, and an empty
        /// string otherwise.
        /// </summary>
        private string GetExccuportFinyear(string strCompletecode)
        {
            string strFinYear = "";
            char[] chr = new char[1];
            chr[0] = '\n';
            string[] strdata = strCompletecode.Split(chr);
            int i = 0;
            for (i = 0; i < strdata.Length; i++)
            {
                chr[0] = '^';
                string[] arrdata = strdata[i].ToString().Split(chr);
                if (arrdata[1].ToString() == "BD")
                {
                    if (arrdata[12].ToString().Trim() != "")
                    {
                        strFinYear = arrdata[16].ToString();
                        return strFinYear;
                    }
                    return strFinYear;
                }

            };
            return strFinYear;
        }



        /// <summary>
        /// Returns field 14 of the first FH line, which is the same field ConvertData tests for a
        /// length of 20, or an empty string when it is blank.
        /// </summary>
        private string GetExccuportConsolidate(string strCompletecode)
        {
            string strCompleteBranch = "";
            char[] chr = new char[1];
            chr[0] = '\n';
            string[] strdata = strCompletecode.Split(chr);
            int i = 0;
            for (i = 0; i < strdata.Length - 1; i++)
            {
                chr[0] = '^';
                string[] arrdata = strdata[i].ToString().Split(chr);
                if (arrdata[1].ToString() == "FH")
                {
                    if (arrdata[14].ToString().Trim() != "")
                    {
                        strCompleteBranch = arrdata[14].ToString();
                        return strCompleteBranch;
                    }
                    return strCompleteBranch;
                }
            };

            return strCompleteBranch;
        }


        /// <summary>
        /// Decodes the base64 text and deserializes the bytes with ConvertinByte.GetByteObject. On
        /// success the result replaces A.GlobalData.Data as a whole and the method returns true.
        /// Bad base64 or an object of another type throws, which is logged and gives false; a
        /// decode with no bytes also gives false.
        /// </summary>
        private bool checkBranchtoConsolidate(string strCompleteCode)
        {
            bool flag = false;
            try
            {
                string strbase64 = strCompleteCode;
                byte[] temp = Convert.FromBase64String(strbase64);
                if (temp.Length != 0)
                {
                    cd055a24014f4983f6d84fb471e122e8a = (BLL.Class_Data)ConvertinByte.GetByteObject(temp);
                    if (cd055a24014f4983f6d84fb471e122e8a != null)
                    {
                        A.GlobalData.Data = cd055a24014f4983f6d84fb471e122e8a;
                        flag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "Error", "checkBranchtoConsolidate");
                flag = false;
            }
            return flag;

        }

        /// <summary>
        /// Filters the first table of savedReturns by branch code and returns true when at least
        /// one row matches; if savedReturns has no tables, it returns false.
        /// </summary>
        private bool checkDataexitsinDatabase(string strBranchCode)
        {
            if (savedReturns.Tables.Count > 0)
            {
                DataRow[] dr = savedReturns.Tables[0].Select("BRANCHCODE= '" + EscapeSql(strBranchCode) + "'");
                if (dr.Length > 0)
                {
                    return true;
                }

                else
                    return false;
            }
            else
                return false;

        }

        /// <summary>
        /// Returns true when the two stored branch strings are equal after trimming, and false
        /// otherwise.
        /// </summary>
        private bool CheckExccuportconsolidate(string strBranchCode)
        {

            if (c16191661a6f33e87fcd9d31d66f428a5.Trim() != c97c2f270db4687f4df14e68cf4a6efb5.Trim())
                return false;
            else
                return true;
        }



        /// <summary>
        /// Queries ALLBRANCHCODE only when classBLL.CheckCompanyWithTANExist succeeds, and then
        /// returns true only if that table holds at least one row for the branch code. The read
        /// runs inside a transaction opened and ended through Uni_Class on the revised database.
        /// </summary>
        private bool checkBranchConsolidateExccuportServer(string strBranchCode, string strbase64)
        {
            bool flag = false;
            flag = classBLL.CheckCompanyWithTANExist(strBranchCode, strbase64);
            if (flag)
            {
                Uni_Class Mydal = new Uni_Class();
                Mydal.FnBeginTran(Class_Util.DBRevisedMain);
                string strQry = "SELECT BRANCHCODE,COMPLETECODE FROM ALLBRANCHCODE WHERE BRANCHCODE= '" + EscapeSql(strBranchCode) + "'";
                DataSet ds = Mydal.fnGetDataSet(strQry);
                Mydal.FnEndTran(true);
                if (ds.Tables[0].Rows.Count < 1)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }

            return flag;

        }
        /// <summary>
        /// The returned value is only the result of classBLL.CheckCompanyWithTANExist. Separately,
        /// when ALLBRANCHCODE has no row for the code, it builds a deductor list from the main
        /// database and binds it to both combo boxes. The code for database types 0 and 1 is the
        /// same except for one trailing space in the EXPORTSESSION query.
        /// </summary>
        private bool Branchtoconsolidate(string strBranchCode, string strCompleteCode)
        {
            bool flag = false;
            flag = classBLL.CheckCompanyWithTANExist(strBranchCode, strCompleteCode);
            Uni_Class Mydal = new Uni_Class();
            Mydal.FnBeginTran(Class_Util.DBRevisedMain);
            string strQry = "SELECT BRANCHCODE,COMPLETECODE FROM ALLBRANCHCODE WHERE BRANCHCODE= '" + EscapeSql(strBranchCode) + "'";
            DataSet ds = Mydal.fnGetDataSet(strQry);
            Mydal.FnEndTran(true);
            if (ds.Tables[0].Rows.Count < 1)
            {
                cdfb9751cd60a74b24c30eada63fc6c15 = new DataSet();
                DataSet Branchds = new DataSet();
                if (Class_Util.Global_DBType == 0)
                {
                    string strBranch = "";

                    // No branch-list query is stored by this program: the deductor list below is used.
                    string strQuery = "";
                    if (strQuery == "")
                    {
                        strQuery = "SELECT TBLDEDUCTOR.DEDUCTORNAME FROM TBLDEDUCTOR";
                    }
                    // Only the first EXPORTSESSION row matters, because the loop stops after
                    // reading one BRANCH value.
                    Branchds = classBLL.GetData("SELECT BRANCH FROM EXPORTSESSION WHERE BRANCHCODE='" + EscapeSql(strBranchCode) + "'", Class_Util.DBMain);
                    if (Branchds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in Branchds.Tables[0].Rows)
                        {
                            strBranch = dr["BRANCH"].ToString().Trim();
                            break;
                        }
                    }
                    // With a branch name found, the list is narrowed to deductors flagged ckBranch
                    // '1' with that exact name; without one, every deductor row is listed.
                    if (strBranch.Length > 0)
                    {
                        strQuery = strQuery + " WHERE TBLDEDUCTOR.ckBranch='1' AND TBLDEDUCTOR.DEDUCTORNAME='" + EscapeSql(strBranch) + "'";
                    }

                    if (strQuery.Length > 0)
                    {
                        // strQuery is never empty at this point. It is wrapped as a derived table
                        // named BRANCHLIST.
                        cdfb9751cd60a74b24c30eada63fc6c15 = classBLL.GetData("SELECT * FROM (" + strQuery + ") AS BRANCHLIST", Class_Util.DBMain);
                    }
                }
                else if (Class_Util.Global_DBType == 1)
                {
                    string strBranch = "";

                    // No branch-list query is stored by this program: the deductor list below is used.
                    string strQuery = "";
                    if (strQuery == "")
                    {
                        strQuery = "SELECT TBLDEDUCTOR.DEDUCTORNAME FROM TBLDEDUCTOR";
                    }
                    Branchds = classBLL.GetData("SELECT BRANCH FROM EXPORTSESSION WHERE BRANCHCODE='" + EscapeSql(strBranchCode) + "' ", Class_Util.DBMain);
                    if (Branchds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in Branchds.Tables[0].Rows)
                        {
                            strBranch = dr["BRANCH"].ToString().Trim();
                            break;
                        }
                    }
                    if (strBranch.Length > 0)
                    {
                        strQuery = strQuery + " WHERE TBLDEDUCTOR.ckBranch='1' AND TBLDEDUCTOR.DEDUCTORNAME='" + EscapeSql(strBranch) + "'";
                    }

                    if (strQuery.Length > 0)
                    {
                        cdfb9751cd60a74b24c30eada63fc6c15 = classBLL.GetData("SELECT * FROM (" + strQuery + ") AS BRANCHLIST", Class_Util.DBMain);
                    }
                }

                // For database type 2 the list stays a new, empty DataSet and no binding happens.
                if (Class_Util.Global_DBType != 2)
                {
                    // DisplayMember and ValueMember must name columns of the bound table. The
                    // first combo shows DEDUCTORNAME, and the second is made visible and shows
                    // COMPLETECODE, both keyed by BRANCHCODE.
                    if (cdfb9751cd60a74b24c30eada63fc6c15.Tables[0].Rows.Count > 0)
                    {
                        cd922c27a23f105392e6bb35a01d60d58.DataSource = cdfb9751cd60a74b24c30eada63fc6c15.Tables[0];
                        cd922c27a23f105392e6bb35a01d60d58.DisplayMember = "DEDUCTORNAME";
                        cd922c27a23f105392e6bb35a01d60d58.ValueMember = "BRANCHCODE";

                        cc05d494af8b4495750a391501d1db5fc.Visible = true;
                        cc05d494af8b4495750a391501d1db5fc.DataSource = cdfb9751cd60a74b24c30eada63fc6c15.Tables[0];
                        cc05d494af8b4495750a391501d1db5fc.DisplayMember = "COMPLETECODE";
                        cc05d494af8b4495750a391501d1db5fc.ValueMember = "BRANCHCODE";
                        
                    }
                }


            }
            // The caller gets the TAN check result whether or not a branch list was loaded.
            return flag;

        }

        #endregion Private Function


    }




}
