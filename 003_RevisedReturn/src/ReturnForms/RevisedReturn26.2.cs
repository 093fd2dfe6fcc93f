/*
 * Copies the rows of two list views on the revised-return form into the object held in
 * c0d84518551fa9cbb436d6f27e4a052c5. GetChallanData26Q walks lvChallanDetail and
 * GetDeducteeData26Q walks lvDeducteeDetail. Each method first points the target list field
 * (ObservChalanDetails or ObservParty) at a new empty list. It then fills ChalanDetails or Party
 * from each row's cells by fixed column index and calls AddChalanDetails or AddParty once for that
 * row. A change code in one column (31 for challans, 27 for deductees) decides which change flags
 * and Identifier a row carries. Nothing here catches exceptions, so a cell that fails to parse
 * stops the walk partway, after the earlier rows have already been passed on.
 */
using RevisedReturn.BLL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn26 : Form
    {

        /// <summary>
        /// Walks the challan rows in list order. A row whose column 31 holds any text takes the
        /// first branch, which sets IsUpdate or IsAddNew from that code; the test is against ""
        /// with no trimming, so even a single space counts as text. A row with an empty column 31
        /// takes the second branch, which fills the same fields and clears both flags and
        /// Identifier. Finyear only decides whether column 16 is read.
        /// </summary>
        public string GetChallanData26Q(string strType, int Finyear)
        {
            // Assigning a new empty list drops whatever the field referred to from an earlier
            // call. This runs before the loop, so it also happens when lvChallanDetail has no
            // rows.
            this.c0d84518551fa9cbb436d6f27e4a052c5.ObservChalanDetails = new List<taxDeduction>();
            // Every row needs at least 34 subitems because index 33 is read below. A shorter row
            // throws ArgumentOutOfRangeException from the SubItems indexer.
            for (int i = 0; i < this.lvChallanDetail.Items.Count; i++)
            {
                bool flag = this.lvChallanDetail.Items[i].SubItems[31].Text != "";
                if (flag)
                {
                    // Columns 0 to 8 are parsed with no empty check, so each must hold a number.
                    // Convert.ToInt32 or Convert.ToDecimal throws FormatException on an empty or
                    // non-numeric cell, and decimals are read with the current culture's
                    // separators.
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SerialNo = Convert.ToInt32(this.lvChallanDetail.Items[i].SubItems[0].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TaxSection = this.lvChallanDetail.Items[i].SubItems[1].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.RateAmount = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[2].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SurchargeAmount = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[3].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.CessAmount = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[4].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.InterestAmt = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[5].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[6].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Latefee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[7].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[8].Text);
                    // Columns 9, 10 and 12 to 15 are copied as raw text with no trim or check, so
                    // an empty cell simply stores an empty string.
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OthChqno = this.lvChallanDetail.Items[i].SubItems[9].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BranchCode = this.lvChallanDetail.Items[i].SubItems[10].Text;
                    // Column 11 must parse as a date in the current culture. It is read again
                    // further down as the fallback for column 27, so a bad value there fails at
                    // this line first.
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.dateOfPayment = Convert.ToDateTime(this.lvChallanDetail.Items[i].SubItems[11].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BookEntry = this.lvChallanDetail.Items[i].SubItems[12].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BranchChallanNo = this.lvChallanDetail.Items[i].SubItems[13].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.VoucherNo = this.lvChallanDetail.Items[i].SubItems[14].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Remarks = this.lvChallanDetail.Items[i].SubItems[15].Text;
                    // Column 33 is the only cell trimmed before its empty test, so a cell holding
                    // only spaces gives ExptDeducteeSrNo 0 instead of throwing. The cells checked
                    // further down compare against "" exactly, where " " still reaches Convert and
                    // throws.
                    bool flag2 = this.lvChallanDetail.Items[i].SubItems[33].Text.Trim() == "";
                    if (flag2)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(this.lvChallanDetail.Items[i].SubItems[33].Text);
                    }
                    // With Finyear 2013 or later, column 16 is parsed into MinorHead. With 2012 or
                    // earlier, column 16 is never read and MinorHead is 0, so an empty or
                    // non-numeric column 16 only throws for years after 2012.
                    bool flag3 = Finyear > 2012;
                    if (flag3)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.MinorHead = Convert.ToInt32(this.lvChallanDetail.Items[i].SubItems[16].Text);
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.MinorHead = 0;
                    }
                    // Columns 17 to 25 share one pattern: exactly "" gives 0 and any other text is
                    // parsed. Column 17 becomes an int and columns 18 to 25 become decimals.
                    bool flag4 = this.lvChallanDetail.Items[i].SubItems[17].Text == "";
                    if (flag4)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.NoofDeductee = Convert.ToInt32(this.lvChallanDetail.Items[i].SubItems[17].Text);
                    }
                    bool flag5 = this.lvChallanDetail.Items[i].SubItems[18].Text == "";
                    if (flag5)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalAmountofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[18].Text);
                    }
                    bool flag6 = this.lvChallanDetail.Items[i].SubItems[19].Text == "";
                    if (flag6)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SurchargeofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[19].Text);
                    }
                    bool flag7 = this.lvChallanDetail.Items[i].SubItems[20].Text == "";
                    if (flag7)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.EducationCessofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[20].Text);
                    }
                    bool flag8 = this.lvChallanDetail.Items[i].SubItems[21].Text == "";
                    if (flag8)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IntrestAmountofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[21].Text);
                    }
                    bool flag9 = this.lvChallanDetail.Items[i].SubItems[22].Text == "";
                    if (flag9)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OtherAmountofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[22].Text);
                    }
                    bool flag10 = this.lvChallanDetail.Items[i].SubItems[23].Text == "";
                    if (flag10)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDeductedofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[23].Text);
                    }
                    bool flag11 = this.lvChallanDetail.Items[i].SubItems[24].Text == "";
                    if (flag11)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDepositedofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[24].Text);
                    }
                    bool flag12 = this.lvChallanDetail.Items[i].SubItems[25].Text == "";
                    if (flag12)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastTotalTDSDeposit = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[25].Text);
                    }
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastBranchCode = this.lvChallanDetail.Items[i].SubItems[26].Text;
                    // When column 27 is empty, the payment date already parsed from column 11 is
                    // reused as LastDateOnWhichTaxDeposited. When column 27 has text, that text
                    // must itself parse as a date.
                    bool flag13 = this.lvChallanDetail.Items[i].SubItems[27].Text == "";
                    if (flag13)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(this.lvChallanDetail.Items[i].SubItems[11].Text);
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(this.lvChallanDetail.Items[i].SubItems[27].Text);
                    }
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastVoucherNo = this.lvChallanDetail.Items[i].SubItems[28].Text;
                    // Column 30 goes through Class_Util.ConvertDecimal instead of
                    // Convert.ToDecimal, here and in the unchanged-row branch.
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(this.lvChallanDetail.Items[i].SubItems[30].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TypeofChange = this.lvChallanDetail.Items[i].SubItems[31].Text;
                    // The match against "U" and "Added" (the codes the 26Q editor writes) is exact and case-sensitive. Any
                    // other non-empty text is stored as TypeofChange but raises neither flag.
                    bool flag14 = this.lvChallanDetail.Items[i].SubItems[31].Text == "U";
                    if (flag14)
                    {
                        // Identifier is the current clock time, formatted with the current
                        // culture's long time pattern and no date part. Two rows handled within
                        // the same second therefore receive identical text.
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Identifier = DateTime.Now.ToLongTimeString();
                        // IsUpdate is set and IsAddNew is cleared here, and the Added path does the
                        // reverse, so a flag set on an earlier row is not carried over to this one.
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IsUpdate = 1;
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IsAddNew = 0;
                    }
                    else
                    {
                        bool flag15 = this.lvChallanDetail.Items[i].SubItems[31].Text == "Added";
                        if (flag15)
                        {
                            this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Identifier = DateTime.Now.ToLongTimeString();
                            this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IsAddNew = 1;
                            this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IsUpdate = 0;
                        }
                    }
                    
                    // AddChalanDetails is called once per row, after every ChalanDetails field for
                    // that row has been written, including the flags. Calling it earlier would run
                    // it before the rest of this row's values are in place.
                    c0d84518551fa9cbb436d6f27e4a052c5.AddChalanDetails();
                }
                else
                {
                    // Row with an empty column 31. The same columns are read under the same rules
                    // as the branch above, so a change to how one column is parsed has to be made
                    // in both branches to keep them in step.
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SerialNo = Convert.ToInt32(this.lvChallanDetail.Items[i].SubItems[0].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TaxSection = this.lvChallanDetail.Items[i].SubItems[1].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.RateAmount = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[2].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SurchargeAmount = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[3].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.CessAmount = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[4].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.InterestAmt = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[5].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[6].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Latefee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[7].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[8].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OthChqno = this.lvChallanDetail.Items[i].SubItems[9].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BranchCode = this.lvChallanDetail.Items[i].SubItems[10].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.dateOfPayment = Convert.ToDateTime(this.lvChallanDetail.Items[i].SubItems[11].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BookEntry = this.lvChallanDetail.Items[i].SubItems[12].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BranchChallanNo = this.lvChallanDetail.Items[i].SubItems[13].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.VoucherNo = this.lvChallanDetail.Items[i].SubItems[14].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Remarks = this.lvChallanDetail.Items[i].SubItems[15].Text;
                    // The trim on column 33, the Finyear gate on column 16 and the
                    // empty-means-zero handling of columns 17 to 25 below match the change branch
                    // exactly.
                    bool flag16 = this.lvChallanDetail.Items[i].SubItems[33].Text.Trim() == "";
                    if (flag16)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(this.lvChallanDetail.Items[i].SubItems[33].Text);
                    }
                    bool flag17 = Finyear > 2012;
                    if (flag17)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.MinorHead = Convert.ToInt32(this.lvChallanDetail.Items[i].SubItems[16].Text);
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.MinorHead = 0;
                    }
                    bool flag18 = this.lvChallanDetail.Items[i].SubItems[17].Text == "";
                    if (flag18)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.NoofDeductee = Convert.ToInt32(this.lvChallanDetail.Items[i].SubItems[17].Text);
                    }
                    bool flag19 = this.lvChallanDetail.Items[i].SubItems[18].Text == "";
                    if (flag19)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalAmountofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[18].Text);
                    }
                    bool flag20 = this.lvChallanDetail.Items[i].SubItems[19].Text == "";
                    if (flag20)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SurchargeofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[19].Text);
                    }
                    bool flag21 = this.lvChallanDetail.Items[i].SubItems[20].Text == "";
                    if (flag21)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.EducationCessofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[20].Text);
                    }
                    bool flag22 = this.lvChallanDetail.Items[i].SubItems[21].Text == "";
                    if (flag22)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IntrestAmountofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[21].Text);
                    }
                    bool flag23 = this.lvChallanDetail.Items[i].SubItems[22].Text == "";
                    if (flag23)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OtherAmountofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[22].Text);
                    }
                    bool flag24 = this.lvChallanDetail.Items[i].SubItems[23].Text == "";
                    if (flag24)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDeductedofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[23].Text);
                    }
                    bool flag25 = this.lvChallanDetail.Items[i].SubItems[24].Text == "";
                    if (flag25)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDepositedofDeductee = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[24].Text);
                    }
                    bool flag26 = this.lvChallanDetail.Items[i].SubItems[25].Text == "";
                    if (flag26)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastTotalTDSDeposit = 0m;
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(this.lvChallanDetail.Items[i].SubItems[25].Text);
                    }
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastBranchCode = this.lvChallanDetail.Items[i].SubItems[26].Text;
                    bool flag27 = this.lvChallanDetail.Items[i].SubItems[27].Text == "";
                    if (flag27)
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(this.lvChallanDetail.Items[i].SubItems[11].Text);
                    }
                    else
                    {
                        this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(this.lvChallanDetail.Items[i].SubItems[27].Text);
                    }
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.LastVoucherNo = this.lvChallanDetail.Items[i].SubItems[28].Text;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(this.lvChallanDetail.Items[i].SubItems[30].Text);
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.TypeofChange = this.lvChallanDetail.Items[i].SubItems[31].Text;
                    // Both flags are cleared and Identifier is set to an empty string, so an
                    // unchanged row never holds values written while handling an earlier changed
                    // row.
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IsUpdate = 0;
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.Identifier = "";
                    this.c0d84518551fa9cbb436d6f27e4a052c5.ChalanDetails.IsAddNew = 0;
                    c0d84518551fa9cbb436d6f27e4a052c5.AddChalanDetails();
                }
            }
            // The returned string is always empty when the loop finishes. Callers get no count or
            // status from it, and a parse failure surfaces only as an exception.
            return "";
        }


        /// <summary>
        /// Same shape as the challan method, reading lvDeducteeDetail into Party and ObservParty,
        /// but with a single path for every row. Column 27 only selects which flag and Identifier
        /// are set after the common fields are filled.
        /// </summary>
        public string GetDeducteeData26Q(int Finyear)
        {
            // The list field gets a new empty list before the loop, so it is replaced even when
            // lvDeducteeDetail has no rows.
            this.c0d84518551fa9cbb436d6f27e4a052c5.ObservParty = new List<mstParty>();


            for (int i = 0; i < this.lvDeducteeDetail.Items.Count; i++)
            {
                // The three flags are zeroed at the top of every row, so a flag raised by an
                // earlier row's code is not left set. Together with the branches at the bottom, at
                // most one of them ends up as 1 for a given row.
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.IsPANUpdate = 0;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.IsUpdate = 0;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.IsAddNew = 0;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.SectionDetail = this.lvDeducteeDetail.Items[i].SubItems[0].Text;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.DeducteeCode = this.lvDeducteeDetail.Items[i].SubItems[1].Text;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.PANNo = this.lvDeducteeDetail.Items[i].SubItems[2].Text;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.PANREFNO = this.lvDeducteeDetail.Items[i].SubItems[3].Text;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.pname = this.lvDeducteeDetail.Items[i].SubItems[4].Text;
                // Columns 5, 8, 10 to 13, 15 and 18 are parsed with no empty check, so each must
                // hold a number or Convert throws FormatException. Column 6 and column 32 go
                // through Class_Util helpers instead of Convert.
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.AmtOfTax = Convert.ToDecimal(this.lvDeducteeDetail.Items[i].SubItems[5].Text);
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.DteAmountPaid = Class_Util.ConvertDate(this.lvDeducteeDetail.Items[i].SubItems[6].Text);
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.PaidbyBookEntry = this.lvDeducteeDetail.Items[i].SubItems[7].Text;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.RateOfTax = Convert.ToDecimal(this.lvDeducteeDetail.Items[i].SubItems[8].Text);
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.GrossUpIndicator = this.lvDeducteeDetail.Items[i].SubItems[9].Text;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.Line27 = this.lvDeducteeDetail.Items[i].SubItems[9].Text;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.RateAmount = Convert.ToDecimal(this.lvDeducteeDetail.Items[i].SubItems[10].Text);
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.SurchargeAmount = Convert.ToDecimal(this.lvDeducteeDetail.Items[i].SubItems[11].Text);
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.CessAmount = Convert.ToDecimal(this.lvDeducteeDetail.Items[i].SubItems[12].Text);
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.TotalAmountOfTaxDeducted = Convert.ToDecimal(this.lvDeducteeDetail.Items[i].SubItems[13].Text);
                // An empty column 14 falls back to the fixed date string handed to
                // Class_Util.ConvertDate; any other text goes through Convert.ToDateTime in the
                // current culture. DteOfDeduction and Dateonwhichtaxdeducted are both set from
                // column 14 by the same expression.
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.DteOfDeduction = ((this.lvDeducteeDetail.Items[i].SubItems[14].Text == "") ? Class_Util.ConvertDate("01/01/1900") : Convert.ToDateTime(this.lvDeducteeDetail.Items[i].SubItems[14].Text));
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.Dateonwhichtaxdeducted = ((this.lvDeducteeDetail.Items[i].SubItems[14].Text == "") ? Class_Util.ConvertDate("01/01/1900") : Convert.ToDateTime(this.lvDeducteeDetail.Items[i].SubItems[14].Text));
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.AmountPaid = Convert.ToDecimal(this.lvDeducteeDetail.Items[i].SubItems[15].Text);
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.BankBrCode = this.lvDeducteeDetail.Items[i].SubItems[16].Text;
                // Columns 16, 17, 19 and 20 are copied as raw text, so an empty cell stores an
                // empty string rather than failing.
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.ChallanNo = this.lvDeducteeDetail.Items[i].SubItems[17].Text;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.taxdepno = Convert.ToInt32(this.lvDeducteeDetail.Items[i].SubItems[18].Text);
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.Reason = this.lvDeducteeDetail.Items[i].SubItems[19].Text;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.CertificateNumber = this.lvDeducteeDetail.Items[i].SubItems[20].Text;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.PANStatus = Class_Util.ConvertInt(this.lvDeducteeDetail.Items[i].SubItems[32].Text);
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.Line30 = this.lvDeducteeDetail.Items[i].SubItems[31].Text;

                // Columns 21, 22, 24 and 25 follow the empty-means-zero rule: exactly "" gives 0,
                // and any other text is parsed and throws if it is not numeric.
                bool flag = this.lvDeducteeDetail.Items[i].SubItems[21].Text == "";
                if (flag)
                {
                    this.c0d84518551fa9cbb436d6f27e4a052c5.Party.TotalTDS = 0m;
                }
                else
                {
                    this.c0d84518551fa9cbb436d6f27e4a052c5.Party.TotalTDS = Convert.ToDecimal(this.lvDeducteeDetail.Items[i].SubItems[21].Text);
                }
                bool flag2 = this.lvDeducteeDetail.Items[i].SubItems[21].Text == "";
                if (flag2)
                {
                    this.c0d84518551fa9cbb436d6f27e4a052c5.Party.LastTDS = 0m;
                }
                else
                {
                    this.c0d84518551fa9cbb436d6f27e4a052c5.Party.LastTDS = Convert.ToDecimal(this.lvDeducteeDetail.Items[i].SubItems[21].Text);
                }
                bool flag3 = this.lvDeducteeDetail.Items[i].SubItems[22].Text == "";
                if (flag3)
                {
                    this.c0d84518551fa9cbb436d6f27e4a052c5.Party.SrNo = 0;
                }
                else
                {
                    this.c0d84518551fa9cbb436d6f27e4a052c5.Party.SrNo = Convert.ToInt32(this.lvDeducteeDetail.Items[i].SubItems[22].Text);
                }
                // From here the cells are read out of column order: 29 comes before 23, then 24,
                // 25 and 27. The index on each line, not the order of the statements, ties each
                // field to its cell.
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.LstPartyEmpPANRefNo = this.lvDeducteeDetail.Items[i].SubItems[29].Text;
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.LastPANNo = this.lvDeducteeDetail.Items[i].SubItems[23].Text;
                bool flag5 = this.lvDeducteeDetail.Items[i].SubItems[24].Text == "";
                if (flag5)
                {
                    this.c0d84518551fa9cbb436d6f27e4a052c5.Party.LastAmountPaid = 0m;
                }
                else
                {
                    this.c0d84518551fa9cbb436d6f27e4a052c5.Party.LastAmountPaid = Convert.ToDecimal(this.lvDeducteeDetail.Items[i].SubItems[24].Text);
                }
                bool flag6 = this.lvDeducteeDetail.Items[i].SubItems[25].Text == "";
                if (flag6)
                {
                    this.c0d84518551fa9cbb436d6f27e4a052c5.Party.LastTotalAmountoftax = 0m;
                }
                else
                {
                    this.c0d84518551fa9cbb436d6f27e4a052c5.Party.LastTotalAmountoftax = Convert.ToDecimal(this.lvDeducteeDetail.Items[i].SubItems[25].Text);
                }
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.TypeofChange = this.lvDeducteeDetail.Items[i].SubItems[27].Text;

                // Matching on column 27 is exact and case-sensitive. "U" sets IsUpdate, "Added"
                // sets IsAddNew and "PU" sets IsPANUpdate, each with its own Identifier constant.
                // Any other text, including empty, raises no flag and does not assign Identifier
                // for this row.
                if (lvDeducteeDetail.Items[i].SubItems[27].Text == "U")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.Party.Identifier = "02e39s";
                    c0d84518551fa9cbb436d6f27e4a052c5.Party.IsUpdate = 1;
                }

                else if (lvDeducteeDetail.Items[i].SubItems[27].Text == "Added")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.Party.Identifier = "02e39s";
                    c0d84518551fa9cbb436d6f27e4a052c5.Party.IsAddNew = 1;
                }

                else if (lvDeducteeDetail.Items[i].SubItems[27].Text == "PU")
                {
                    c0d84518551fa9cbb436d6f27e4a052c5.Party.Identifier = "02e39p";
                    c0d84518551fa9cbb436d6f27e4a052c5.Party.IsPANUpdate = 1;
                }

                // BaseIndexDD comes from column 33, so each deductee row also needs at least 34
                // subitems or the read throws ArgumentOutOfRangeException.
                this.c0d84518551fa9cbb436d6f27e4a052c5.Party.BaseIndexDD = Class_Util.ConvertInt(this.lvDeducteeDetail.Items[i].SubItems[33].Text);
                // AddParty is called once per row, only after every Party field for that row,
                // including the change flags and Identifier, has been written.
                c0d84518551fa9cbb436d6f27e4a052c5.AddParty();
            }
            // Always returns an empty string once every row has been handed to AddParty.
            return "";
        }

    }
}
