/*
 * Copies the rows of a salary-details ListView into the SalaryDetails holder of
 * ccc72c95f1bba1d8094e36646767cbd32 and passes each row on through one of its Add methods.
 * SalaryDetailsToEntity picks one of three fixed column layouts from the year in
 * A.GlobalData.Data.strFinYear: up to 2012, above 2017, or 2013 to 2017. For every row it
 * overwrites the same SalaryDetails fields with sub-item texts taken by position. It then calls
 * AddSalaryDetails, AddSalaryDetailsNew2018 or AddSalaryDetailsNew to match the layout, so a row's
 * fields must all be set before its Add call. Any exception inside a row loop ends that loop and
 * is logged through Class_Util.CreateLog instead of reaching the caller.
 */
using System;
using System.Windows.Forms;
using RevisedReturn.BLL;
using MySql.Data.MySqlClient;
using System.Xml.Serialization;

using Microsoft.VisualBasic;
namespace RevisedReturn.Other
{
    public partial class ClsMethods
    {
        /// <summary>
        /// Reads LV only and never reassigns it, so the ref has no effect on the caller's variable.
        /// Rows are taken in Items order from index 0. Each row needs enough sub-items for its
        /// layout: at least 31 (indexes up to 30) for years up to 2012, 97 (up to 96) above 2017,
        /// and 63 (up to 62) for 2013 to 2017. A shorter row throws ArgumentOutOfRangeException and
        /// stops the loop.
        /// </summary>
        public void SalaryDetailsToEntity(ref ListView LV)
        {
            int iLoop;
            // The year test runs outside every try block, so any exception raised while computing
            // it goes to the caller. The branches are tested in order: a year such as 2011 takes
            // this layout, 2019 takes the next, and 2015 (any year from 2013 to 2017) falls
            // through to the final else.
            if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) <= 2012)
            {
                // One try wraps the whole loop. If row k throws, rows 0 to k-1 have already gone
                // through AddSalaryDetails, and row k and every later row are skipped.
                try
                {
                    // With an empty list the bound is -1, so the body never runs and nothing is
                    // added.
                    for (iLoop = 0; iLoop <= LV.Items.Count - 1; iLoop++)
                    {
                        // Each assignment overwrites the single shared SalaryDetails holder. This
                        // loop does not clear it between rows, so any field it leaves unassigned
                        // keeps its earlier value when AddSalaryDetails runs.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpSerial = LV.Items[iLoop].SubItems[0].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpPAN = LV.Items[iLoop].SubItems[1].Text;
                        // PANRef sits at index 2 only in this oldest layout, which moves EmpName
                        // to 3 and shifts the early columns one place right compared with the
                        // other two layouts.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANRef = LV.Items[iLoop].SubItems[2].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpName = LV.Items[iLoop].SubItems[3].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpCategory = LV.Items[iLoop].SubItems[4].Text;
                        // Convert.ToDateTime parses with the current culture and throws
                        // FormatException on blank or unparseable text, which ends the loop for
                        // this row and all later ones.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpFrom = Convert.ToDateTime(LV.Items[iLoop].SubItems[5].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpTo = Convert.ToDateTime(LV.Items[iLoop].SubItems[6].Text);
                        // Amounts are copied as raw cell text, and this method does no numeric
                        // parsing or range check on them.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalSalary = LV.Items[iLoop].SubItems[7].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deduction16ii = LV.Items[iLoop].SubItems[8].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deduction16iii = LV.Items[iLoop].SubItems[9].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Total16Deduction = LV.Items[iLoop].SubItems[10].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.IncomeChargeable = LV.Items[iLoop].SubItems[11].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.OtherIncome = LV.Items[iLoop].SubItems[12].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.GrossTotalIncome = LV.Items[iLoop].SubItems[13].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80CCE = LV.Items[iLoop].SubItems[14].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80CCF = LV.Items[iLoop].SubItems[15].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.OtherDeduction = LV.Items[iLoop].SubItems[16].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalDeductionsChapterVIA = LV.Items[iLoop].SubItems[17].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalTaxableIncome = LV.Items[iLoop].SubItems[18].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.IncomeTax = LV.Items[iLoop].SubItems[19].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Surcharge = LV.Items[iLoop].SubItems[20].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Cess = LV.Items[iLoop].SubItems[21].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Reliefus89 = LV.Items[iLoop].SubItems[22].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NetIncomeTax = LV.Items[iLoop].SubItems[23].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalTaxDeposited = LV.Items[iLoop].SubItems[24].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Shortfall = LV.Items[iLoop].SubItems[25].Text;
                        // The closing fields are read out of column order: the record number comes
                        // from index 29 before the change type from 27, and the base index from 30
                        // is the last column this layout reads.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpRecordNo = LV.Items[iLoop].SubItems[29].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TypeofChange = LV.Items[iLoop].SubItems[27].Text;
                        // BaseIndexSD is the one int field, converted with Class_Util.ConvertInt.
                        // Every other field here takes text, apart from the two employment dates.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.BaseIndexSD = Class_Util.ConvertInt(LV.Items[iLoop].SubItems[30].Text);
                        // Called once per row after all of that row's fields are set. The call
                        // sees whatever SalaryDetails holds at that moment, so it must stay after
                        // the assignments.
                        ccc72c95f1bba1d8094e36646767cbd32.AddSalaryDetails();
                    }
                }
                catch (Exception Excp)
                {
                    // The exception is logged and swallowed, so the caller gets no sign of failure
                    // and cannot tell how many rows were added.
                    Class_Util.CreateLog(ref Excp, "Exception", "SalaryDetailsToEntity");
                }
            }
            else if (Class_Util.ConvertInt(A.GlobalData.Data.strFinYear) > 2017)
            {
                try
                {
                    // Start and end markers are written only in this layout. The end marker
                    // follows the loop inside the try, so a start entry with no end entry means a
                    // row threw.
                    Class_Util.CreateLog("25082017", "SalaryDetailsToEntityStarted");

                    for (iLoop = 0; iLoop <= LV.Items.Count - 1; iLoop++)
                    {
                        // This layout has no PANRef column, so EmpName is at index 2. The sub-item
                        // indexes run up to 96, the widest layout the method reads.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpSerial = LV.Items[iLoop].SubItems[0].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpPAN = LV.Items[iLoop].SubItems[1].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpName = LV.Items[iLoop].SubItems[2].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpCategory = LV.Items[iLoop].SubItems[3].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpFrom = Convert.ToDateTime(LV.Items[iLoop].SubItems[4].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpTo = Convert.ToDateTime(LV.Items[iLoop].SubItems[5].Text);
                        // The fields read from indexes 6 to 8 and 12 to 18 are assigned only in
                        // this layout. The taxable amounts at 9 and 10 also exist in the 2013 to
                        // 2017 layout, but at 6 and 7 there.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.GrossSalary_undersection_171 = LV.Items[iLoop].SubItems[6].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Valueofperquisites_Us_172 = LV.Items[iLoop].SubItems[7].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Profitsinlieuofsalary_US_173_asForm12BA = LV.Items[iLoop].SubItems[8].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TaxableAmtonwhichtaxdeduct = LV.Items[iLoop].SubItems[9].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ReportedTaxableAmtonwhichtaxdeduct = LV.Items[iLoop].SubItems[10].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalSalary = LV.Items[iLoop].SubItems[11].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TravelConcession_us_105 = LV.Items[iLoop].SubItems[12].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deathcumretirementgratuity_us_1010 = LV.Items[iLoop].SubItems[13].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.CommutedPension_us_1010A = LV.Items[iLoop].SubItems[14].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Leavesalaryencashment_us_1010AA = LV.Items[iLoop].SubItems[15].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.HouseRentallowance_us_1013A = LV.Items[iLoop].SubItems[16].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.OtherExemption_us_10 = LV.Items[iLoop].SubItems[17].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalExemption_us_10 = LV.Items[iLoop].SubItems[18].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deduction16ia = LV.Items[iLoop].SubItems[19].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deduction16ii = LV.Items[iLoop].SubItems[20].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deduction16iii = LV.Items[iLoop].SubItems[21].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.IncomeChargeable = LV.Items[iLoop].SubItems[22].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.IncomeHouseProperty = LV.Items[iLoop].SubItems[23].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Income_from_othersources = LV.Items[iLoop].SubItems[24].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.GrossTotalIncome = LV.Items[iLoop].SubItems[25].Text;
                        // Chapter VI-A entries come as a Ded field followed by a Deductible field,
                        // for example Ded80C at 26 and Deductible80C at 27. For 80G, 80TTA and the
                        // other deductions, a Qual field sits between them, making three columns
                        // each (40 to 48).
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80C = LV.Items[iLoop].SubItems[26].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deductible80C = LV.Items[iLoop].SubItems[27].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80CCC = LV.Items[iLoop].SubItems[28].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deductible80CCC = LV.Items[iLoop].SubItems[29].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80CCD1 = LV.Items[iLoop].SubItems[30].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deductible80CCD1 = LV.Items[iLoop].SubItems[31].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80CCD1B = LV.Items[iLoop].SubItems[32].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deductible80CCD1B = LV.Items[iLoop].SubItems[33].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80CCD2 = LV.Items[iLoop].SubItems[34].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.DeductibleCCD2 = LV.Items[iLoop].SubItems[35].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80D = LV.Items[iLoop].SubItems[36].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deductible80D = LV.Items[iLoop].SubItems[37].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80E = LV.Items[iLoop].SubItems[38].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deductible80E = LV.Items[iLoop].SubItems[39].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80G = LV.Items[iLoop].SubItems[40].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Qual80G = LV.Items[iLoop].SubItems[41].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deductible80G = LV.Items[iLoop].SubItems[42].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80TTA = LV.Items[iLoop].SubItems[43].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Qual80TTA = LV.Items[iLoop].SubItems[44].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deductible80TTA = LV.Items[iLoop].SubItems[45].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.OtherDeduction = LV.Items[iLoop].SubItems[46].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.QualChaVIA = LV.Items[iLoop].SubItems[47].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.DeductibleChaVIA = LV.Items[iLoop].SubItems[48].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalDeductionsChapterVIA = LV.Items[iLoop].SubItems[49].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalTaxableIncome = LV.Items[iLoop].SubItems[50].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.IncomeTax = LV.Items[iLoop].SubItems[51].Text;
                        // Rebateus87A is assigned only in this layout, between IncomeTax and
                        // Surcharge.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Rebateus87A = LV.Items[iLoop].SubItems[52].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Surcharge = LV.Items[iLoop].SubItems[53].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Cess = LV.Items[iLoop].SubItems[54].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Reliefus89 = LV.Items[iLoop].SubItems[55].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NetIncomeTax = LV.Items[iLoop].SubItems[56].Text;
                        // This layout fills TotalTaxDeducted and TotalAmtofTDSforWholeYear. The
                        // oldest layout uses TotalTaxDeposited, and the 2013 to 2017 layout uses
                        // TotalTaxDeposited with TotalAmtofTDSbyCurrentEmployer, so a field
                        // mapping changed in one branch does not carry over to the others.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalTaxDeducted = LV.Items[iLoop].SubItems[57].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ReportedAmtofTDSbyPreviousEmployer = LV.Items[iLoop].SubItems[58].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalAmtofTDSforWholeYear = LV.Items[iLoop].SubItems[59].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Shortfall = LV.Items[iLoop].SubItems[60].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Whethertaxdeducted_at_higher_rate = LV.Items[iLoop].SubItems[61].Text;
                        // Landlord and lender details are fixed slots: a flag, a count, then four
                        // PAN and name pairs (64 to 71 and 74 to 81). All eight cells are read
                        // whatever the count says.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.WhetherRentPaidExceeds1Lakh = LV.Items[iLoop].SubItems[62].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalNoofLandlordPAN = LV.Items[iLoop].SubItems[63].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLandlord_1 = LV.Items[iLoop].SubItems[64].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLandlord_1 = LV.Items[iLoop].SubItems[65].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLandlord_2 = LV.Items[iLoop].SubItems[66].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLandlord_2 = LV.Items[iLoop].SubItems[67].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLandlord_3 = LV.Items[iLoop].SubItems[68].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLandlord_3 = LV.Items[iLoop].SubItems[69].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLandlord_4 = LV.Items[iLoop].SubItems[70].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLandlord_4 = LV.Items[iLoop].SubItems[71].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.WhetherInterestPaidToLender = LV.Items[iLoop].SubItems[72].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalNoofLenderPAN = LV.Items[iLoop].SubItems[73].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLender_1 = LV.Items[iLoop].SubItems[74].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLender_1 = LV.Items[iLoop].SubItems[75].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLender_2 = LV.Items[iLoop].SubItems[76].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLender_2 = LV.Items[iLoop].SubItems[77].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLender_3 = LV.Items[iLoop].SubItems[78].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLender_3 = LV.Items[iLoop].SubItems[79].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLender_4 = LV.Items[iLoop].SubItems[80].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLender_4 = LV.Items[iLoop].SubItems[81].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.WhetherContributionPaidbyTrustee = LV.Items[iLoop].SubItems[82].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Name_Superannuation_fund = LV.Items[iLoop].SubItems[83].Text;
                        // A contribution start date that is empty or only whitespace gets the
                        // fixed default produced by Class_Util.ConvertDate instead of being
                        // parsed.
                        if (LV.Items[iLoop].SubItems[84].Text.Trim() == "")
                        {
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ContributionDateFrom = Class_Util.ConvertDate("20140501");
                        }
                        else
                        {
                            // Here the trimmed text is non-empty, so the cell text itself,
                            // untrimmed, goes to Class_Util.ConvertDate.
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ContributionDateFrom = LV.Items[iLoop].SubItems[84].Text == "" ? Class_Util.ConvertDate("20140501") : Class_Util.ConvertDate(LV.Items[iLoop].SubItems[84].Text);
                        }
                        // The end date follows the same rule as the start date, using index 85.
                        if (LV.Items[iLoop].SubItems[85].Text.Trim() == "")
                        {
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ContributionDateTo = Class_Util.ConvertDate("20140501");
                        }
                        else
                        {
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ContributionDateTo = LV.Items[iLoop].SubItems[85].Text == "" ? Class_Util.ConvertDate("20140501") : Class_Util.ConvertDate(LV.Items[iLoop].SubItems[85].Text);
                        }
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ContributionAmtRepaid = LV.Items[iLoop].SubItems[86].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.RateofTaxDeduction = LV.Items[iLoop].SubItems[87].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.AmtofTaxDeducted_Superannuationfund = LV.Items[iLoop].SubItems[88].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.GrossTotalAmount_Contribution = LV.Items[iLoop].SubItems[89].Text;
                        // The change type, record number and base index come from indexes 90, 93
                        // and 94, and the taxation option from 96, the last column. Indexes 91, 92
                        // and 95 are not read.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TypeofChange = LV.Items[iLoop].SubItems[90].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpRecordNo = LV.Items[iLoop].SubItems[93].Text;
                        // As in the other layouts, BaseIndexSD is the one field converted to int.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.BaseIndexSD = Class_Util.ConvertInt(LV.Items[iLoop].SubItems[94].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Whether_Opting_Taxation = LV.Items[iLoop].SubItems[96].Text;
                        // Rows in this layout go to AddSalaryDetailsNew2018 instead of either of
                        // the other Add methods.
                        ccc72c95f1bba1d8094e36646767cbd32.AddSalaryDetailsNew2018();
                    }
                    // Reached only when every row went through without an exception.
                    Class_Util.CreateLog("25082017", "SalaryDetailsToEntityEnded");
                }
                catch (Exception Excp)
                {
                    // All three branches log the same method name, so the log entry alone does not
                    // show which layout failed.
                    Class_Util.CreateLog(ref Excp, "Exception", "SalaryDetailsToEntity");
                }
            }
            else
            {
                try
                {
                    for (iLoop = 0; iLoop <= LV.Items.Count - 1; iLoop++)
                    {
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TypeofChange = LV.Items[iLoop].SubItems[59].Text;
                        // This layout also has no PANRef column. Indexes 0 to 29 are always read,
                        // 31 to 58 only under the year check below, and 59, 61 and 62 close the
                        // row.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpSerial = LV.Items[iLoop].SubItems[0].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpPAN = LV.Items[iLoop].SubItems[1].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpName = LV.Items[iLoop].SubItems[2].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpCategory = LV.Items[iLoop].SubItems[3].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpFrom = Convert.ToDateTime(LV.Items[iLoop].SubItems[4].Text);
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpTo = Convert.ToDateTime(LV.Items[iLoop].SubItems[5].Text);
                        // Unlike the layout above 2017, the taxable amount columns come straight
                        // after the dates, at 6 and 7. Deduction16ia follows 16ii and 16iii here,
                        // at index 11, instead of coming before them.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TaxableAmtonwhichtaxdeduct = LV.Items[iLoop].SubItems[6].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ReportedTaxableAmtonwhichtaxdeduct = LV.Items[iLoop].SubItems[7].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalSalary = LV.Items[iLoop].SubItems[8].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deduction16ii = LV.Items[iLoop].SubItems[9].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deduction16iii = LV.Items[iLoop].SubItems[10].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Deduction16ia = LV.Items[iLoop].SubItems[11].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.IncomeChargeable = LV.Items[iLoop].SubItems[12].Text;
                        // OtherIncome and the 80CCE and 80CCF deductions sit one index higher than
                        // in the oldest layout: OtherIncome is at 12 there and 13 here.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.OtherIncome = LV.Items[iLoop].SubItems[13].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.GrossTotalIncome = LV.Items[iLoop].SubItems[14].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80CCE = LV.Items[iLoop].SubItems[15].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Ded80CCF = LV.Items[iLoop].SubItems[16].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.OtherDeduction = LV.Items[iLoop].SubItems[17].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalDeductionsChapterVIA = LV.Items[iLoop].SubItems[18].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalTaxableIncome = LV.Items[iLoop].SubItems[19].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.IncomeTax = LV.Items[iLoop].SubItems[20].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Surcharge = LV.Items[iLoop].SubItems[21].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Cess = LV.Items[iLoop].SubItems[22].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Reliefus89 = LV.Items[iLoop].SubItems[23].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NetIncomeTax = LV.Items[iLoop].SubItems[24].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalTaxDeposited = LV.Items[iLoop].SubItems[25].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ReportedAmtofTDSbyPreviousEmployer = LV.Items[iLoop].SubItems[26].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalAmtofTDSbyCurrentEmployer = LV.Items[iLoop].SubItems[27].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Shortfall = LV.Items[iLoop].SubItems[28].Text;
                        // Index 30 is not read in this layout. The optional block starts at 31.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Whethertaxdeducted_at_higher_rate = LV.Items[iLoop].SubItems[29].Text;
                        // Within the 2013 to 2017 layout, the landlord, lender and
                        // superannuation-fund columns are read only when the year in the first
                        // observed deductor record is above 2015. That year comes from
                        // A.GlobalData.Data.ObservDeductordetails, not from A.GlobalData.Data.strFinYear.
                        // Convert.ToInt32 throws on a non-numeric year, and indexing [0] throws on
                        // an empty array. Either failure is caught below, and then no further rows
                        // are saved. For the earlier years these fields are not assigned at all.
                        if (Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) > 2015)
                        {
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.WhetherRentPaidExceeds1Lakh = LV.Items[iLoop].SubItems[31].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalNoofLandlordPAN = LV.Items[iLoop].SubItems[32].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLandlord_1 = LV.Items[iLoop].SubItems[33].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLandlord_1 = LV.Items[iLoop].SubItems[34].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLandlord_2 = LV.Items[iLoop].SubItems[35].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLandlord_2 = LV.Items[iLoop].SubItems[36].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLandlord_3 = LV.Items[iLoop].SubItems[37].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLandlord_3 = LV.Items[iLoop].SubItems[38].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLandlord_4 = LV.Items[iLoop].SubItems[39].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLandlord_4 = LV.Items[iLoop].SubItems[40].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.WhetherInterestPaidToLender = LV.Items[iLoop].SubItems[41].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TotalNoofLenderPAN = LV.Items[iLoop].SubItems[42].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLender_1 = LV.Items[iLoop].SubItems[43].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLender_1 = LV.Items[iLoop].SubItems[44].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLender_2 = LV.Items[iLoop].SubItems[45].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLender_2 = LV.Items[iLoop].SubItems[46].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLender_3 = LV.Items[iLoop].SubItems[47].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLender_3 = LV.Items[iLoop].SubItems[48].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.PANofLender_4 = LV.Items[iLoop].SubItems[49].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.NameofLender_4 = LV.Items[iLoop].SubItems[50].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.WhetherContributionPaidbyTrustee = LV.Items[iLoop].SubItems[51].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.Name_Superannuation_fund = LV.Items[iLoop].SubItems[52].Text;
                            // Blank contribution dates get the same fixed default as in the layout
                            // above 2017. Otherwise the cell text is converted by
                            // Class_Util.ConvertDate, which here uses indexes 53 and 54.
                            if (LV.Items[iLoop].SubItems[53].Text.Trim() == "")
                            {
                                ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ContributionDateFrom = Class_Util.ConvertDate("20140501");
                            }
                            else
                            {
                                ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ContributionDateFrom = LV.Items[iLoop].SubItems[53].Text == "" ? Class_Util.ConvertDate("20140501") : Class_Util.ConvertDate(LV.Items[iLoop].SubItems[53].Text);
                            }

                            if (LV.Items[iLoop].SubItems[54].Text.Trim() == "")
                            {
                                ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ContributionDateTo = Class_Util.ConvertDate("20140501");
                            }
                            else
                            {
                                ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ContributionDateTo = LV.Items[iLoop].SubItems[54].Text == "" ? Class_Util.ConvertDate("20140501") : Class_Util.ConvertDate(LV.Items[iLoop].SubItems[54].Text);
                            }
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.ContributionAmtRepaid = LV.Items[iLoop].SubItems[55].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.RateofTaxDeduction = LV.Items[iLoop].SubItems[56].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.AmtofTaxDeducted_Superannuationfund = LV.Items[iLoop].SubItems[57].Text;
                            ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.GrossTotalAmount_Contribution = LV.Items[iLoop].SubItems[58].Text;
                        }
                        // These three reads run whether or not the year check passed, so the
                        // record number, change type and base index are set for every row.
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.EmpRecordNo = LV.Items[iLoop].SubItems[61].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.TypeofChange = LV.Items[iLoop].SubItems[59].Text;
                        ccc72c95f1bba1d8094e36646767cbd32.SalaryDetails.BaseIndexSD = Class_Util.ConvertInt(LV.Items[iLoop].SubItems[62].Text);
                        // AddSalaryDetailsNew gets fresh landlord, lender and fund fields only
                        // when the year check passed. Otherwise this method leaves those fields as
                        // the shared holder last had them.
                        ccc72c95f1bba1d8094e36646767cbd32.AddSalaryDetailsNew();
                    }
                }
                catch (Exception Excp)
                {
                    Class_Util.CreateLog(ref Excp, "Exception", "SalaryDetailsToEntity");
                }
            }
        }
    }
}
