using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Builds two lists from every row of ListMain: data2 gets only the serial number and
        /// exemption reference, data gets the full payment details. The strType argument is never
        /// read, and the method always returns an empty string, so callers get their results only
        /// through data and data2.
        /// </summary>
        public string GetChallanData27Q(string strType, int Finyear)
        {
            // The list is replaced on each call, so rows from an earlier call are not carried
            // over. The previous list is dropped rather than cleared.
            data2.ObservChalanDetails = new System.Collections.Generic.List<RevisedReturn.BLL.taxDeduction>();
            string st = "";
            int i;
            int count = ListMain.Items.Count - 1;
            for (i = 0; i <= count; i++)
            {
                // Column 0 must hold an integer for every row. Convert.ToInt32 throws
                // FormatException on blank or non-numeric text, and an exception here stops the
                // method with both lists only partly filled.
                data2.ChalanDetails.SerialNo = Convert.ToInt32(ListMain.Items[i].SubItems[0].Text);
                // Column 33 is trimmed before the blank test, so a cell holding only spaces also
                // counts as having no exemption reference and becomes 0. The full-detail loop
                // below uses the same trimmed test.
                if (ListMain.Items[i].SubItems[33].Text.Trim() == "")
                {
                    data2.ChalanDetails.ExptDeducteeSrNo = 0;
                }
                else
                {
                    data2.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32( ListMain.Items[i].SubItems[33].Text);
                }
                // ChalanDetails is refilled in place on every pass. AddChalanDetails is therefore
                // expected to store the current values before the next row overwrites them.
                data2.AddChalanDetails();
            }
            // The full-detail list is rebuilt from scratch. Every row of the grid ends up in it,
            // whether it is marked for change or not.
            data.ObservChalanDetails = new System.Collections.Generic.List<RevisedReturn.BLL.taxDeduction>();
            int j;
            int count2 = ListMain.Items.Count - 1;
            for (j = 0; j <= count2; j++)
            {
                // Column 31 holds the change marker. A non-empty marker sends the row down the
                // changed/new branch. An empty marker is handled in the else branch as an
                // unchanged row, with all change flags reset.
                if (ListMain.Items[j].SubItems[31].Text != "")
                {
                    data.ChalanDetails.SerialNo = Convert.ToInt32(ListMain.Items[j].SubItems[0].Text);
                    data.ChalanDetails.TaxSection = ListMain.Items[j].SubItems[1].Text;
                    // Columns 2 to 8 have no blank check, unlike columns 17 to 25. An empty or
                    // non-numeric amount here throws instead of defaulting to 0.
                    data.ChalanDetails.RateAmount = Convert.ToDecimal(ListMain.Items[j].SubItems[2].Text);
                    data.ChalanDetails.SurchargeAmount = Convert.ToDecimal( ListMain.Items[j].SubItems[3].Text);
                    data.ChalanDetails.CessAmount = Convert.ToDecimal(ListMain.Items[j].SubItems[4].Text);
                    data.ChalanDetails.InterestAmt = Convert.ToDecimal( ListMain.Items[j].SubItems[5].Text);
                    data.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(ListMain.Items[j].SubItems[6].Text);
                    data.ChalanDetails.Latefee = Convert.ToDecimal(ListMain.Items[j].SubItems[7].Text);
                    data.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(ListMain.Items[j].SubItems[8].Text);
                    data.ChalanDetails.OthChqno = ListMain.Items[j].SubItems[9].Text;
                    data.ChalanDetails.BranchCode = ListMain.Items[j].SubItems[10].Text;
                    // Convert.ToDateTime parses with the current culture, so the date text in
                    // column 11 must match the machine's date format.
                    data.ChalanDetails.dateOfPayment = Convert.ToDateTime(ListMain.Items[j].SubItems[11].Text);
                    data.ChalanDetails.BookEntry = ListMain.Items[j].SubItems[12].Text;
                    data.ChalanDetails.BranchChallanNo = ListMain.Items[j].SubItems[13].Text;
                    data.ChalanDetails.VoucherNo = ListMain.Items[j].SubItems[14].Text;
                    data.ChalanDetails.Remarks = ListMain.Items[j].SubItems[15].Text;
                    if (ListMain.Items[j].SubItems[33].Text.Trim() == "")
                    {
                        data.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        data.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(ListMain.Items[j].SubItems[33].Text);
                    }
                    // Column 16 is read only when Finyear is after 2012; for 2012 and earlier
                    // MinorHead is forced to 0. Because of this, column 16 may be blank for those
                    // years without causing an error.
                    if (Finyear > 2012)
                    {
                        data.ChalanDetails.MinorHead= Convert.ToInt32(ListMain.Items[j].SubItems[16].Text);
                    }
                    else
                    {
                        data.ChalanDetails.MinorHead = 0;
                    }
                    // Columns 17 to 25 compare against "" without Trim, so a blank cell becomes 0,
                    // but a cell holding only spaces reaches Convert and throws.
                    if (ListMain.Items[j].SubItems[17].Text == "")
                    {
                        data.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        data.ChalanDetails.NoofDeductee = Convert.ToInt32(ListMain.Items[j].SubItems[17].Text);
                    }
                    if (ListMain.Items[j].SubItems[18].Text == "")
                    {
                        data.ChalanDetails.TotalAmountofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[18].Text);
                    }
                    if (ListMain.Items[j].SubItems[19].Text == "")
                    {
                        data.ChalanDetails.SurchargeofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[19].Text);
                    }
                    if (ListMain.Items[j].SubItems[20].Text == "")
                    {
                        data.ChalanDetails.EducationCessofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[20].Text);
                    }
                    if (ListMain.Items[j].SubItems[21].Text == "")
                    {
                        data.ChalanDetails.IntrestAmountofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[21].Text);
                    }
                    if (ListMain.Items[j].SubItems[22].Text == "")
                    {
                        data.ChalanDetails.OtherAmountofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[22].Text);
                    }
                    if (ListMain.Items[j].SubItems[23].Text == "")
                    {
                        data.ChalanDetails.TotalTaxDeductedofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[23].Text);
                    }
                    if (ListMain.Items[j].SubItems[24].Text == "")
                    {
                        data.ChalanDetails.TotalTaxDepositedofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[24].Text);
                    }
                    if (ListMain.Items[j].SubItems[25].Text == "")
                    {
                        data.ChalanDetails.LastTotalTDSDeposit = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(ListMain.Items[j].SubItems[25].Text);
                    }
                    data.ChalanDetails.LastBranchCode = ListMain.Items[j].SubItems[26].Text;
                    // When column 27 has no earlier deposit date, the current payment date from
                    // column 11 is used instead. In that case both dates are the same.
                    if (ListMain.Items[j].SubItems[27].Text == "")
                    {
                        data.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(ListMain.Items[j].SubItems[11].Text);
                    }
                    else
                    {
                        data.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(ListMain.Items[j].SubItems[27].Text);
                    }
                    data.ChalanDetails.LastVoucherNo = ListMain.Items[j].SubItems[28].Text;
                    data.ChalanDetails.TypeofChange = ListMain.Items[j].SubItems[31].Text;
                    // Any marker other than "Changed" or "New" sets neither Identifier nor the
                    // IsUpdate/IsAddNew flags. Those fields then keep whatever the previous row
                    // left on ChalanDetails.
                    if (ListMain.Items[j].SubItems[31].Text == "Changed")
                    {
                        // IsUpdate is set here but IsAddNew is not reset, and the "New" branch
                        // does the reverse. A row can therefore inherit the other flag from an
                        // earlier row on the shared ChalanDetails object.
                        data.ChalanDetails.Identifier = "ALTERCHL";
                        data.ChalanDetails.IsUpdate = 1;
                    }
                    else  if (ListMain.Items[j].SubItems[31].Text == "New")
                    {
                        data.ChalanDetails.Identifier = "NEWCHLN";
                        data.ChalanDetails.IsAddNew = 1;
                    }
                    // If column 37 is blank, the row count is used as BaseIndexCD. For example,
                    // with 5 rows in the grid, a new row with no index gets 5.
                    if (ListMain.Items[j].SubItems[37].Text == "")
                    {
                        data.ChalanDetails.BaseIndexCD = ListMain.Items.Count;
                    }
                    else
                    {
                        data.ChalanDetails.BaseIndexCD = Convert.ToInt32(ListMain.Items[j].SubItems[37].Text);
                    }
                    data.AddChalanDetails();
                }
                else
                {
                    data.ChalanDetails.SerialNo = Convert.ToInt32(ListMain.Items[j].SubItems[0].Text);
                    data.ChalanDetails.TaxSection = ListMain.Items[j].SubItems[1].Text;
                    data.ChalanDetails.RateAmount = Convert.ToDecimal(ListMain.Items[j].SubItems[2].Text);
                    data.ChalanDetails.SurchargeAmount = Convert.ToDecimal(ListMain.Items[j].SubItems[3].Text);
                    data.ChalanDetails.CessAmount = Convert.ToDecimal(ListMain.Items[j].SubItems[4].Text);
                    data.ChalanDetails.InterestAmt = Convert.ToDecimal(ListMain.Items[j].SubItems[5].Text);
                    data.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(ListMain.Items[j].SubItems[6].Text);
                    data.ChalanDetails.Latefee = Convert.ToDecimal(ListMain.Items[j].SubItems[7].Text);
                    data.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(ListMain.Items[j].SubItems[8].Text);
                    data.ChalanDetails.OthChqno = ListMain.Items[j].SubItems[9].Text;
                    data.ChalanDetails.BranchCode = ListMain.Items[j].SubItems[10].Text;
                    data.ChalanDetails.dateOfPayment = Convert.ToDateTime(ListMain.Items[j].SubItems[11].Text);
                    data.ChalanDetails.BookEntry = ListMain.Items[j].SubItems[12].Text;
                    data.ChalanDetails.BranchChallanNo = ListMain.Items[j].SubItems[13].Text;
                    data.ChalanDetails.VoucherNo = ListMain.Items[j].SubItems[14].Text;
                    data.ChalanDetails.Remarks = ListMain.Items[j].SubItems[15].Text;
                    if (ListMain.Items[j].SubItems[33].Text.Trim() == "")
                    {
                        data.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        data.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(ListMain.Items[j].SubItems[33].Text);
                    }
                    if (Finyear > 2012)
                    {
                        data.ChalanDetails.MinorHead = Convert.ToInt32(ListMain.Items[j].SubItems[16].Text);
                    }
                    else
                    {
                        data.ChalanDetails.MinorHead = 0;
                    }
                    if (ListMain.Items[j].SubItems[17].Text == "")
                    {
                        data.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        data.ChalanDetails.NoofDeductee = Convert.ToInt32(ListMain.Items[j].SubItems[17].Text);
                    }
                    if (ListMain.Items[j].SubItems[18].Text == "")
                    {
                        data.ChalanDetails.TotalAmountofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[18].Text);
                    }
                    if (ListMain.Items[j].SubItems[19].Text == "")
                    {
                        data.ChalanDetails.SurchargeofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[19].Text);
                    }
                    if (ListMain.Items[j].SubItems[20].Text == "")
                    {
                        data.ChalanDetails.EducationCessofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[20].Text);
                    }
                    if (ListMain.Items[j].SubItems[21].Text == "")
                    {
                        data.ChalanDetails.IntrestAmountofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[21].Text);
                    }
                    if (ListMain.Items[j].SubItems[22].Text == "")
                    {
                        data.ChalanDetails.OtherAmountofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[22].Text);
                    }
                    if (ListMain.Items[j].SubItems[23].Text == "")
                    {
                        data.ChalanDetails.TotalTaxDeductedofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[23].Text);
                    }
                    if (ListMain.Items[j].SubItems[24].Text == "")
                    {
                        data.ChalanDetails.TotalTaxDepositedofDeductee = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(ListMain.Items[j].SubItems[24].Text);
                    }
                    if (ListMain.Items[j].SubItems[25].Text == "")
                    {
                        data.ChalanDetails.LastTotalTDSDeposit = 0M;
                    }
                    else
                    {
                        data.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(ListMain.Items[j].SubItems[25].Text);
                    }
                    data.ChalanDetails.LastBranchCode = ListMain.Items[j].SubItems[26].Text;
                    if (ListMain.Items[j].SubItems[27].Text == "")
                    {
                        data.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(ListMain.Items[j].SubItems[11].Text);
                    }
                    else
                    {
                        data.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(ListMain.Items[j].SubItems[27].Text);
                    }
                    data.ChalanDetails.LastVoucherNo = ListMain.Items[j].SubItems[28].Text;
                    data.ChalanDetails.TypeofChange = ListMain.Items[j].SubItems[31].Text;
                    // Unlike the changed/new branch, there is no blank check here. An unchanged
                    // row must already hold an integer in column 37, or Convert.ToInt32 throws.
                    data.ChalanDetails.BaseIndexCD = Convert.ToInt32(ListMain.Items[j].SubItems[37].Text);
                    // These three assignments clear any flags and identifier left on the shared
                    // ChalanDetails object by an earlier changed or new row.
                    data.ChalanDetails.IsUpdate = 0;
                    data.ChalanDetails.Identifier = "";
                    data.ChalanDetails.IsAddNew = 0;
                    data.AddChalanDetails();

                }
            }
            
            return st;
        }
    }
}
