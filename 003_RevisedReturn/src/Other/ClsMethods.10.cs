/*
 * Copies the rows of a WinForms ListView of challans into challan records on the object held in
 * ccc72c95f1bba1d8094e36646767cbd32, and picks the column layout from the number in
 * ccd75f8dcd231574241445cfb78f05feb. For each row, the cell texts are converted through Class_Util
 * into that object's ChalanDetails, using ConvertInt, ConvertDecimal, ConvertDate and a section
 * lookup. AddChalanDetails is then called once for that row. The layouts for 26, 27 and the
 * fallback read a section from column 1, which moves every later field one column to the right of
 * where the 24 layout reads it. Nothing is returned: the stored challans are the result. Both
 * fields must hold their intended values before the call.
 */
using System;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn;

namespace RevisedReturn.Other
{
    public partial class ClsMethods
    {
        /// <summary>
        /// Copies every row of LV into the return's challan data, one row at a time. The same
        /// ChalanDetails object is refilled for each row and then stored by AddChalanDetails, so a
        /// field that a layout does not read keeps the value from the previous row. Any exception
        /// stops the copy part-way; it is logged and passed on to the caller.
        /// </summary>
        public void ChallanDetailsToEntity(ref ListView LV)
        {
            // Everything sits in one try block. If a row has fewer sub-items than the highest
            // index its layout reads, ListView's SubItems indexer throws
            // ArgumentOutOfRangeException, and control passes to the catch below. Nothing here
            // removes rows that were already passed to AddChalanDetails before the failing row.
            try
            {
                #region For 24Q
                // The layout is chosen only by an exact match on 24, 26 or 27. Any other value
                // skips these three branches and falls to the final else, which uses the 27EQ
                // column layout, so an unexpected value still copies rows rather than doing
                // nothing.
                if (ccd75f8dcd231574241445cfb78f05feb == 24)
                {
                    // With an empty list this loop runs zero times, so AddChalanDetails is never
                    // called and no challan is added. The same holds for the loops in the other
                    // layouts.
                    for (int rCounter = 0; rCounter < LV.Items.Count; rCounter++)
                    {
                        // Column 0 is the serial number in every layout. In this layout there is
                        // no section column at the front, so the amounts start directly at column
                        // 1.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SerialNo = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[0].Text);
                        // Amount columns go through ConvertDecimal and whole-number columns
                        // through ConvertInt. How empty or non-numeric text is handled is decided
                        // inside Class_Util, not in this method.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.RateAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[1].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SurchargeAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[2].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.CessAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[3].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.InterestAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[4].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Others = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[5].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Latefee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[6].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TotalTaxAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[7].Text);
                        // Text fields such as OthChqno and BranchCode are copied as the raw cell
                        // text, with no trimming or conversion.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.OthChqno = LV.Items[rCounter].SubItems[8].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BranchCode = LV.Items[rCounter].SubItems[9].Text;
                        // Dates go through ConvertDate. The date field is a typed value here, not
                        // the text shown in the list.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.dateOfPayment = Class_Util.ConvertDate(LV.Items[rCounter].SubItems[10].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BookEntry = LV.Items[rCounter].SubItems[11].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BranchChallanNo = LV.Items[rCounter].SubItems[12].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.VoucherNo = LV.Items[rCounter].SubItems[13].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Remarks = LV.Items[rCounter].SubItems[14].Text;
                        // MinorHead is read from column 15 in this layout. The section layouts
                        // read it from column 16.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.MinorHead = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[15].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Line4 = LV.Items[rCounter].SubItems[16].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TDSAsPerDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[17].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SurchargeofDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[18].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.EducationCessofDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[19].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.InterestAmtthisChallan = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[20].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.OtherAmtthisChallan = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[21].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.AmountDeducted = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[22].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.AmountDeducted = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[23].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastTotalTDSDeposit = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[24].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastBranchCode = LV.Items[rCounter].SubItems[25].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastDateOnWhichTaxDeposited = Class_Util.ConvertDate(LV.Items[rCounter].SubItems[26].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastVoucherNo = LV.Items[rCounter].SubItems[27].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.ChallanStatus = LV.Items[rCounter].SubItems[28].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[29].Text);
                        // Column 30 is the last one read before a gap. Column 31 is not read in
                        // this layout, and the next field comes from column 32.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TypeofChange = LV.Items[rCounter].SubItems[30].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.ExptDeducteeSrNo = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[32].Text);
                        // In this layout the section is copied as raw text from column 33, with no
                        // Class_Util section lookup. No TaxSectionGrid field is assigned here.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TaxSection = LV.Items[rCounter].SubItems[33].Text;
                        // Column 36 is the highest index this layout reads, so each row needs at
                        // least 37 sub-items (index 0 is the item's own text). Columns 34 and 35
                        // are not read.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BaseIndexCD = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[36].Text);
                        // Called once per row, after the last field assignment for that row. Any
                        // new field must be assigned above this call so it belongs to the same
                        // row.
                        ccc72c95f1bba1d8094e36646767cbd32.AddChalanDetails();
                    }
                }
                #endregion

                #region For 26Q
                else if (ccd75f8dcd231574241445cfb78f05feb == 26)
                {
                    // Same loop shape as 24Q. Only the column map differs.
                    for (int rCounter = 0; rCounter < LV.Items.Count; rCounter++)
                    {
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SerialNo = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[0].Text);
                        // Column 1 holds the section as shown in the list. GetSectionText turns
                        // that shown text into the value stored in TaxSection, while the next
                        // assignment keeps the shown text itself.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TaxSection = Class_Util.GetSectionText(LV.Items[rCounter].SubItems[1].Text);
                        // The list shows TaxSectionGrid in column 1 (FillChallanDetails): kept so a saved return reopens with it.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TaxSectionGrid = LV.Items[rCounter].SubItems[1].Text;
                        // Because column 1 now holds the section, each amount sits one column to
                        // the right of its 24Q position. For example, RateAmount is column 2 here
                        // and column 1 there, and TotalTaxAmt is column 8 here and column 7 there.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.RateAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[2].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SurchargeAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[3].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.CessAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[4].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.InterestAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[5].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Others = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[6].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Latefee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[7].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TotalTaxAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[8].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.OthChqno = LV.Items[rCounter].SubItems[9].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BranchCode = LV.Items[rCounter].SubItems[10].Text;
                        // Date of payment is read from column 11 here, against column 10 in 24Q,
                        // by the same one-column shift.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.dateOfPayment = Class_Util.ConvertDate(LV.Items[rCounter].SubItems[11].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BookEntry = LV.Items[rCounter].SubItems[12].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BranchChallanNo = LV.Items[rCounter].SubItems[13].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.VoucherNo = LV.Items[rCounter].SubItems[14].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Remarks = LV.Items[rCounter].SubItems[15].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.MinorHead = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[16].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Line4 = LV.Items[rCounter].SubItems[17].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TDSAsPerDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[18].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SurchargeofDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[19].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.EducationCessofDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[20].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.InterestAmtthisChallan = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[21].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.OtherAmtthisChallan = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[22].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.AmountDeducted = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[23].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.AmountDeducted = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[24].Text);
                        // The shift holds through the later fields. LastTotalTDSDeposit is read
                        // from column 25 here and from column 24 in 24Q.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastTotalTDSDeposit = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[25].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastBranchCode = LV.Items[rCounter].SubItems[26].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastDateOnWhichTaxDeposited = Class_Util.ConvertDate(LV.Items[rCounter].SubItems[27].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastVoucherNo = LV.Items[rCounter].SubItems[28].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.ChallanStatus = LV.Items[rCounter].SubItems[29].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[30].Text);
                        // Column 31 is TypeofChange in this layout. Column 32 is not read.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TypeofChange = LV.Items[rCounter].SubItems[31].Text;
                        // ExptDeducteeSrNo comes from column 33, again one to the right of its 24Q
                        // index of 32.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.ExptDeducteeSrNo = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[33].Text);
                        // Column 37 is the highest index read here, so a row needs at least 38
                        // sub-items. Columns 34 to 36 are not read.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BaseIndexCD = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[37].Text);
                        // One stored challan per ListView row, added after all of that row's
                        // fields are set.
                        ccc72c95f1bba1d8094e36646767cbd32.AddChalanDetails();
                    }
                }
                #endregion

                #region For 27Q
                else if (ccd75f8dcd231574241445cfb78f05feb == 27)
                {
                    // The column map is identical to 26Q, index for index, from column 2 through
                    // 31 and at columns 33 and 37. Only the section lookup and the grid field it
                    // keeps differ.
                    for (int rCounter = 0; rCounter < LV.Items.Count; rCounter++)
                    {
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SerialNo = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[0].Text);
                        // The column-1 text goes through GetSectionGrid27 rather than
                        // GetSectionText before it is stored in TaxSection. A change to the
                        // section column therefore has to be made in this branch separately from
                        // the 26Q branch.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TaxSection = Class_Util.GetSectionGrid27(LV.Items[rCounter].SubItems[1].Text);
                        // The list shows TaxSectionGrid27 in column 1 (FillChallanDetails): kept so a saved return reopens with it.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TaxSectionGrid27 = LV.Items[rCounter].SubItems[1].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.RateAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[2].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SurchargeAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[3].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.CessAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[4].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.InterestAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[5].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Others = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[6].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Latefee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[7].Text);
                        // TotalTaxAmt is read from column 8, as in 26Q.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TotalTaxAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[8].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.OthChqno = LV.Items[rCounter].SubItems[9].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BranchCode = LV.Items[rCounter].SubItems[10].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.dateOfPayment = Class_Util.ConvertDate(LV.Items[rCounter].SubItems[11].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BookEntry = LV.Items[rCounter].SubItems[12].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BranchChallanNo = LV.Items[rCounter].SubItems[13].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.VoucherNo = LV.Items[rCounter].SubItems[14].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Remarks = LV.Items[rCounter].SubItems[15].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.MinorHead = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[16].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Line4 = LV.Items[rCounter].SubItems[17].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TDSAsPerDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[18].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SurchargeofDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[19].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.EducationCessofDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[20].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.InterestAmtthisChallan = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[21].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.OtherAmtthisChallan = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[22].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.AmountDeducted = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[23].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.AmountDeducted = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[24].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastTotalTDSDeposit = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[25].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastBranchCode = LV.Items[rCounter].SubItems[26].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastDateOnWhichTaxDeposited = Class_Util.ConvertDate(LV.Items[rCounter].SubItems[27].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastVoucherNo = LV.Items[rCounter].SubItems[28].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.ChallanStatus = LV.Items[rCounter].SubItems[29].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[30].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TypeofChange = LV.Items[rCounter].SubItems[31].Text;
                        // ExptDeducteeSrNo is read from column 33. Column 32 is not read, as in
                        // 26Q.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.ExptDeducteeSrNo = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[33].Text);
                        // Column 37 is the highest index read, so each row needs at least 38
                        // sub-items.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BaseIndexCD = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[37].Text);
                        // Stored once per row after its last assignment.
                        ccc72c95f1bba1d8094e36646767cbd32.AddChalanDetails();
                    }
                }
                #endregion

