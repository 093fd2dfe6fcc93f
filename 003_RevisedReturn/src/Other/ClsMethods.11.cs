/*
 * Turns the rows shown in a ListView into entries on the object held in
 * ccc72c95f1bba1d8094e36646767cbd32. For each row it fills that object's Party fields from fixed
 * column positions and then calls AddParty. The value in ccd75f8dcd231574241445cfb78f05feb chooses
 * one branch per call, and each branch hard-codes its own column map, so the ListView's column
 * order must match that branch exactly. Numeric, date, section and remittance cells go through
 * Class_Util helpers, while text fields are stored as the cells hold them. Every failure is logged
 * through Class_Util.CreateLog; in the 26 layout a failing row is skipped and the loop goes on,
 * and elsewhere the failure ends the whole call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn.Other
{
    public partial class ClsMethods
    {
        #region This fuction is used if deductee details are coming from excel/record file
        /// <summary>
        /// Copies every row of LV into a party entry, one AddParty call per row. The column layout
        /// depends on the form value in ccd75f8dcd231574241445cfb78f05feb: 24, 26 and 27 have their
        /// own layouts, and any other value uses the last layout. Each row must have at least as
        /// many subitems as the highest index its branch reads (33 for 24, 40 for 26, 51 for 27, 43
        /// otherwise). A shorter row throws ArgumentOutOfRangeException on SubItems. Errors outside
        /// the 26 layout's per-row catch are logged and passed on to the caller.
        /// </summary>
        public void DeducteeDetailsToEntity(ref ListView LV)
        {
            // Row index used by whichever of the four loops runs. It is declared before the try so
            // it stays in scope for the whole method, including both catch blocks; each loop sets
            // it back to 0 before reading the first row.
            int x = 0;
            // A single try wraps all four branches. When a failure leaves this method, the method
            // does not undo the AddParty calls it already made for earlier rows. Those rows stay
            // passed on even though the call ends in an exception.
            try
            {
                // Only this branch starts with the serial numbers in columns 0 and 1. It has no
                // section or deductee code column. Columns 23 and 24 are never read here.
                if (this.ccd75f8dcd231574241445cfb78f05feb == 24)
                {

                    // The loop reads LV.Items.Count again on every pass. If LV is null, that first
                    // read throws NullReferenceException, and the outer catch logs it and rethrows
                    // it. An empty ListView makes zero AddParty calls and the method returns
                    // normally; the same holds for the other three loops.
                    for (x = 0; x < LV.Items.Count; x++)
                    {
                        // This layout keeps the two serial numbers in separate columns: SerialNo
                        // in column 0 and SrNo in column 1. The other layouts fill SrNo from a
                        // later column (22 or 23), and this method writes no SerialNo for them.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.SerialNo = Class_Util.ConvertInt(LV.Items[x].SubItems[0].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.SrNo = Class_Util.ConvertInt(LV.Items[x].SubItems[1].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.PANREFNO = LV.Items[x].SubItems[2].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.PANNo = LV.Items[x].SubItems[3].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.pname = LV.Items[x].SubItems[4].Text;
                        // The payment date in column 5 goes to ConvertDate exactly as the cell
                        // holds it. Only the deduction date in column 13 has an empty-cell
                        // fallback, so an empty payment cell reaches ConvertDate unchanged.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.DteAmountPaid = Class_Util.ConvertDate(LV.Items[x].SubItems[5].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.AmtOfTax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[6].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.RateAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[7].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.SurchargeAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[8].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.CessAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[9].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TotalAmountoftax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[10].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.taxdepno = Class_Util.ConvertInt(LV.Items[x].SubItems[11].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.AmountPaid = Class_Util.ConvertDecimal(LV.Items[x].SubItems[12].Text);
                        // The test is an exact comparison with the empty string, so a cell holding
                        // only spaces does not count as empty and is passed to ConvertDate as it
                        // is. An empty cell is replaced by the fixed text "1-4-2011", which also
                        // goes through ConvertDate, so the resulting date follows that helper's
                        // parsing.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.DteOfDeduction = ((LV.Items[x].SubItems[13].Text == "") ? Class_Util.ConvertDate("1-4-2011") : Class_Util.ConvertDate(LV.Items[x].SubItems[13].Text));
                        ccc72c95f1bba1d8094e36646767cbd32.Party.dteofdeposit = Class_Util.ConvertDate(LV.Items[x].SubItems[14].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Reason = LV.Items[x].SubItems[15].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.CertificateNumber = LV.Items[x].SubItems[16].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TotalTDS = Class_Util.ConvertDecimal(LV.Items[x].SubItems[17].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.DDSerialNum = Class_Util.ConvertInt(LV.Items[x].SubItems[18].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastPANNo = LV.Items[x].SubItems[19].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastTotalAmountoftax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[20].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastAmountPaid = Class_Util.ConvertDecimal(LV.Items[x].SubItems[21].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TypeofChange = LV.Items[x].SubItems[22].Text;
                        // From here the columns are read out of order: 26 to 28, then 25, then 29
                        // to 33. Each line sets a different Party field, so the order of these
                        // lines within a row has no effect; only the column numbers matter.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.MovedIndexDD = Class_Util.ConvertInt(LV.Items[x].SubItems[26].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Line30 = LV.Items[x].SubItems[27].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.PANStatus = Class_Util.ConvertInt(LV.Items[x].SubItems[28].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LstPartyEmpPANRefNo = LV.Items[x].SubItems[25].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.BaseIndexDD = Class_Util.ConvertInt(LV.Items[x].SubItems[29].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastTDS = Class_Util.ConvertDecimal(LV.Items[x].SubItems[30].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastSurcharge = Class_Util.ConvertDecimal(LV.Items[x].SubItems[31].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastCess = Class_Util.ConvertDecimal(LV.Items[x].SubItems[32].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastPartyPANNo = LV.Items[x].SubItems[33].Text;
                        // AddParty is reached only after every read above has succeeded for this
                        // row. A row that fails part-way, for example a row with 30 subitems
                        // failing at column 30, never reaches AddParty. That row's failure also
                        // ends the loop.
                        ccc72c95f1bba1d8094e36646767cbd32.AddParty();
                    }
                }
                else if (this.ccd75f8dcd231574241445cfb78f05feb == 26)
                {
                    // The loop header sits outside the per-row try. Only the LV.Items access in
                    // the condition can fail into the outer catch here, because each row's reads
                    // and its AddParty call are guarded inside.
                    for (x = 0; x < LV.Items.Count; x++)
                    {

                        // Any read or AddParty failure in this row goes to the catch below, and
                        // the loop then moves to the next row, so one bad row does not stop the
                        // import. The failed row is not added. This method does not clear the
                        // Party fields it wrote before the failure.
                        try
                        {
                            //16 Section Code as per 26Q
                            ccc72c95f1bba1d8094e36646767cbd32.Party.SectionDetail = Class_Util.GetSectionText(LV.Items[x].SubItems[0].Text);
                            // Column 0 shows TaxSectionGrid and column 13 TotalAmountoftax (FillDeducteeDetails): kept so a saved return reopens with them.
                            ccc72c95f1bba1d8094e36646767cbd32.Party.TaxSectionGrid = LV.Items[x].SubItems[0].Text;
                            // Column 13 is read ahead of columns 1 to 12 here, while the 27 layout
                            // reads it in column order. Each line sets its own field, so the
                            // position of this line makes no difference to the result.
                            ccc72c95f1bba1d8094e36646767cbd32.Party.TotalAmountoftax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[13].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.DeducteeCode = LV.Items[x].SubItems[1].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.Party.PANNo = LV.Items[x].SubItems[2].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.Party.PANREFNO = LV.Items[x].SubItems[3].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.Party.pname = LV.Items[x].SubItems[4].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.Party.AmtOfTax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[5].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.DteAmountPaid = Class_Util.ConvertDate(LV.Items[x].SubItems[6].Text);
                            // PaidbyBookEntry is stored as raw cell text with no conversion, the
                            // same as in the 27 and fallback layouts.
                            ccc72c95f1bba1d8094e36646767cbd32.Party.PaidbyBookEntry = LV.Items[x].SubItems[7].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.Party.RateOfTax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[8].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.GrossUpIndicator = LV.Items[x].SubItems[9].Text;//newly added for text file
                            ccc72c95f1bba1d8094e36646767cbd32.Party.RateAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[10].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.SurchargeAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[11].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.CessAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[12].Text);
                            // Columns 26 and 28 further down are not read in this layout.
                            ccc72c95f1bba1d8094e36646767cbd32.Party.DteOfDeduction = ((LV.Items[x].SubItems[14].Text == "") ? Class_Util.ConvertDate("1-4-2011") : Class_Util.ConvertDate(LV.Items[x].SubItems[14].Text));
                            // AmountPaid sits in column 15 here, after the deduction date. In the
                            // 24 layout the same field comes from column 12, before the dates, so
                            // a ListView laid out for one form is misread by the other branch.
                            ccc72c95f1bba1d8094e36646767cbd32.Party.AmountPaid = Class_Util.ConvertDecimal(LV.Items[x].SubItems[15].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.BankBrCode = LV.Items[x].SubItems[16].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.Party.ChallanNo = LV.Items[x].SubItems[17].Text;
                            // taxdepno is converted with ConvertInt here and in every other
                            // layout, while ChallanNo just above stays as text.
                            ccc72c95f1bba1d8094e36646767cbd32.Party.taxdepno = Class_Util.ConvertInt(LV.Items[x].SubItems[18].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.Reason = LV.Items[x].SubItems[19].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.Party.CertificateNumber = LV.Items[x].SubItems[20].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.Party.TotalTDS = Class_Util.ConvertDecimal(LV.Items[x].SubItems[21].Text);
                            // SrNo comes from column 22 because columns 0 and 1 hold the section
                            // and deductee code instead of the two serial numbers used by the 24
                            // layout.
                            ccc72c95f1bba1d8094e36646767cbd32.Party.SrNo = Class_Util.ConvertInt(LV.Items[x].SubItems[22].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.LastPANNo = LV.Items[x].SubItems[23].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.Party.LastTotalAmountoftax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[24].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.LastAmountPaid = Class_Util.ConvertDecimal(LV.Items[x].SubItems[25].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.TypeofChange = LV.Items[x].SubItems[27].Text;
                            // Column 29 supplies LstPartyEmpPANRefNo, while the 24 layout reads
                            // the same field from column 25. Copying a line between branches
                            // therefore needs its column number remapped.
                            ccc72c95f1bba1d8094e36646767cbd32.Party.LstPartyEmpPANRefNo = LV.Items[x].SubItems[29].Text;

                            ccc72c95f1bba1d8094e36646767cbd32.Party.MovedIndexDD = Class_Util.ConvertInt(LV.Items[x].SubItems[30].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.Line30 = LV.Items[x].SubItems[31].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.Party.PANStatus = Class_Util.ConvertInt(LV.Items[x].SubItems[32].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.BaseIndexDD = Class_Util.ConvertInt(LV.Items[x].SubItems[33].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.LastTDS = Class_Util.ConvertDecimal(LV.Items[x].SubItems[34].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.LastSurcharge = Class_Util.ConvertDecimal(LV.Items[x].SubItems[35].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.LastCess = Class_Util.ConvertDecimal(LV.Items[x].SubItems[36].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.LastPartyPANNo = LV.Items[x].SubItems[37].Text;

                            // A row that ends before column 40 still gets through all the reads
                            // above it. It then fails at its first missing column among these
                            // three, goes to the per-row catch and is skipped without being added.
                            ccc72c95f1bba1d8094e36646767cbd32.Party.Amountwithdrawalsec194N = Class_Util.ConvertDecimal(LV.Items[x].SubItems[38].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.Amountwithdrawalsec194NF_20Lac = Class_Util.ConvertDecimal(LV.Items[x].SubItems[39].Text);
                            ccc72c95f1bba1d8094e36646767cbd32.Party.Amountwithdrawalsec194NF_1Crore = Class_Util.ConvertDecimal(LV.Items[x].SubItems[40].Text);
                            // This line runs only when every read in the row has succeeded. It is
                            // inside the per-row try, so a failure in AddParty is also logged and
                            // the loop goes on to the next row.
                            ccc72c95f1bba1d8094e36646767cbd32.AddParty();

                        }
                        catch (Exception ex1)
                        {
                            // The log entry uses the same method name and location text as the
                            // outer catch. The log alone therefore does not show whether one row
                            // was skipped or the whole import stopped. ex1 is not rethrown, so the
                            // caller sees no error for skipped rows.
                            Class_Util.CreateLog(ref ex1, "DeducteeDetailsToEntity", "201, Class Method");
                        }
                    }
                }
                else if (this.ccd75f8dcd231574241445cfb78f05feb == 27)
                {
                    // This loop has no per-row catch. The first bad row ends the import through
                    // the outer catch, which passes the error on to the caller.
                    for (x = 0; x < LV.Items.Count; x++)
                    {
                        //16 Section Code as per 27Q 
                        ccc72c95f1bba1d8094e36646767cbd32.Party.SectionDetail = Class_Util.GetSectionGrid27(LV.Items[x].SubItems[0].Text);
                        // TaxSectionGrid27 keeps the raw text of column 0, while SectionDetail
                        // above holds the GetSectionGrid27 result. The 26 and fallback layouts
                        // store their column 0 text in TaxSectionGrid and TaxSectionGrid27EQ
                        // instead.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TaxSectionGrid27 = LV.Items[x].SubItems[0].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.DeducteeCode = LV.Items[x].SubItems[1].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.PANNo = LV.Items[x].SubItems[2].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.PANREFNO = LV.Items[x].SubItems[3].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.pname = LV.Items[x].SubItems[4].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.AmtOfTax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[5].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.DteAmountPaid = Class_Util.ConvertDate(LV.Items[x].SubItems[6].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.PaidbyBookEntry = LV.Items[x].SubItems[7].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.RateOfTax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[8].Text);
                        // Column 9 goes to Line27 here, while the 26 and fallback layouts put the
                        // matching cell into GrossUpIndicator.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Line27 = LV.Items[x].SubItems[9].Text;//newly added for text file
                        ccc72c95f1bba1d8094e36646767cbd32.Party.RateAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[10].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.SurchargeAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[11].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.CessAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[12].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TotalAmountoftax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[13].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.DteOfDeduction = ((LV.Items[x].SubItems[14].Text == "") ? Class_Util.ConvertDate("1-4-2011") : Class_Util.ConvertDate(LV.Items[x].SubItems[14].Text));
                        ccc72c95f1bba1d8094e36646767cbd32.Party.AmountPaid = Class_Util.ConvertDecimal(LV.Items[x].SubItems[15].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.BankBrCode = LV.Items[x].SubItems[16].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.ChallanNo = LV.Items[x].SubItems[17].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.taxdepno = Class_Util.ConvertInt(LV.Items[x].SubItems[18].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Reason = LV.Items[x].SubItems[19].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.CertificateNumber = LV.Items[x].SubItems[20].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TotalTDS = Class_Util.ConvertDecimal(LV.Items[x].SubItems[21].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.SrNo = Class_Util.ConvertInt(LV.Items[x].SubItems[22].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastPANNo = LV.Items[x].SubItems[23].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastTotalAmountoftax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[24].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastAmountPaid = Class_Util.ConvertDecimal(LV.Items[x].SubItems[25].Text);
                        // Column 26 is skipped. From column 27 this layout carries fields the
                        // others lack (TDSCODE, remittance code, the 15CA acknowledgement,
                        // country, address, email, contact number and tax identification number),
                        // which pushes TypeofChange out to column 37.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TDSCODE = LV.Items[x].SubItems[27].Text;
                        // This is the only cell trimmed before conversion, so spaces around the
                        // remittance text never reach GetRemittanceCode. All other cells are
                        // passed untrimmed.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Remittancecode = Class_Util.GetRemittanceCode(LV.Items[x].SubItems[28].Text.Trim());
                        ccc72c95f1bba1d8094e36646767cbd32.Party.AckNoForm15CA = LV.Items[x].SubItems[29].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.CountryCode = LV.Items[x].SubItems[30].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.AddressofDeductee = LV.Items[x].SubItems[31].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Emailid_Deductee = LV.Items[x].SubItems[32].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.ContactNo_Deductee = LV.Items[x].SubItems[33].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TaxIdentificationNo_Deductee = LV.Items[x].SubItems[34].Text;
                        // Columns 35, 36 and 38 are not read. TypeofChange comes from 37 and
                        // LstPartyEmpPANRefNo from 39, where the 26 layout uses 27 and 29.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TypeofChange = LV.Items[x].SubItems[37].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LstPartyEmpPANRefNo = LV.Items[x].SubItems[39].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.MovedIndexDD = Class_Util.ConvertInt(LV.Items[x].SubItems[40].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Line30 = LV.Items[x].SubItems[41].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.PANStatus = Class_Util.ConvertInt(LV.Items[x].SubItems[42].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.BaseIndexDD = Class_Util.ConvertInt(LV.Items[x].SubItems[43].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastTDS = Class_Util.ConvertDecimal(LV.Items[x].SubItems[44].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastSurcharge = Class_Util.ConvertDecimal(LV.Items[x].SubItems[45].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastCess = Class_Util.ConvertDecimal(LV.Items[x].SubItems[46].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastPartyPANNo = LV.Items[x].SubItems[47].Text;
                        // Column 48 is skipped before the three withdrawal amounts. They come from
                        // columns 49 to 51 here, while the 26 layout reads the same three fields
                        // from 38 to 40.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Amountwithdrawalsec194N = Class_Util.ConvertDecimal(LV.Items[x].SubItems[49].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Amountwithdrawalsec194NF_20Lac = Class_Util.ConvertDecimal(LV.Items[x].SubItems[50].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Amountwithdrawalsec194NF_1Crore = Class_Util.ConvertDecimal(LV.Items[x].SubItems[51].Text);
                        // When a row fails, rows before it have already been through AddParty. The
                        // failing row and every row after it are not added.
                        ccc72c95f1bba1d8094e36646767cbd32.AddParty();

                    }
                }
                else
                {
                    // This loop runs for every form value other than 24, 26 and 27. A ListView
                    // arranged for any other layout is read with these column numbers and fails or
                    // stores misplaced values.
                    for (x = 0; x < LV.Items.Count; x++)
                    {
                        // SectionDetail is set again further down from the raw text of column 31.
                        // That later value is the one in place when AddParty runs, so swapping the
                        // order of the two assignments changes what is stored.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.SectionDetail = Class_Util.GetSectionGrid27EQ(LV.Items[x].SubItems[0].Text);
                        // Column 0 shows TaxSectionGrid27EQ and column 14 TotalAmountoftax (FillDeducteeDetails): kept so a saved return reopens with them.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TaxSectionGrid27EQ = LV.Items[x].SubItems[0].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TotalAmountoftax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[14].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.DeducteeCode = LV.Items[x].SubItems[1].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.PANNo = LV.Items[x].SubItems[2].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.PANREFNO = LV.Items[x].SubItems[3].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.pname = LV.Items[x].SubItems[4].Text;
                        // TotalValueofPurchases in column 5 exists only in this layout and moves
                        // each field after it one column right of the 26 layout. For example,
                        // AmtOfTax moves from 5 to 6, CessAmount from 12 to 13 and SrNo from 22 to
                        // 23.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TotalValueofPurchases = Class_Util.ConvertDecimal(LV.Items[x].SubItems[5].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.AmtOfTax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[6].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.DteAmountPaid = Class_Util.ConvertDate(LV.Items[x].SubItems[7].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.PaidbyBookEntry = LV.Items[x].SubItems[8].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.RateOfTax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[9].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.GrossUpIndicator = LV.Items[x].SubItems[10].Text;//newly added for text file
                        ccc72c95f1bba1d8094e36646767cbd32.Party.RateAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[11].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.SurchargeAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[12].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.CessAmount = Class_Util.ConvertDecimal(LV.Items[x].SubItems[13].Text);
                        // The deduction date is in 15 and
                        // uses the same empty-string fallback as the other branches.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.DteOfDeduction = ((LV.Items[x].SubItems[15].Text == "") ? Class_Util.ConvertDate("1-4-2011") : Class_Util.ConvertDate(LV.Items[x].SubItems[15].Text));
                        ccc72c95f1bba1d8094e36646767cbd32.Party.AmountPaid = Class_Util.ConvertDecimal(LV.Items[x].SubItems[16].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.BankBrCode = LV.Items[x].SubItems[17].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.ChallanNo = LV.Items[x].SubItems[18].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.taxdepno = Class_Util.ConvertInt(LV.Items[x].SubItems[19].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Reason = LV.Items[x].SubItems[20].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.CertificateNumber = LV.Items[x].SubItems[21].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TotalTDS = Class_Util.ConvertDecimal(LV.Items[x].SubItems[22].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.SrNo = Class_Util.ConvertInt(LV.Items[x].SubItems[23].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastPANNo = LV.Items[x].SubItems[24].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastTotalAmountoftax = Class_Util.ConvertDecimal(LV.Items[x].SubItems[25].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastAmountPaid = Class_Util.ConvertDecimal(LV.Items[x].SubItems[26].Text);
                        // Column 27 is skipped. Columns 28 and 29 carry two fields that only this
                        // layout sets, and both are stored as raw text.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.CollecteeNonResident = LV.Items[x].SubItems[28].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Permanent_Establishment_India = LV.Items[x].SubItems[29].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.TypeofChange = LV.Items[x].SubItems[30].Text;
                        // This overwrites the value computed from column 0 with the raw text of
                        // column 31, which goes through no Class_Util conversion.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.SectionDetail = LV.Items[x].SubItems[31].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LstPartyEmpPANRefNo = LV.Items[x].SubItems[32].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.MovedIndexDD = Class_Util.ConvertInt(LV.Items[x].SubItems[33].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Line30 = LV.Items[x].SubItems[34].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.PANStatus = Class_Util.ConvertInt(LV.Items[x].SubItems[35].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.BaseIndexDD = Class_Util.ConvertInt(LV.Items[x].SubItems[36].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastTDS = Class_Util.ConvertDecimal(LV.Items[x].SubItems[37].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastSurcharge = Class_Util.ConvertDecimal(LV.Items[x].SubItems[38].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastCess = Class_Util.ConvertDecimal(LV.Items[x].SubItems[39].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.Party.LastPartyPANNo = LV.Items[x].SubItems[40].Text;
                        // Columns 41 to 43 are stored as raw text. Unlike the other dates,
                        // DatePayment_FG is not passed through ConvertDate.
                        ccc72c95f1bba1d8094e36646767cbd32.Party.Whether_TDS_Deducted_FG = LV.Items[x].SubItems[41].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.ChallanNumber_FG = LV.Items[x].SubItems[42].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.Party.DatePayment_FG = LV.Items[x].SubItems[43].Text;
                        // As in the other layouts, AddParty is called only after all reads for the
                        // row succeed. With 43 as the highest index, a row with 43 or fewer
                        // subitems never gets here.
                        ccc72c95f1bba1d8094e36646767cbd32.AddParty();
                    }
                }



            }
            catch (Exception objex)
            {
                // Catches whatever the branch loops do not. For 24, 27 and the fallback layout,
                // this includes a failure on any single row. For 26, only failures outside the
                // per-row try reach this point. It is rethrown, so the caller does not go on as
                // if every row was read.
                Class_Util.CreateLog(ref objex, "DeducteeDetailsToEntity", "201, Class Method");
                // A bare throw passes the original exception and its stack trace to the caller,
                // after the log entry above has been written.
                throw;
            }
        }
        #endregion

    }//end class
}
