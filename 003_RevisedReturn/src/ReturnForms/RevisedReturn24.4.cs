/*
 * Validates a revised 24Q return by reading the form's challan and deductee list views into data
 * objects and then running a series of checks. Validate24 stores the main page and creates new
 * helper objects. It loads challan and deductee rows for the financial year of the first deductor
 * record, runs the validation passes in a fixed order, and ends by checking the deductees against
 * their challan. Any exception is logged rather than rethrown. GetDeducteeData24Q replaces
 * ObservParty with an empty list, then fills objclsdata.Party column by column for each deductee
 * row and passes it to AddParty.
 */
using System;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn24 : Form
    {
        public void Validate24(MainPage mp)
        {
            try
            {
                // The main page is stored before the loads and checks run, and it is passed to
                // ChallanBalance.Check at the end.
                mainpage = mp;
                objText = new Class_TextFile(objClass_Data);
                // objclsdata is created again on each call, so GetDeducteeData24Q always fills a
                // new data object.
                objclsdata = new BLL.Class_Data();
                // The year comes from element 0 of ObservDeductordetails, so an empty list throws
                // here and the catch below logs it.
                string strValidateChallanData = GetChallanData24Q(Class_Util.ConvertInt(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));
                GetDeducteeData24Q(Class_Util.ConvertInt(A.GlobalData.Data.ObservDeductordetails[0].FFinYear));
                // The validation passes run only after both loads have finished.
                ValidateData();
                BalanceSheetInfo();
                ValidateForm27Q();
                ValidateForm27EQ();
                // DeductionDate() (challan checks, RevisedReturn24.5.cs) is out of the build: its constraint table is missing.
                // In its place, the check that the deductees stay within their challan (deposited column 12, challan total 7).
                ChallanBalance.Check(mainpage, lvChallanDetail, 7, lvDeducteeDetail, 0, 12);
            }
            catch (Exception ex)
            {
                // Nothing is rethrown, so a failure in any earlier step skips every later pass,
                // including the challan balance check.
                Class_Util.CreateLog(ref ex, "RevisedReturn24", "Validate24");
            }
        }

        public string GetDeducteeData24Q(int Finyear)
        {
            // The list is replaced rather than appended to, so calling this again does not stack
            // rows from an earlier call.
            objclsdata.ObservParty = new System.Collections.Generic.List<BLL.mstParty>();

            for (int i = 0; i < lvDeducteeDetail.Items.Count; i++)
            {
                // All three flags are cleared for every row, so a row whose change type matches no
                // branch keeps them at 0 instead of carrying over the previous row's flag.
                objclsdata.Party.IsPANUpdate = 0;
                objclsdata.Party.IsUpdate = 0;
                objclsdata.Party.IsAddNew = 0;
                // Column 0 is the serial of the deductee's challan: the getRevised* amounts look deductees up by it.
                objclsdata.Party.SerialNo = Class_Util.ConvertInt(lvDeducteeDetail.Items[i].SubItems[0].Text);
                objclsdata.Party.DDSerialNum = Class_Util.ConvertInt(lvDeducteeDetail.Items[i].SubItems[1].Text);
                objclsdata.Party.PANREFNO = lvDeducteeDetail.Items[i].SubItems[2].Text;
                objclsdata.Party.PANNo = lvDeducteeDetail.Items[i].SubItems[3].Text;
                objclsdata.Party.pname = lvDeducteeDetail.Items[i].SubItems[4].Text;
                objclsdata.Party.DteAmountPaid = Class_Util.ConvertDate(lvDeducteeDetail.Items[i].SubItems[5].Text);
                objclsdata.Party.AmtOfTax = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[6].Text);
                objclsdata.Party.RateAmount = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[7].Text);
                objclsdata.Party.SurchargeAmount = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[8].Text);
                objclsdata.Party.CessAmount = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[9].Text);
                objclsdata.Party.TotalAmountOfTaxDeducted = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[10].Text);
                objclsdata.Party.taxdepno = Class_Util.ConvertInt(lvDeducteeDetail.Items[i].SubItems[11].Text);
                objclsdata.Party.AmountPaid = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[12].Text);
                // A blank column 13 falls back to the converted Class_Util.DefaultValue(). Any
                // other text goes through Convert.ToDateTime, which throws a FormatException on
                // non-date text. Both deduction-date fields get the same value.
                objclsdata.Party.DteOfDeduction = lvDeducteeDetail.Items[i].SubItems[13].Text == "" ? Class_Util.ConvertDate(Class_Util.DefaultValue()) : Convert.ToDateTime(lvDeducteeDetail.Items[i].SubItems[13].Text);
                objclsdata.Party.Dateonwhichtaxdeducted = lvDeducteeDetail.Items[i].SubItems[13].Text == "" ? Class_Util.ConvertDate(Class_Util.DefaultValue()) : Convert.ToDateTime(lvDeducteeDetail.Items[i].SubItems[13].Text);
                objclsdata.Party.dteofdeposit = Class_Util.ConvertDate(lvDeducteeDetail.Items[i].SubItems[14].Text);
                objclsdata.Party.Reason = lvDeducteeDetail.Items[i].SubItems[15].Text;
                objclsdata.Party.CertificateNumber = lvDeducteeDetail.Items[i].SubItems[16].Text;
                // Column 17 feeds both TotalTDS and LastTDS, and a blank cell gives 0 for each.
                if (lvDeducteeDetail.Items[i].SubItems[17].Text == "")
                    objclsdata.Party.TotalTDS = 0;
                else
                    objclsdata.Party.TotalTDS = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[17].Text);

                if (lvDeducteeDetail.Items[i].SubItems[17].Text == "")
                    objclsdata.Party.LastTDS = 0;
                else
                    objclsdata.Party.LastTDS = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[17].Text);

                if (lvDeducteeDetail.Items[i].SubItems[18].Text == "")
                    objclsdata.Party.SrNo = 0;
                else
                    objclsdata.Party.SrNo = Class_Util.ConvertInt(lvDeducteeDetail.Items[i].SubItems[18].Text);

                // The PAN reference comes from column 25, out of order with the neighbouring Last*
                // fields, which come from columns 19 to 21.
                objclsdata.Party.LstPartyEmpPANRefNo = lvDeducteeDetail.Items[i].SubItems[25].Text;
                objclsdata.Party.LastPANNo = lvDeducteeDetail.Items[i].SubItems[19].Text;
                if (lvDeducteeDetail.Items[i].SubItems[20].Text == "")
                    objclsdata.Party.LastAmountPaid = 0;
                else
                    objclsdata.Party.LastAmountPaid = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[20].Text);

                if (lvDeducteeDetail.Items[i].SubItems[21].Text == "")
                    objclsdata.Party.LastTotalAmountoftax = 0;
                else
                    objclsdata.Party.LastTotalAmountoftax = Class_Util.ConvertDecimal(lvDeducteeDetail.Items[i].SubItems[21].Text);

                objclsdata.Party.TypeofChange = lvDeducteeDetail.Items[i].SubItems[22].Text;
                // "U" maps to identifier E with IsUpdate; "N" or "Added" maps to E with IsAddNew;
                // "PU" maps to P with IsPANUpdate. For example, "PU" gives Identifier "P" and
                // flags 0/0/1. Any other value leaves Identifier untouched.
                if (lvDeducteeDetail.Items[i].SubItems[22].Text == "U")
                {
                    objclsdata.Party.Identifier = "E";
                    objclsdata.Party.IsUpdate = 1;
                }
                else if (lvDeducteeDetail.Items[i].SubItems[22].Text == "N" || lvDeducteeDetail.Items[i].SubItems[22].Text == "Added")
                {
                    objclsdata.Party.Identifier = "E";
                    objclsdata.Party.IsAddNew = 1;
                }
                else if (lvDeducteeDetail.Items[i].SubItems[22].Text == "PU")
                {
                    objclsdata.Party.Identifier = "P";
                    objclsdata.Party.IsPANUpdate = 1;
                }

                objclsdata.Party.BaseIndexDD = Class_Util.ConvertInt(lvDeducteeDetail.Items[i].SubItems[29].Text);
                // AddParty is called once per row, only after every field and flag has been set.
                objclsdata.AddParty();
            }
            // The method always returns an empty string.
            return "";
        }
    }
}
