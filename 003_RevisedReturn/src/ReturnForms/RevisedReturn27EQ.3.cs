/*
 * Copies each row of the lvCollecteeDetails list view into objClass_Data2. The party list is first
 * replaced with an empty one. Then each row's cells are parsed into objClass_Data2.Party by fixed
 * column index, and AddParty is called once per row. The text in column 30 decides the Identifier
 * and which one of three flags is raised. Cells are read by position only, so the list view's
 * column order must match these indexes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RevisedReturn.BLL;
using DALC;
using System.Data.SqlClient;
namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27EQ : Form
    {
        /// <summary>
        /// The result is an empty string in every case, and a failed conversion surfaces as an
        /// exception. Each row needs at least 37 subitems, because index 36 is read; with fewer,
        /// the subitem indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public string GetDeducteeData27EQ(int Finyear)
        {
            // This runs once before the loop, so with zero rows AddParty is never called and
            // ObservParty stays empty.
            objClass_Data2.ObservParty = new List<mstParty>();
            for (int i = 0; i < lvCollecteeDetails.Items.Count; i++)
            {
                // All three flags are cleared at the top of each row. A row whose column 30 holds
                // none of the three recognised change types therefore ends with all of them at 0.
                objClass_Data2.Party.IsPANUpdate = 0;
                objClass_Data2.Party.IsUpdate = 0;
                objClass_Data2.Party.IsAddNew = 0;
                objClass_Data2.Party.SectionDetail = lvCollecteeDetails.Items[i].SubItems[0].Text;
                objClass_Data2.Party.SectionCode27EQ = lvCollecteeDetails.Items[i].SubItems[29].Text;
                objClass_Data2.Party.DeducteeCode = lvCollecteeDetails.Items[i].SubItems[1].Text;
                objClass_Data2.Party.PANNo = lvCollecteeDetails.Items[i].SubItems[2].Text;
                objClass_Data2.Party.PANREFNO = lvCollecteeDetails.Items[i].SubItems[3].Text;
                objClass_Data2.Party.pname = lvCollecteeDetails.Items[i].SubItems[4].Text;
                // Convert.ToDecimal throws FormatException on empty or non-numeric text. The same
                // applies to the date in column 7 and the integer in column 19, so all these cells
                // must be filled. Only columns 15, 22, 23, 25 and 26 get an empty-text default
                // below.
                objClass_Data2.Party.TotalValueofPurchases = Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[5].Text);
                objClass_Data2.Party.AmtOfTax = Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[6].Text);
                objClass_Data2.Party.DteAmountPaid = Convert.ToDateTime(lvCollecteeDetails.Items[i].SubItems[7].Text);
                objClass_Data2.Party.PaidbyBookEntry = lvCollecteeDetails.Items[i].SubItems[8].Text;
                objClass_Data2.Party.RateOfTax = Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[9].Text);
                // Column 10 feeds both GrossUpIndicator and Line27.
                objClass_Data2.Party.GrossUpIndicator =lvCollecteeDetails.Items[i].SubItems[10].Text;
                objClass_Data2.Party.Line27 =lvCollecteeDetails.Items[i].SubItems[10].Text;
                objClass_Data2.Party.RateAmount =Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[11].Text);
                objClass_Data2.Party.SurchargeAmount = Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[12].Text);
                objClass_Data2.Party.CessAmount = Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[13].Text);
                objClass_Data2.Party.TotalAmountOfTaxDeducted =Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[14].Text);
                // An empty column 15 falls back to 01/01/1900, and the same date goes to both
                // deduction date fields.
                objClass_Data2.Party.DteOfDeduction = ((lvCollecteeDetails.Items[i].SubItems[15].Text) != "") ? Class_Util.ConvertDate(lvCollecteeDetails.Items[i].SubItems[15].Text) : Class_Util.ConvertDate("01/01/1900");
                objClass_Data2.Party.Dateonwhichtaxdeducted = ((lvCollecteeDetails.Items[i].SubItems[15].Text) != "") ? Class_Util.ConvertDate(lvCollecteeDetails.Items[i].SubItems[15].Text) : Class_Util.ConvertDate("01/01/1900");
                objClass_Data2.Party.AmountPaid = Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[16].Text);
                objClass_Data2.Party.BankBrCode = lvCollecteeDetails.Items[i].SubItems[17].Text;
                objClass_Data2.Party.ChallanNo = lvCollecteeDetails.Items[i].SubItems[18].Text;
                objClass_Data2.Party.taxdepno = Convert.ToInt32(lvCollecteeDetails.Items[i].SubItems[19].Text);
                objClass_Data2.Party.Reason = lvCollecteeDetails.Items[i].SubItems[20].Text;
                objClass_Data2.Party.CertificateNumber = lvCollecteeDetails.Items[i].SubItems[21].Text;
                // One value from column 22 sets both TotalTDS and LastTDS, and an empty cell gives
                // 0 to both. For example, "1500.50" sets each to 1500.50.
                if (lvCollecteeDetails.Items[i].SubItems[22].Text == "")
                {
                    objClass_Data2.Party.TotalTDS = 0;
                    objClass_Data2.Party.LastTDS = 0;
                }
                else 
                {
                    objClass_Data2.Party.TotalTDS = Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[22].Text);
                    objClass_Data2.Party.LastTDS = Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[22].Text);
                }
                
                if (lvCollecteeDetails.Items[i].SubItems[23].Text == "")
                {
                    objClass_Data2.Party.SrNo = 0;
                }
                else
                {
                    objClass_Data2.Party.SrNo = Convert.ToInt32(lvCollecteeDetails.Items[i].SubItems[23].Text);
                }
                objClass_Data2.Party.LastPANNo = lvCollecteeDetails.Items[i].SubItems[24].Text;
                objClass_Data2.Party.LstPartyEmpPANRefNo = lvCollecteeDetails.Items[i].SubItems[32].Text;
                // Column 26 goes to LastAmountPaid and column 25 to LastTotalAmountoftax, and each
                // empty cell becomes 0.
                if (lvCollecteeDetails.Items[i].SubItems[26].Text == "")
                {
                    objClass_Data2.Party.LastAmountPaid = 0;
                }
                else
                {
                    objClass_Data2.Party.LastAmountPaid = Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[26].Text);
                }
                if (lvCollecteeDetails.Items[i].SubItems[25].Text == "")
                {
                    objClass_Data2.Party.LastTotalAmountoftax = 0;
                }
                else
                {
                    objClass_Data2.Party.LastTotalAmountoftax = Convert.ToDecimal(lvCollecteeDetails.Items[i].SubItems[25].Text);
                }
                objClass_Data2.Party.TypeofChange = lvCollecteeDetails.Items[i].SubItems[30].Text;
                // Matching is exact and case-sensitive. "Updated" and "New" mark the row VALID,
                // and "PAN Updated" marks it UNMATCH. For any other text, Identifier is not
                // assigned on this row, so it keeps whatever value Party already held.
                if (lvCollecteeDetails.Items[i].SubItems[30].Text == "Updated")
                {
                    objClass_Data2.Party.Identifier = "VALID";
                    objClass_Data2.Party.IsUpdate = 1;
                }
                else if (lvCollecteeDetails.Items[i].SubItems[30].Text == "New")
                {
                    objClass_Data2.Party.Identifier = "VALID";
                    objClass_Data2.Party.IsAddNew = 1;
                }
                else if (lvCollecteeDetails.Items[i].SubItems[30].Text == "PAN Updated")
                {
                    objClass_Data2.Party.Identifier = "UNMATCH";
                    objClass_Data2.Party.IsPANUpdate = 1;
                }
                objClass_Data2.Party.BaseIndexDD = Class_Util.ConvertInt(lvCollecteeDetails.Items[i].SubItems[36].Text);
                // This is called once per row, after every field and the column 30 flags are set,
                // so it must stay last in the loop body.
                objClass_Data2.AddParty();
            }
            return "";
        }
    }
}
