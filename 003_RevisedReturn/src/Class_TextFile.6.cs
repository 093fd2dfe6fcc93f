/*
 * Reads every row of the challan grid c26b90df793708741f33198f250cffacc and turns its column texts
 * into numbers, dates and strings. These values go into two holders,
 * ca00b96bb9702e20793a8836cfdcb4d6b and c2a8e9a39e1a82d99877e7dafc5f317ad, through each holder's
 * ChalanDetails object and its AddChalanDetails call. GetChallanData26Q makes two passes over the
 * same rows. The first pass records only each row's serial number and exempt deductee serial
 * number. The second records the full set of challan amounts, dates, deductee totals, last-deposit
 * values and change flags. Columns are read by fixed index up to 37, so each grid row must keep
 * this layout with at least 38 sub-items.
 */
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
            // Finyear decides only whether column 16 is read. If a cell cannot be converted,
            // Convert throws and the method stops part way, after the earlier rows have already
            // been passed to AddChalanDetails. The first holder's list is replaced with a new
            // empty one before its pass, so each call starts from an empty ObservChalanDetails.
            ca00b96bb9702e20793a8836cfdcb4d6b.ObservChalanDetails = new List<taxDeduction>();
            // First pass: AddChalanDetails is called once for every grid row, whatever its change
            // type in column 31.
            for (int i = 0; i < c26b90df793708741f33198f250cffacc.Items.Count; i++)
            {
                // Column 0 has no empty check. It must hold an integer, because Convert.ToInt32
                // throws FormatException on empty or non-numeric text.
                ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.SerialNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[0].Text);
                // The text is trimmed before the empty test, so a cell of only spaces counts as
                // empty and gives 0. For example, "  " gives 0 and "12" gives 12.
                if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[33].Text.Trim() == "")
                {
                    ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.ExptDeducteeSrNo = 0;
                }
                else
                {
                    ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[33].Text);
                }
                // Only SerialNo and ExptDeducteeSrNo are assigned in this pass before each
                // AddChalanDetails call.
                ca00b96bb9702e20793a8836cfdcb4d6b.AddChalanDetails();
            }

            // Second pass: the second holder gets a new empty list before any row is added to it,
            // just as the first holder did.
            c2a8e9a39e1a82d99877e7dafc5f317ad.ObservChalanDetails = new List<taxDeduction>();
            for (int i = 0; i < c26b90df793708741f33198f250cffacc.Items.Count; i++)
            {
                // Column 31 holds the change type. A non-empty value takes this branch, and an
                // empty value takes the plain branch below. The two branches read the same columns
                // in the same way and differ only in how Identifier, IsUpdate and IsAddNew are
                // set.
                if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[31].Text != "")
                {
                    //Update Challan Details
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SerialNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[0].Text);
                    // Columns 1 to 15 map in order onto the challan fields. Text fields are copied
                    // as they stand, with no trimming.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TaxSection = c26b90df793708741f33198f250cffacc.Items[i].SubItems[1].Text;
                    // Columns 2 to 8 are converted with no empty check. Each must hold a decimal
                    // the current culture can parse, because an empty cell makes Convert.ToDecimal
                    // throw FormatException.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.RateAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[2].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[3].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.CessAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[4].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.InterestAmt = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[5].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[6].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Latefee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[7].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[8].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OthChqno = c26b90df793708741f33198f250cffacc.Items[i].SubItems[9].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchCode = c26b90df793708741f33198f250cffacc.Items[i].SubItems[10].Text;
                    // Convert.ToDateTime parses with the current culture, so the date text in
                    // column 11 must match the machine's date format. Column 11 is also the
                    // fallback for the last deposit date further down.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.dateOfPayment = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[i].SubItems[11].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BookEntry = c26b90df793708741f33198f250cffacc.Items[i].SubItems[12].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchChallanNo = c26b90df793708741f33198f250cffacc.Items[i].SubItems[13].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.VoucherNo = c26b90df793708741f33198f250cffacc.Items[i].SubItems[14].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Remarks = c26b90df793708741f33198f250cffacc.Items[i].SubItems[15].Text;
                    // Same trimmed rule as in the first pass: blank or space-only text gives 0,
                    // and anything else must be an integer.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[33].Text.Trim() == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[33].Text);
                    }
                    // Only financial years after 2012 read column 16. For example, Finyear 2013
                    // needs an integer in column 16, while Finyear 2012 sets MinorHead to 0 and
                    // never looks at that column, so its content does not matter.
                    if (Finyear > 2012)
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[16].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead = 0;
                    }
                    // Columns 17 to 25 give 0 only when the text is exactly empty. Unlike column
                    // 33, they are not trimmed, so a cell holding only spaces reaches Convert and
                    // throws FormatException.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[17].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[17].Text);
                    }

                    // Exactly empty text becomes a zero total, and any other text must be a
                    // decimal.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[18].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[18].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[19].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[19].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[20].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[20].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[21].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[21].Text);
                    }

                    // Same exact-empty rule as the other deductee amounts.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[22].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[22].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[23].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[23].Text);
                    }
                    // Same exact-empty rule: deposited tax defaults to 0 when the cell holds no
                    // text.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[24].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[24].Text);
                    }
                    // The last total deposit defaults to 0 on exactly empty text.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[25].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[25].Text);
                    }
                    // The last branch code is copied as it stands and may be empty.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastBranchCode = c26b90df793708741f33198f250cffacc.Items[i].SubItems[26].Text;
                    // When column 27 is empty, the last deposit date falls back to the payment
                    // date in column 11. For example, an empty column 27 with "15/04/2013" in
                    // column 11 gives both dates from that same text, provided the culture accepts
                    // it.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[27].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[i].SubItems[11].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[i].SubItems[27].Text);
                    }
                    // The last voucher number is copied as it stands, empty or not.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastVoucherNo = c26b90df793708741f33198f250cffacc.Items[i].SubItems[28].Text;
                    // In this branch TypeofChange always gets the non-empty text that chose the
                    // branch.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TypeofChange = c26b90df793708741f33198f250cffacc.Items[i].SubItems[31].Text;
                    // "U" marks an updated row and "Added" a newly added row, as the 26Q editor
                    // writes them in the challan grid (ClsMethods.FillChallanDetails, RevisedReturn26).
                    // Each sets its own identifier and flag; any other change type clears them.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[31].Text == "U")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "EXPT_SR_NO";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 1;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 0;
                    }
                    else if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[31].Text == "Added")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "SUB_Treasury";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 1;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 0;
                    }
                    else
                    {
                        // Any other non-empty change text lands here, because both comparisons
                        // above are exact and case-sensitive. For example, "u" in lower case
                        // matches neither "U" nor "Added".
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 0;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 0;
                    }
                    // An empty column 37 gives the number of rows in the grid. For example, in a
                    // grid of 5 rows, every row with a blank column 37 gets BaseIndexCD 5,
                    // whatever its own position.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[37].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BaseIndexCD = c26b90df793708741f33198f250cffacc.Items.Count;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BaseIndexCD = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[37].Text);
                    }
                    // Called once for each row that has a change type, after all of its fields and
                    // flags are set.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.AddChalanDetails();
                }
                else
                {
                    //Add Challan Details
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SerialNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[0].Text);
                    // Plain branch: column 31 is empty here. The column mapping and conversion
                    // rules match the branch above.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TaxSection = c26b90df793708741f33198f250cffacc.Items[i].SubItems[1].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.RateAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[2].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[3].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.CessAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[4].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.InterestAmt = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[5].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[6].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Latefee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[7].Text);
                    // As above, columns 2 to 8 must each hold a decimal, and an empty cell throws
                    // FormatException.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[8].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OthChqno = c26b90df793708741f33198f250cffacc.Items[i].SubItems[9].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchCode = c26b90df793708741f33198f250cffacc.Items[i].SubItems[10].Text;
                    // The payment date is parsed with the current culture, so the date text must
                    // match its format.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.dateOfPayment = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[i].SubItems[11].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BookEntry = c26b90df793708741f33198f250cffacc.Items[i].SubItems[12].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchChallanNo = c26b90df793708741f33198f250cffacc.Items[i].SubItems[13].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.VoucherNo = c26b90df793708741f33198f250cffacc.Items[i].SubItems[14].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Remarks = c26b90df793708741f33198f250cffacc.Items[i].SubItems[15].Text;
                    // Trimmed empty test: a blank or space-only cell gives 0.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[33].Text.Trim() == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[33].Text);
                    }
                    // The same year rule applies: column 16 is read only when Finyear is after
                    // 2012.
                    if (Finyear > 2012)
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[16].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead = 0;
                    }
                    // Columns 17 to 25 follow the same exact-empty-gives-0 rule as in the branch
                    // above.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[17].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[17].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[18].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[18].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[19].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[19].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[20].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[20].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[21].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[21].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[22].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[22].Text);
                    }

                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[23].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[23].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[24].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[24].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[25].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[i].SubItems[25].Text);
                    }
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastBranchCode = c26b90df793708741f33198f250cffacc.Items[i].SubItems[26].Text;
                    // If the last deposit date is empty, it falls back to the payment date in
                    // column 11.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[27].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[i].SubItems[11].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[i].SubItems[27].Text);
                    }
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastVoucherNo = c26b90df793708741f33198f250cffacc.Items[i].SubItems[28].Text;
                    // Column 31 is empty in this branch, so TypeofChange is set to empty text.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TypeofChange = c26b90df793708741f33198f250cffacc.Items[i].SubItems[31].Text;
                    // An empty column 37 again gives the grid's row count.
                    if (c26b90df793708741f33198f250cffacc.Items[i].SubItems[37].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BaseIndexCD = c26b90df793708741f33198f250cffacc.Items.Count;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BaseIndexCD = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[i].SubItems[37].Text);
                    }
                    // All three flags are set to neutral values, so a plain row is recorded as
                    // neither updated nor added. This matches the final else of the change-type
                    // check above.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "";
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 0;
                    // Each plain row is added once, after all of its fields are set.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.AddChalanDetails();
                }
            }
            // The result is always an empty string, so callers learn of a failed conversion only
            // through the exception it raises.
            return "";
        }
        /// <summary>
        /// Deletes every occurrence of a space followed by an asterisk from the given text and
        /// returns the result.
        /// </summary>
        private string RemoveStateExtraAttributes(string strEvent)
        {
            // The pattern matches a space and then a literal asterisk. For example, "A * B"
            // becomes "A B", while "A*", with no space before the asterisk, is returned unchanged.
            // Regex.Replace throws ArgumentNullException when strEvent is null.
            string out_put = Regex.Replace(strEvent, " \\*", "");
            return out_put;
        }
        #endregion
    }
}
