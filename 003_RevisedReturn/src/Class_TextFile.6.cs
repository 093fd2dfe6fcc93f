using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        #region "Grid"

        /// <summary>
        /// Collects the challan rows of the grid into the challan data lists
        /// </summary>
        /// <param name="strType"></param>
        /// <param name="Finyear"></param>
        /// <returns></returns>
        public string GetChallanData26Q(string strType, int Finyear)
        {
            // Two passes over the grid. The first fills objChalanUpdate with only the serial
            // number and column 33 of every row. The second fills objChalanData with full records.
            // Each list is replaced, not appended to, so records from an earlier call are dropped.
            // The same ChalanDetails object is refilled for every row before each AddChalanDetails
            // call.
            objChalanUpdate.ObservChalanDetails = new List<taxDeduction>();
            for (int i = 0; i < lvChallanDetails.Items.Count; i++)
            {
                // Column 0 is always parsed, so a blank or non-numeric serial number throws
                // FormatException and stops the whole pass.
                objChalanUpdate.ChalanDetails.SerialNo = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[0].Text);
                // Column 33 is trimmed before the empty test, so a cell of only spaces becomes 0
                // instead of reaching Convert.ToInt32.
                if (lvChallanDetails.Items[i].SubItems[33].Text.Trim() == "")
                {
                    objChalanUpdate.ChalanDetails.ExptDeducteeSrNo = 0;
                }
                else
                {
                    objChalanUpdate.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[33].Text);
                }
                // Every grid row adds one entry here, whatever its column 31 flag.
                objChalanUpdate.AddChalanDetails();
            }

            objChalanData.ObservChalanDetails = new List<taxDeduction>();
            for (int i = 0; i < lvChallanDetails.Items.Count; i++)
            {
                // A non-empty column 31 marks a row carrying a change type. An empty one is
                // treated as a plain row and goes to the else branch.
                if (lvChallanDetails.Items[i].SubItems[31].Text != "")
                {
                    //Update Challan Details
                    objChalanData.ChalanDetails.SerialNo = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[0].Text);
                    objChalanData.ChalanDetails.TaxSection = lvChallanDetails.Items[i].SubItems[1].Text;
                    // Columns 2 to 8 have no empty check, so each must hold a number or
                    // Convert.ToDecimal throws.
                    objChalanData.ChalanDetails.RateAmount = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[2].Text);
                    objChalanData.ChalanDetails.SurchargeAmount = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[3].Text);
                    objChalanData.ChalanDetails.CessAmount = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[4].Text);
                    objChalanData.ChalanDetails.InterestAmt = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[5].Text);
                    objChalanData.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[6].Text);
                    objChalanData.ChalanDetails.Latefee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[7].Text);
                    objChalanData.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[8].Text);
                    objChalanData.ChalanDetails.OthChqno = lvChallanDetails.Items[i].SubItems[9].Text;
                    objChalanData.ChalanDetails.BranchCode = lvChallanDetails.Items[i].SubItems[10].Text;
                    // Column 11 must hold a parsable date. It is also the fallback for the last
                    // deposit date below.
                    objChalanData.ChalanDetails.dateOfPayment = Convert.ToDateTime(lvChallanDetails.Items[i].SubItems[11].Text);
                    objChalanData.ChalanDetails.BookEntry = lvChallanDetails.Items[i].SubItems[12].Text;
                    objChalanData.ChalanDetails.BranchChallanNo = lvChallanDetails.Items[i].SubItems[13].Text;
                    objChalanData.ChalanDetails.VoucherNo = lvChallanDetails.Items[i].SubItems[14].Text;
                    objChalanData.ChalanDetails.Remarks = lvChallanDetails.Items[i].SubItems[15].Text;
                    // Only this optional column is trimmed. The numeric columns 17 to 25 treat
                    // only an exact empty string as zero. Any other non-numeric text, including
                    // spaces, throws FormatException.
                    if (lvChallanDetails.Items[i].SubItems[33].Text.Trim() == "")
                    {
                        objChalanData.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[33].Text);
                    }
                    // Column 16 is read only when Finyear is above 2012. For example, 2013 parses
                    // column 16, while 2012 stores 0 and never touches the cell, so it may be
                    // blank for older years.
                    if (Finyear > 2012)
                    {
                        objChalanData.ChalanDetails.MinorHead = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[16].Text);
                    }
                    else
                    {
                        objChalanData.ChalanDetails.MinorHead = 0;
                    }
                    // Each optional deductee total below maps an empty cell to 0 and parses
                    // anything else.
                    if (lvChallanDetails.Items[i].SubItems[17].Text == "")
                    {
                        objChalanData.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.NoofDeductee = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[17].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[18].Text == "")
                    {
                        objChalanData.ChalanDetails.TotalAmountofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[18].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[19].Text == "")
                    {
                        objChalanData.ChalanDetails.SurchargeofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[19].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[20].Text == "")
                    {
                        objChalanData.ChalanDetails.EducationCessofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[20].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[21].Text == "")
                    {
                        objChalanData.ChalanDetails.IntrestAmountofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[21].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[22].Text == "")
                    {
                        objChalanData.ChalanDetails.OtherAmountofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[22].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[23].Text == "")
                    {
                        objChalanData.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[23].Text);
                    }
                    if (lvChallanDetails.Items[i].SubItems[24].Text == "")
                    {
                        objChalanData.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[24].Text);
                    }
                    if (lvChallanDetails.Items[i].SubItems[25].Text == "")
                    {
                        objChalanData.ChalanDetails.LastTotalTDSDeposit = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[25].Text);
                    }
                    objChalanData.ChalanDetails.LastBranchCode = lvChallanDetails.Items[i].SubItems[26].Text;
                    // When column 27 is empty, the payment date from column 11 is reused as the
                    // last deposit date, so both end up equal.
                    if (lvChallanDetails.Items[i].SubItems[27].Text == "")
                    {
                        objChalanData.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetails.Items[i].SubItems[11].Text);
                    }
                    else
                    {
                        objChalanData.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetails.Items[i].SubItems[27].Text);
                    }
                    // Columns 29, 30, 32 and 34 to 36 are not read by this method.
                    objChalanData.ChalanDetails.LastVoucherNo = lvChallanDetails.Items[i].SubItems[28].Text;
                    objChalanData.ChalanDetails.TypeofChange = lvChallanDetails.Items[i].SubItems[31].Text;
                    // "Y" marks an updated row and "A" a newly added row. Each sets its own
                    // identifier and flag.
                    if (lvChallanDetails.Items[i].SubItems[31].Text == "Y")
                    {
                        objChalanData.ChalanDetails.Identifier = "EXPT_SR_NO";
                        objChalanData.ChalanDetails.IsUpdate = 1;
                    }
                    else if (lvChallanDetails.Items[i].SubItems[31].Text == "A")
                    {
                        objChalanData.ChalanDetails.Identifier = "SUB_Treasury";
                        objChalanData.ChalanDetails.IsAddNew = 1;
                    }
                    // An empty column 37 gets the row count as its base index. For example, with 5
                    // rows (indices 0 to 4) such a row gets 5, one past the last row index. Every
                    // row therefore needs at least 38 subitems or the indexer throws.
                    if (lvChallanDetails.Items[i].SubItems[37].Text == "")
                    {
                        objChalanData.ChalanDetails.BaseIndexCD = lvChallanDetails.Items.Count;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.BaseIndexCD = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[37].Text);
                    }
                    // The record is added only after every field is set, so a parse failure above
                    // leaves this row out of the list.
                    objChalanData.AddChalanDetails();
                }
                else
                {
                    //Add Challan Details
                    objChalanData.ChalanDetails.SerialNo = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[0].Text);
                    // This branch reads the same columns in the same way as the update branch. Any
                    // change to a column mapping has to be made in both places.
                    objChalanData.ChalanDetails.TaxSection = lvChallanDetails.Items[i].SubItems[1].Text;
                    objChalanData.ChalanDetails.RateAmount = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[2].Text);
                    objChalanData.ChalanDetails.SurchargeAmount = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[3].Text);
                    objChalanData.ChalanDetails.CessAmount = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[4].Text);
                    objChalanData.ChalanDetails.InterestAmt = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[5].Text);
                    objChalanData.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[6].Text);
                    objChalanData.ChalanDetails.Latefee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[7].Text);
                    objChalanData.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[8].Text);
                    objChalanData.ChalanDetails.OthChqno = lvChallanDetails.Items[i].SubItems[9].Text;
                    objChalanData.ChalanDetails.BranchCode = lvChallanDetails.Items[i].SubItems[10].Text;
                    objChalanData.ChalanDetails.dateOfPayment = Convert.ToDateTime(lvChallanDetails.Items[i].SubItems[11].Text);
                    objChalanData.ChalanDetails.BookEntry = lvChallanDetails.Items[i].SubItems[12].Text;
                    objChalanData.ChalanDetails.BranchChallanNo = lvChallanDetails.Items[i].SubItems[13].Text;
                    objChalanData.ChalanDetails.VoucherNo = lvChallanDetails.Items[i].SubItems[14].Text;
                    objChalanData.ChalanDetails.Remarks = lvChallanDetails.Items[i].SubItems[15].Text;
                    if (lvChallanDetails.Items[i].SubItems[33].Text.Trim() == "")
                    {
                        objChalanData.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[33].Text);
                    }
                    // Same year rule as in the update branch: column 16 counts only after 2012.
                    if (Finyear > 2012)
                    {
                        objChalanData.ChalanDetails.MinorHead = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[16].Text);
                    }
                    else
                    {
                        objChalanData.ChalanDetails.MinorHead = 0;
                    }
                    if (lvChallanDetails.Items[i].SubItems[17].Text == "")
                    {
                        objChalanData.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.NoofDeductee = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[17].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[18].Text == "")
                    {
                        objChalanData.ChalanDetails.TotalAmountofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[18].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[19].Text == "")
                    {
                        objChalanData.ChalanDetails.SurchargeofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[19].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[20].Text == "")
                    {
                        objChalanData.ChalanDetails.EducationCessofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[20].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[21].Text == "")
                    {
                        objChalanData.ChalanDetails.IntrestAmountofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[21].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[22].Text == "")
                    {
                        objChalanData.ChalanDetails.OtherAmountofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[22].Text);
                    }

                    if (lvChallanDetails.Items[i].SubItems[23].Text == "")
                    {
                        objChalanData.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[23].Text);
                    }
                    if (lvChallanDetails.Items[i].SubItems[24].Text == "")
                    {
                        objChalanData.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[24].Text);
                    }
                    if (lvChallanDetails.Items[i].SubItems[25].Text == "")
                    {
                        objChalanData.ChalanDetails.LastTotalTDSDeposit = 0;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(lvChallanDetails.Items[i].SubItems[25].Text);
                    }
                    objChalanData.ChalanDetails.LastBranchCode = lvChallanDetails.Items[i].SubItems[26].Text;
                    // Same fallback as above: an empty column 27 takes the column 11 payment date.
                    if (lvChallanDetails.Items[i].SubItems[27].Text == "")
                    {
                        objChalanData.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetails.Items[i].SubItems[11].Text);
                    }
                    else
                    {
                        objChalanData.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetails.Items[i].SubItems[27].Text);
                    }
                    objChalanData.ChalanDetails.LastVoucherNo = lvChallanDetails.Items[i].SubItems[28].Text;
                    // Column 31 is empty in this branch, so TypeofChange is stored as an empty
                    // string.
                    objChalanData.ChalanDetails.TypeofChange = lvChallanDetails.Items[i].SubItems[31].Text;
                    // An empty column 37 again yields the row count, for example 5 for a five-row
                    // grid.
                    if (lvChallanDetails.Items[i].SubItems[37].Text == "")
                    {
                        objChalanData.ChalanDetails.BaseIndexCD = lvChallanDetails.Items.Count;
                    }
                    else
                    {
                        objChalanData.ChalanDetails.BaseIndexCD = Convert.ToInt32(lvChallanDetails.Items[i].SubItems[37].Text);
                    }
                    // The flags and the identifier are cleared here because the reused
                    // ChalanDetails object may still hold the values set for an earlier update
                    // row.
                    objChalanData.ChalanDetails.IsUpdate = 0;
                    objChalanData.ChalanDetails.Identifier = "";
                    objChalanData.ChalanDetails.IsAddNew = 0;
                    objChalanData.AddChalanDetails();
                }
            }
            // The result is always the empty string. The collected data is left in objChalanUpdate
            // and objChalanData.
            return "";
        }
        private string RemoveStateExtraAttributes(string strEvent)
        {
            // The pattern matches a literal space followed by an asterisk and removes every such
            // pair. For example, "Kerala *" becomes "Kerala". An asterisk with no space before it
            // is kept, and a string with no match is returned unchanged.
            string out_put = Regex.Replace(strEvent, " \\*", "");
            return out_put;
        }
        #endregion
    }
}
