/*
 * Turns each entry of c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew into one row of a
 * Windows Forms ListView, with one cell per salary, tax, landlord, lender and superannuation
 * value. FillSalaryDetailsNew clears the list and rebuilds it under its guard, so the row at
 * position ik matches entry ik of the collection. Each row first gets a striped background, which
 * its TypeofChange value may then replace. A PANStatus above 1 colours the PAN cell red and sets
 * the shared flag Class_Util.IsInvalidPan. An exception ends the fill early and goes to
 * Class_Util.CreateLog, so callers get no error back and may see a partly built list.
 */
using System;

namespace RevisedReturn.Other
{
    public partial class ClsMethods
    {
        /// <summary>
        /// Fills the list with one row per entry of c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew, and only when
        /// ccd75f8dcd231574241445cfb78f05feb is 24. For any other value the list is left as it is, not even cleared.
        /// Every row gets the same fixed set of columns in the same order, so later code can reach
        /// a column by its index.
        /// </summary>
        public void FillSalaryDetailsNew(ref System.Windows.Forms.ListView LV)
        {

            // Everything from the guard to the last cell runs inside one try, so a failure on any
            // row stops the whole loop. Rows added before the failure stay in the list, and so
            // does the current row with only some of its cells.
            try
            {
                // ik is the loop counter over the collection. Because the list is cleared first,
                // it is also the index of the row just added in LV.Items.
                int ik = 0;
                // chkbatch flips between 0 and 1 on each row to make the alternating stripe: rows
                // 0, 2 and 4 take the blue tint and rows 1, 3 and 5 the grey one. It starts at 0
                // on every call, so the first row starts blue.
                int chkbatch = 0;
                if (ccd75f8dcd231574241445cfb78f05feb == 24)
                {
                    // Clearing before the loop is what lets the later LV.Items[ik] lookup land on
                    // the row built in the same pass; old rows left in place would shift every
                    // index. With an empty collection the loop bound is Count - 1 = -1, the loop
                    // never runs, and the list is left empty.
                    LV.Items.Clear();
                    // The inclusive bound ik <= Count - 1 visits each entry once, from 0 to the
                    // last. With 3 entries, ik takes 0, 1 and 2. Count is read again on each pass,
                    // so a change to the collection during the loop changes how many rows are
                    // built.
                    for (ik = 0; ik <= c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew.Count - 1; ik++)
                    {
                        // The item text is column 0 (EmpSerial). Each SubItems.Add after this
                        // appends the next column, so the order of the calls below fixes the index
                        // of every column.
                        System.Windows.Forms.ListViewItem lst = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].EmpSerial.ToString());

                        if (chkbatch == 0)
                        {
                            // Stripe colour for even rows. It is only a default, because the
                            // TypeofChange check near the end of the loop may overwrite BackColor.
                            lst.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                            chkbatch = 1;
                        }
                        else
                        {
                            // Stripe colour for odd rows; chkbatch is reset so the next row is
                            // blue again.
                            lst.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                            chkbatch = 0;
                        }
                        // Class_Util.IsInvalidPan is shared state that this method only ever sets
                        // to true, never back to false. Once any row with a PANStatus above 1 has
                        // been loaded, the flag stays true after this call, even if the list is
                        // later refilled with rows whose status is 1 or lower. The same test is
                        // repeated at the end of the loop to colour this row's PAN cell.
                        if (Class_Util.ConvertDouble(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANStatus) > 1)
                            Class_Util.IsInvalidPan = true;

                        // Columns 1 to 30 are added without null checks. If any of these values is
                        // a null reference, ToString throws and the catch ends the fill with this
                        // row incomplete.
                        lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].EmpPAN.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem EmpName = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].EmpName.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Empcategory = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].EmpCategory.ToString());
                        // Both period dates use the dd/MM/yyyy pattern, so day and month are
                        // zero-padded: day 5 of month 4 starts with 05/04/.
                        System.Windows.Forms.ListViewItem.ListViewSubItem EmpFrom = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].EmpFrom.ToString("dd/MM/yyyy"));
                        System.Windows.Forms.ListViewItem.ListViewSubItem EmpTo = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].EmpTo.ToString("dd/MM/yyyy"));
                        // Columns 6 to 29 hold the amounts in a fixed order. Index 29, filled by
                        // Whethertaxdeducted_at_higher_rate, is the cell that is blanked again for
                        // INSERT rows further down.
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt16i = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TaxableAmtonwhichtaxdeduct.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt16ir = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].ReportedTaxableAmtonwhichtaxdeduct.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt17i = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TotalSalary.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt17ii = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Deduction16ii.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt17iii = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Deduction16iii.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt17ia = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Deduction16ia.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt17iv = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].IncomeChargeable.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt18a = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].OtherIncome.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt19 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].GrossTotalIncome.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt80CCE = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Ded80CCE.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt80CCF = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Ded80CCF.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt80 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].OtherDeduction.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt111 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TotalDeductionsChapterVIA.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt112 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TotalTaxableIncome.ToString());
                        // Columns 20 to 24 run from IncomeTax through NetIncomeTax. Columns 25 to
                        // 28 hold the tax deposited, the two TDS amounts and Shortfall.
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt113 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].IncomeTax.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt114 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Surcharge.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt115 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Cess.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt116 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Reliefus89.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt117 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NetIncomeTax.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt118 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TotalTaxDeposited.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt19211 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].ReportedAmtofTDSbyPreviousEmployer.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt119 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TotalAmtofTDSbyCurrentEmployer.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt20 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Shortfall.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt21 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Whethertaxdeducted_at_higher_rate.ToString());
                        // Column 30 takes GrossTotalIncome, the same value as column 14, as a
                        // separate cell object, so later code can change either cell without
                        // affecting the other.
                        System.Windows.Forms.ListViewItem.ListViewSubItem Amt300 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].GrossTotalIncome.ToString());
                        // From here to column 58, each value is checked for null and replaced by
                        // an empty cell when missing. Each if/else pair adds exactly one subitem
                        // either way, so column indexes stay the same for every row. Column 31 is
                        // this rent flag and column 32 is the landlord PAN count.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].WhetherRentPaidExceeds1Lakh != null)
                        {
                            lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].WhetherRentPaidExceeds1Lakh.ToString());
                        }
                        else
                        {
                            // An empty string is added rather than skipping the Add. A missing
                            // value still takes up its column, so later fixed positions such as 59
                            // for TypeofChange and 61 for EmpRecordNo stay valid.
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt301 = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TotalNoofLandlordPAN != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt302 = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TotalNoofLandlordPAN.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt303 = lst.SubItems.Add("");
                        }
                        // Columns 33 to 40 are four landlord PAN and name pairs, PAN first and
                        // then name. Landlord n's PAN is at 31 + 2n and the name at 32 + 2n, so
                        // landlord 2 fills columns 35 and 36.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLandlord_1 != null)
                        {
                            lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLandlord_1.ToString());
                        }
                        else
                        {
                            lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLandlord_1 != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt2B = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLandlord_1.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt2A = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLandlord_2 != null)
                        {
                            lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLandlord_2.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt3B = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLandlord_2 != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt4B = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLandlord_2.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt3A = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLandlord_3 != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt4A = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLandlord_3.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt5B = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLandlord_3 != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt6B = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLandlord_3.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt5A = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLandlord_4 != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt6A = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLandlord_4.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt7B = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLandlord_4 != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt8B = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLandlord_4.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt7A = lst.SubItems.Add("");
                        }
                        // Column 41 is the lender interest flag and column 42 the lender PAN
                        // count, mirroring the landlord block above.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].WhetherInterestPaidToLender != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt8A = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].WhetherInterestPaidToLender.ToString());
                        }
                        else
                        {
                            lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TotalNoofLenderPAN != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt10A = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TotalNoofLenderPAN.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt9A = lst.SubItems.Add("");
                        }
                        // Columns 43 to 50 are four lender PAN and name pairs. Lender n is at 41 +
                        // 2n and 42 + 2n, so lender 4 ends at column 50.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLender_1 != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt11A = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLender_1.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt10B = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLender_1 != null)
                        {
                            lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLender_1.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt11B = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLender_2 != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt12B = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLender_2.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt12A = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLender_2 != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt13B = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLender_2.ToString());
                        }
                        else
                        {
                            lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLender_3 != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt13A = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLender_3.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt14B = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLender_3 != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt14A = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLender_3.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt15B = lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLender_4 != null)
                        {
                            lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANofLender_4.ToString());
                        }
                        else
                        {
                            lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLender_4 != null)
                        {
                            lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].NameofLender_4.ToString());
                        }
                        else
                        {
                            lst.SubItems.Add("");
                        }
                        // Columns 51 and 52 open the superannuation block with the trustee flag
                        // and the fund name.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].WhetherContributionPaidbyTrustee != null)
                        {
                            lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].WhetherContributionPaidbyTrustee.ToString());
                        }
                        else
                        {
                            lst.SubItems.Add("");
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Name_Superannuation_fund != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt14CB = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].Name_Superannuation_fund.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt15CB = lst.SubItems.Add("");
                        }
                        // Column 53. A date that formats as 01/01/1900 is shown as an empty cell,
                        // so that stored value and a null both display blank. Any other date is
                        // shown as dd/MM/yyyy.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].ContributionDateFrom != null)
                        {
                            if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].ContributionDateFrom.ToString("dd/MM/yyyy") ==
                                "01/01/1900")
                            {
                                // Blank for the 01/01/1900 value. The cell is still added, so
                                // column 54 keeps its index.
                                System.Windows.Forms.ListViewItem.ListViewSubItem Amt15d = lst.SubItems.Add("");
                            }
                            else
                            {
                                System.Windows.Forms.ListViewItem.ListViewSubItem Amt15c = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].ContributionDateFrom.ToString("dd/MM/yyyy"));
                            }
                        }
                        else
                        {
                            lst.SubItems.Add("");
                        }

                        // Column 54 follows the same rule as column 53, for the end date.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].ContributionDateTo != null)
                        {
                            if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].ContributionDateTo.ToString("dd/MM/yyyy") ==
                                "01/01/1900")
                            {
                                lst.SubItems.Add("");
                            }
                            else
                            {
                                lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].ContributionDateTo.ToString("dd/MM/yyyy"));
                            }
                        }
                        else
                        {
                            lst.SubItems.Add("");
                        }

                        // Columns 55 to 58 hold the repaid contribution, the rate, the tax
                        // deducted and the gross contribution, each blank when null.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].ContributionAmtRepaid != null)
                        {
                            lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].ContributionAmtRepaid.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt15e = lst.SubItems.Add("");
                        }

                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].RateofTaxDeduction != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt15f = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].RateofTaxDeduction.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt15g = lst.SubItems.Add("");
                        }

                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].AmtofTaxDeducted_Superannuationfund != null)
                        {
                            lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].AmtofTaxDeducted_Superannuationfund.ToString());
                        }
                        else
                        {
                            lst.SubItems.Add("");
                        }

                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].GrossTotalAmount_Contribution != null)
                        {
                            System.Windows.Forms.ListViewItem.ListViewSubItem Amt15i = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].GrossTotalAmount_Contribution.ToString());
                        }
                        else
                        {
                            lst.SubItems.Add("");
                        }

                        // Column 59 holds TypeofChange as text. The comparisons below use string
                        // equality, which is exact and case-sensitive, so a lower-case update
                        // matches none of them and the row keeps its stripe colour.
                        lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TypeofChange.ToString());

                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TypeofChange.ToString() == "UPDATE")
                        {
                            // UPDATE rows turn yellow, replacing the stripe set at the top of the
                            // loop.
                            lst.BackColor = System.Drawing.Color.Yellow;

                        }
                        else if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TypeofChange.ToString() == "INSERT")
                        {
                            // Index 29 counts from the item text at 0, so it is the
                            // Whethertaxdeducted_at_higher_rate cell. For INSERT rows that cell is
                            // emptied and the row turns light green. Adding or removing any column
                            // before 29 would move this index onto another value.
                            lst.SubItems[29].Text = "";
                            lst.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TypeofChange.ToString() == "REGULARBONUS")
                        {
                            // REGULARBONUS rows turn orange.
                            lst.BackColor = System.Drawing.Color.Orange;
                        }
                        else if (c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].TypeofChange.ToString() == "SECTION89")
                        {
                            // SECTION89 rows turn red. Any other TypeofChange value leaves the
                            // blue or grey stripe chosen by chkbatch.
                            lst.BackColor = System.Drawing.Color.Red;
                        }
                        // Columns 60 to 64 close the row: an empty cell, EmpRecordNo at 61,
                        // BaseIndexSD at 62, and two empty cells at 63 and 64. Counting the item
                        // text, every fully built row has 65 entries. Nothing in this method
                        // writes to the empty cells later.
                        System.Windows.Forms.ListViewItem.ListViewSubItem A90To96 = lst.SubItems.Add("");
                        // EmpRecordNo and BaseIndexSD are not checked for null, so a null
                        // reference here also ends the fill through the catch, leaving this row
                        // without its last cells.
                        lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].EmpRecordNo.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem BaseIndex = lst.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].BaseIndexSD.ToString());
                        System.Windows.Forms.ListViewItem.ListViewSubItem PrevSD = lst.SubItems.Add("");
                        System.Windows.Forms.ListViewItem.ListViewSubItem CalBy = lst.SubItems.Add("");
                        // Because the list was cleared and one row is added per pass, LV.Items[ik]
                        // is the row lst. SubItems[1] is the EmpPAN cell, which is given a red
                        // foreground when PANStatus converts to more than 1.
                        if (Class_Util.ConvertDouble(c9a0d90906e7174a75d9cf8cc00dea710.ObservSalaryDetailNew[ik].PANStatus) > 1)
                            LV.Items[ik].SubItems[1].ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged through Class_Util.CreateLog with fixed module and
                // method labels and is not rethrown. The caller can tell a failed fill from a
                // complete one only by the rows present.
                RevisedReturn.Class_Util.CreateLog(ref ex, "Modules_DuplicateTandD", "FillSalaryDetails");
            }


        }
    }
}
