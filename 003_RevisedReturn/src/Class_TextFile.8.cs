/*
 * Builds two lists of RevisedReturn.BLL.taxDeduction entries from the rows of
 * c26b90df793708741f33198f250cffacc.Items, reading each value from a sub-item's text at a fixed
 * column position. A first pass gives ca00b96bb9702e20793a8836cfdcb4d6b a short entry per row that
 * holds only the serial number and column 33. A second pass gives
 * c2a8e9a39e1a82d99877e7dafc5f317ad a full entry per row, with amounts, dates, branch data and
 * change markers. Each pass replaces its holder's ObservChalanDetails with an empty list, then
 * fills the holder's ChalanDetails field by field and calls AddChalanDetails once per row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Both loops walk the same rows in the same order, so row k of the grid gives the k-th
        /// AddChalanDetails call on each holder. Blank cells get a zero or a fallback value. Any
        /// other text goes straight to Convert, so malformed text raises an exception out of this
        /// method.
        /// </summary>
        public string GetChallanData27Q(string strType, int Finyear)
        {
            // The fresh list is assigned before any AddChalanDetails call, so each run of this
            // method gives ca00b96bb9702e20793a8836cfdcb4d6b a new ObservChalanDetails. Entries
            // from an earlier run stay only in the list object that was replaced here.
            ca00b96bb9702e20793a8836cfdcb4d6b.ObservChalanDetails = new System.Collections.Generic.List<RevisedReturn.BLL.taxDeduction>();
            string st = "";
            int i;
            // count is the last valid index, not the row count. With 4 rows it is 3 and the loop
            // runs i = 0..3. With no rows it is -1, the body never runs and the new list is left
            // empty.
            int count = c26b90df793708741f33198f250cffacc.Items.Count - 1;
            for (i = 0; i <= count; i++)
            {
                // Column 0 must hold an integer. Convert.ToInt32 throws FormatException on blank
                // or non-numeric text, and nothing here catches it, so one bad row ends the method
                // after the earlier rows have already been passed to AddChalanDetails.
                ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.SerialNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[0].Text);
                // Column 33 is trimmed before the blank test, so text made only of spaces counts
                // as blank and yields 0 instead of reaching Convert.ToInt32.
                if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[33].Text.Trim() == "")
                {
                    ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.ExptDeducteeSrNo = 0;
                }
                else
                {
                    ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32( c26b90df793708741f33198f250cffacc.Items[i].SubItems[33].Text);
                }
                // Only SerialNo and ExptDeducteeSrNo are assigned in this pass. Every other field
                // on ChalanDetails keeps whatever value it already had when AddChalanDetails runs.
                ca00b96bb9702e20793a8836cfdcb4d6b.AddChalanDetails();
            }
            // The second holder gets its own fresh list in the same way. Its entries are built by
            // reading the grid again, not by reading the first list.
            c2a8e9a39e1a82d99877e7dafc5f317ad.ObservChalanDetails = new System.Collections.Generic.List<RevisedReturn.BLL.taxDeduction>();
            int j;
            int count2 = c26b90df793708741f33198f250cffacc.Items.Count - 1;
            // count2 comes from the same Items collection as count, so the second pass covers the
            // same rows as the first.
            for (j = 0; j <= count2; j++)
            {
                // Column 31 is the change marker. A non-empty marker takes this branch, which
                // fills the full entry and then sets Identifier and the flags from the marker. An
                // empty marker takes the else branch, which fills the same fields and clears the
                // flags. The test is exact and not trimmed, so a marker of only spaces still takes
                // this branch.
                if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[31].Text != "")
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SerialNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[j].SubItems[0].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TaxSection = c26b90df793708741f33198f250cffacc.Items[j].SubItems[1].Text;
                    // Columns 2 to 8 are read as decimals with no blank check, unlike columns 18
                    // to 25 further down, so an empty cell here makes Convert.ToDecimal throw
                    // FormatException. Parsing follows the current culture's number format.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.RateAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[2].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeAmount = Convert.ToDecimal( c26b90df793708741f33198f250cffacc.Items[j].SubItems[3].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.CessAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[4].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.InterestAmt = Convert.ToDecimal( c26b90df793708741f33198f250cffacc.Items[j].SubItems[5].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[6].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Latefee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[7].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[8].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OthChqno = c26b90df793708741f33198f250cffacc.Items[j].SubItems[9].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchCode = c26b90df793708741f33198f250cffacc.Items[j].SubItems[10].Text;
                    // Column 11 is parsed with the current culture's date format, so the same text
                    // can parse differently, or fail, under other regional settings. This column
                    // is also the fallback for LastDateOnWhichTaxDeposited below.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.dateOfPayment = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[j].SubItems[11].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BookEntry = c26b90df793708741f33198f250cffacc.Items[j].SubItems[12].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchChallanNo = c26b90df793708741f33198f250cffacc.Items[j].SubItems[13].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.VoucherNo = c26b90df793708741f33198f250cffacc.Items[j].SubItems[14].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Remarks = c26b90df793708741f33198f250cffacc.Items[j].SubItems[15].Text;
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[33].Text.Trim() == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[j].SubItems[33].Text);
                    }
                    // MinorHead is read only when Finyear is above 2012. For Finyear 2013, column
                    // 16 must hold an integer. For 2012 or earlier the column is ignored and 0 is
                    // stored, so its text cannot raise an exception in that case.
                    if (Finyear > 2012)
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead= Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[j].SubItems[16].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead = 0;
                    }
                    // Columns 17 to 25 each default to zero when the cell is exactly empty. Unlike
                    // column 33, the test is not trimmed, so whitespace-only text still goes to
                    // Convert and throws. NoofDeductee is the only integer in this group; the rest
                    // are decimals that default to 0M.
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[17].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[j].SubItems[17].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[18].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[18].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[19].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[19].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[20].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[20].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[21].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[21].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[22].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[22].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[23].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[23].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[24].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[24].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[25].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[25].Text);
                    }
                    // Column 26 is copied as text with no blank handling, so an empty cell gives
                    // an empty LastBranchCode.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastBranchCode = c26b90df793708741f33198f250cffacc.Items[j].SubItems[26].Text;
                    // A blank column 27 falls back to column 11, the same text already parsed into
                    // dateOfPayment. For example, if column 27 is empty and column 11 holds a
                    // valid date, both date fields end up equal. Once the parse above has
                    // succeeded, this fallback cannot fail on its own.
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[27].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[j].SubItems[11].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[j].SubItems[27].Text);
                    }
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastVoucherNo = c26b90df793708741f33198f250cffacc.Items[j].SubItems[28].Text;
                    // TypeofChange keeps the raw marker text, so a marker that matches neither
                    // branch below is still recorded here, even though Identifier is not set from
                    // it.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TypeofChange = c26b90df793708741f33198f250cffacc.Items[j].SubItems[31].Text;
                    // Any marker other than "Update" or "Added New" (as the 27Q editor writes them) sets neither Identifier nor the
                    // IsUpdate/IsAddNew flags. Those fields then keep whatever the previous row
                    // left on ChalanDetails.
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[31].Text == "Update")
                    {
                        // IsUpdate is set and IsAddNew is cleared here, and the "New" branch does
                        // the reverse, so a row does not inherit the other flag from an earlier row.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "ALTERCHL";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 1;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 0;
                    }
                    else  if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[31].Text == "Added New")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "NEWCHLN";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 1;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 0;
                    }
                    // A blank column 37 gives BaseIndexCD the row count, which is one more than
                    // the last index the loop uses. With 5 rows, a blank cell in any marked row
                    // yields 5. A non-blank cell must hold an integer.
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[37].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BaseIndexCD = c26b90df793708741f33198f250cffacc.Items.Count;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BaseIndexCD = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[j].SubItems[37].Text);
                    }
                    // AddChalanDetails runs after every field for this row has been set, including
                    // Identifier, the flags and BaseIndexCD. An assignment moved below this call
                    // would not be in place when it runs for this row.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.AddChalanDetails();
                }
                else
                {
                    // Unmarked rows use the same column mapping as the marked branch. A change to
                    // any column position has to be made in both branches, or the two kinds of row
                    // will be read differently.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SerialNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[j].SubItems[0].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TaxSection = c26b90df793708741f33198f250cffacc.Items[j].SubItems[1].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.RateAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[2].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[3].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.CessAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[4].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.InterestAmt = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[5].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[6].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Latefee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[7].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[8].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OthChqno = c26b90df793708741f33198f250cffacc.Items[j].SubItems[9].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchCode = c26b90df793708741f33198f250cffacc.Items[j].SubItems[10].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.dateOfPayment = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[j].SubItems[11].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BookEntry = c26b90df793708741f33198f250cffacc.Items[j].SubItems[12].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchChallanNo = c26b90df793708741f33198f250cffacc.Items[j].SubItems[13].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.VoucherNo = c26b90df793708741f33198f250cffacc.Items[j].SubItems[14].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Remarks = c26b90df793708741f33198f250cffacc.Items[j].SubItems[15].Text;
                    // As in the marked branch, column 33 is trimmed before the blank test, while
                    // columns 17 to 25 below are compared untrimmed.
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[33].Text.Trim() == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[j].SubItems[33].Text);
                    }
                    // The same Finyear rule applies here: column 16 is parsed only when Finyear is
                    // above 2012, and otherwise 0 is stored.
                    if (Finyear > 2012)
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[j].SubItems[16].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead = 0;
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[17].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[j].SubItems[17].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[18].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[18].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[19].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[19].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[20].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[20].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[21].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[21].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[22].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[22].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[23].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[23].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[24].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[24].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[25].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = 0M;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[j].SubItems[25].Text);
                    }
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastBranchCode = c26b90df793708741f33198f250cffacc.Items[j].SubItems[26].Text;
                    // This is the same fallback as for marked rows: a blank column 27 reuses the
                    // payment date text from column 11.
                    if (c26b90df793708741f33198f250cffacc.Items[j].SubItems[27].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[j].SubItems[11].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[j].SubItems[27].Text);
                    }
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastVoucherNo = c26b90df793708741f33198f250cffacc.Items[j].SubItems[28].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TypeofChange = c26b90df793708741f33198f250cffacc.Items[j].SubItems[31].Text;
                    // Here column 37 is converted without a blank test, so unmarked rows do not
                    // get the Items.Count default. An empty cell throws FormatException instead of
                    // giving the row count.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BaseIndexCD = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[j].SubItems[37].Text);
                    // Clearing IsUpdate, Identifier and IsAddNew for every unmarked row keeps a
                    // flag set for an earlier marked row from staying on ChalanDetails.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "";
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 0;
                    // AddChalanDetails is called in both branches, so every grid row, marked or
                    // not, reaches it exactly once per run and in grid order, unless an exception
                    // stops the loop first.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.AddChalanDetails();

                }
            }
            
            // st is never reassigned after its declaration, so the method returns an empty string
            // whenever it completes. The data it builds is reached through the two
            // ObservChalanDetails lists.
            return st;
        }
    }
}