                #region For 27EQ
                else
                {
                    
                    // This branch is reached for any value not matched above. Columns 0 to 24
                    // match 26Q and 27Q. From column 25 on, every field is read one column further
                    // right than in those layouts.
                    for (int rCounter = 0; rCounter < LV.Items.Count; rCounter++)
                    {
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SerialNo = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[0].Text);
                        // The column-1 text goes through GetSectionGrid27EQ before it is stored in
                        // TaxSection.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TaxSection = Class_Util.GetSectionGrid27EQ(LV.Items[rCounter].SubItems[1].Text);
                        // The list shows TaxSectionGrid27EQ in column 1 (FillChallanDetails): kept so a saved return reopens with it.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TaxSectionGrid27EQ = LV.Items[rCounter].SubItems[1].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.RateAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[2].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SurchargeAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[3].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.CessAmount = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[4].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.InterestAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[5].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Others = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[6].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Latefee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[7].Text);
                        // TotalTaxAmt is read from column 8, matching 26Q and 27Q.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TotalTaxAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[8].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.OthChqno = LV.Items[rCounter].SubItems[9].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BranchCode = LV.Items[rCounter].SubItems[10].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.dateOfPayment = Class_Util.ConvertDate(LV.Items[rCounter].SubItems[11].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BookEntry = LV.Items[rCounter].SubItems[12].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BranchChallanNo = LV.Items[rCounter].SubItems[13].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.VoucherNo = LV.Items[rCounter].SubItems[14].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Remarks = LV.Items[rCounter].SubItems[15].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.MinorHead = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[16].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.Line4 = LV.Items[rCounter].SubItems[17].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TDSAsPerDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[18].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.SurchargeofDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[19].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.EducationCessofDeductee = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[20].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.InterestAmtthisChallan = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[21].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.OtherAmtthisChallan = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[22].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.AmountDeducted = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[23].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.AmountDeducted = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[24].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TaxSection = LV.Items[rCounter].SubItems[25].Text;
                        // LastTotalTDSDeposit is read from column 26 here, against 25 in 26Q and
                        // 27Q and 24 in 24Q, because this layout reads column 25 on the line
                        // above.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastTotalTDSDeposit = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[26].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastBranchCode = LV.Items[rCounter].SubItems[27].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastDateOnWhichTaxDeposited = Class_Util.ConvertDate(LV.Items[rCounter].SubItems[28].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.LastVoucherNo = LV.Items[rCounter].SubItems[29].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.ChallanStatus = LV.Items[rCounter].SubItems[30].Text;
                        // BalanceChallanAmt is read from column 31 here, against 30 in 26Q and 27Q
                        // and 29 in 24Q.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(LV.Items[rCounter].SubItems[31].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.TypeofChange = LV.Items[rCounter].SubItems[32].Text;
                        // Column 33 is not read. ExptDeducteeSrNo comes from column 34, one to the
                        // right of its 26Q index.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.ExptDeducteeSrNo = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[34].Text);
                        // Column 38 is the highest index read in any layout. Each row here needs
                        // at least 39 sub-items, or SubItems throws and the copy stops at that
                        // row.
                        ccc72c95f1bba1d8094e36646767cbd32.ChalanDetails.BaseIndexCD = Class_Util.ConvertInt(LV.Items[rCounter].SubItems[38].Text);
                        // Stored once per row after its last assignment, as in the other layouts.
                        ccc72c95f1bba1d8094e36646767cbd32.AddChalanDetails();
                    }
                }
                #endregion
            }
            catch(Exception ex)
            {
                // The exception is logged and rethrown, so the caller does not go on with a
                // partial copy.
                Class_Util.CreateLog(ref ex, "RevisedReturn.Other.ClsMethods.ChallanDetailsToEntity(ref ListView LV)", "REV-1.0");
                // A bare throw rethrows the same exception with its original stack trace. The
                // caller therefore sees where the conversion or index failed, and this catch adds
                // only the log entry.
                throw;
            }
        }
    }
}
