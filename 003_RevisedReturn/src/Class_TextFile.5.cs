/*
 * Builds salary detail records from the rows of the MyObservSalaryExcel grid, taking only rows
 * whose change type column is filled in. For each such row the loop copies the grid columns by
 * fixed position into the shared SalaryDetails object. It then sets exactly one action flag and an
 * Identifier from the change type, and calls AddSalaryDetailsNew2018 to take the finished record.
 * Rows marked Add get new record numbers that continue from a starting value read from the first
 * deductor entry before the loop. All work runs inside one try block, so any failure ends the run
 * and is reported through the returned string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Walks every row of the salary grid and stores only rows whose change type (column 90) is
        /// filled in. Stored rows go into MyData.ObservSalaryDetailNew2018, which is recreated here
        /// on each call, so earlier results are dropped. Returns an empty string on success and
        /// the exception message when any exception is caught.
        /// </summary>
        public string GetSalaryDataNew24QNew(int Finyear)
        {
            // The single try covers counter setup, parsing and every AddSalaryDetailsNew2018 call.
            // A bad row therefore stops the whole loop rather than being skipped; rows handled
            // before it have already been passed on.
            try
            {
                // The list is replaced before any row is read, so each call starts from an empty
                // collection.
                c2a8e9a39e1a82d99877e7dafc5f317ad.ObservSalaryDetailNew2018 = new List<SalaryDetail>();

                // i holds the last record number already in use; each Add row increments it before
                // using it, so numbering never restarts within one call.
                double i = 0;

                // Reading index 0 needs at least one deductor entry; if the read fails, the
                // exception message is returned before any row is read. Whichever branch runs, i
                // ends up as the number just before the first new record.
                if (Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].Remark) > Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].LastSalaryDetailsRecordNo))
                {
                    // Remark is treated as the next number to hand out, so one is subtracted. For
                    // example, Remark 10 and LastSalaryDetailsRecordNo 7 give i = 9, and the first
                    // Add row gets 10.
                    i = Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].Remark) - 1;
                }
                else
                {
                    // This branch runs when Remark is not larger, including when the two are
                    // equal. For example, Remark 5 or 7 with LastSalaryDetailsRecordNo 7 gives i =
                    // 7, and the first Add row gets 8.
                    i = Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].LastSalaryDetailsRecordNo);
                }

                // Rows are visited in grid order, and the record numbers given to Add rows follow
                // that order. Each row is indexed up to SubItems[96], so a row with fewer subitems
                // throws ArgumentOutOfRangeException and ends the run through the catch.
                for (int j = 0; j < MyObservSalaryExcel.Items.Count; j++)
                {

                    #region Assigning into List

                    // SalaryDetails is one object reused for every row, so the four flags are
                    // cleared first. Without this, a row would carry a flag left over from the
                    // previous row. Other fields are not cleared and keep their last values until
                    // overwritten.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsPANUpdate = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsUpdate = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsAddNew = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsDelete = 0;

                    // Only an exactly empty change type skips the row. Text made only of spaces is
                    // not equal to "", so such a row is still copied and saved.
                    if (MyObservSalaryExcel.Items[j].SubItems[90].Text != "")
                    {
                        // Every field below is taken by fixed column position. Inserting or
                        // reordering a grid column shifts the meaning of every later index.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpSerial = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[0].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpPAN = MyObservSalaryExcel.Items[j].SubItems[1].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpName = MyObservSalaryExcel.Items[j].SubItems[2].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpCategory = MyObservSalaryExcel.Items[j].SubItems[3].Text;
                        // Convert.ToDateTime parses with the current culture and throws
                        // FormatException on empty or unparsable text. Because of this, the
                        // employment From and To columns must always hold a valid date, unlike the
                        // contribution dates in columns 84 and 85.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpFrom = Convert.ToDateTime(MyObservSalaryExcel.Items[j].SubItems[4].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpTo = Convert.ToDateTime(MyObservSalaryExcel.Items[j].SubItems[5].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.GrossSalary_undersection_171 = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[6].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Valueofperquisites_Us_172 = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[7].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Profitsinlieuofsalary_US_173_asForm12BA = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[8].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.ReportedTaxableAmtonwhichtaxdeduct = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[10].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalSalary = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[11].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.ReportedTaxableAmtonwhichtaxdeduct = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[10].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TravelConcession_us_105 = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[12].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deathcumretirementgratuity_us_1010 = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[13].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.CommutedPension_us_1010A = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[14].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Leavesalaryencashment_us_1010AA = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[15].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.HouseRentallowance_us_1013A = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[16].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.OtherExemption_us_10 = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[17].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalExemption_us_10 = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[18].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deduction16ia = MyObservSalaryExcel.Items[j].SubItems[19].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deduction16ii = MyObservSalaryExcel.Items[j].SubItems[20].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deduction16iii = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[21].Text);
                        // The total is computed from columns 19, 20 and 21 rather than read from a
                        // grid column, and is formatted with two decimals. For example, 50000,
                        // 2400 and 0 give "52400.00"; the "#0" part keeps a leading zero, so 0.5
                        // becomes "0.50".
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Total16Deduction = (Class_Util.ConvertDouble(MyObservSalaryExcel.Items[j].SubItems[19].Text) + Class_Util.ConvertDouble(MyObservSalaryExcel.Items[j].SubItems[20].Text) + Class_Util.ConvertDouble(MyObservSalaryExcel.Items[j].SubItems[21].Text)).ToString("#0.00");
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IncomeChargeable = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[22].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IncomeHouseProperty = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[23].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Income_from_othersources = MyObservSalaryExcel.Items[j].SubItems[24].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.GrossTotalIncome = MyObservSalaryExcel.Items[j].SubItems[25].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80C = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[26].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deductible80C = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[27].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80CCC = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[28].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deductible80CCC = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[29].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80CCD1 = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[30].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deductible80CCD1 = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[31].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80CCD1B = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[32].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deductible80CCD1B = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[33].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80CCD2 = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[34].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.DeductibleCCD2 = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[35].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80D = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[36].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deductible80D = Convert.ToString(MyObservSalaryExcel.Items[j].SubItems[37].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80E = MyObservSalaryExcel.Items[j].SubItems[38].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deductible80E = MyObservSalaryExcel.Items[j].SubItems[39].Text;
                        // From this column on, most values are trimmed before storing. The earlier
                        // text fields keep any leading or trailing spaces exactly as they appear
                        // in the grid.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80G = MyObservSalaryExcel.Items[j].SubItems[40].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Qual80G = MyObservSalaryExcel.Items[j].SubItems[41].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deductible80G = MyObservSalaryExcel.Items[j].SubItems[42].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80TTA = MyObservSalaryExcel.Items[j].SubItems[43].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Qual80TTA = MyObservSalaryExcel.Items[j].SubItems[44].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deductible80TTA = MyObservSalaryExcel.Items[j].SubItems[45].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.OtherDeduction = MyObservSalaryExcel.Items[j].SubItems[46].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.QualChaVIA = MyObservSalaryExcel.Items[j].SubItems[47].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.DeductibleChaVIA = MyObservSalaryExcel.Items[j].SubItems[48].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalDeductionsChapterVIA = MyObservSalaryExcel.Items[j].SubItems[49].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalTaxableIncome = MyObservSalaryExcel.Items[j].SubItems[50].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IncomeTax = MyObservSalaryExcel.Items[j].SubItems[51].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Rebateus87A = MyObservSalaryExcel.Items[j].SubItems[52].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Surcharge = MyObservSalaryExcel.Items[j].SubItems[53].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Cess = MyObservSalaryExcel.Items[j].SubItems[54].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Reliefus89 = MyObservSalaryExcel.Items[j].SubItems[55].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NetIncomeTax = MyObservSalaryExcel.Items[j].SubItems[56].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalAmtofTDSbyCurrentEmployer = MyObservSalaryExcel.Items[j].SubItems[57].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.ReportedAmtofTDSbyPreviousEmployer = MyObservSalaryExcel.Items[j].SubItems[58].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalAmtofTDSforWholeYear = MyObservSalaryExcel.Items[j].SubItems[59].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Shortfall = MyObservSalaryExcel.Items[j].SubItems[60].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Whethertaxdeducted_at_higher_rate = MyObservSalaryExcel.Items[j].SubItems[61].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.WhetherRentPaidExceeds1Lakh = MyObservSalaryExcel.Items[j].SubItems[62].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalNoofLandlordPAN = MyObservSalaryExcel.Items[j].SubItems[63].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLandlord_1 = MyObservSalaryExcel.Items[j].SubItems[64].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLandlord_1 = MyObservSalaryExcel.Items[j].SubItems[65].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLandlord_2 = MyObservSalaryExcel.Items[j].SubItems[66].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLandlord_2 = MyObservSalaryExcel.Items[j].SubItems[67].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLandlord_3 = MyObservSalaryExcel.Items[j].SubItems[68].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLandlord_3 = MyObservSalaryExcel.Items[j].SubItems[69].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLandlord_4 = MyObservSalaryExcel.Items[j].SubItems[70].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLandlord_4 = MyObservSalaryExcel.Items[j].SubItems[71].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.WhetherInterestPaidToLender = MyObservSalaryExcel.Items[j].SubItems[72].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalNoofLenderPAN = MyObservSalaryExcel.Items[j].SubItems[73].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLender_1 = MyObservSalaryExcel.Items[j].SubItems[74].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLender_1 = MyObservSalaryExcel.Items[j].SubItems[75].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLender_2 = MyObservSalaryExcel.Items[j].SubItems[76].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLender_2 = MyObservSalaryExcel.Items[j].SubItems[77].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLender_3 = MyObservSalaryExcel.Items[j].SubItems[78].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLender_3 = MyObservSalaryExcel.Items[j].SubItems[79].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLender_4 = MyObservSalaryExcel.Items[j].SubItems[80].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLender_4 = MyObservSalaryExcel.Items[j].SubItems[81].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.WhetherContributionPaidbyTrustee = MyObservSalaryExcel.Items[j].SubItems[82].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Name_Superannuation_fund = MyObservSalaryExcel.Items[j].SubItems[83].Text.Trim();
                        // An empty contribution start date becomes the fixed date produced by
                        // Class_Util.ConvertDate("01/01/1900") instead of throwing. Non-empty text
                        // is still parsed strictly with Convert.ToDateTime.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.ContributionDateFrom = MyObservSalaryExcel.Items[j].SubItems[84].Text.Trim() == ""? Class_Util.ConvertDate("01/01/1900") : Convert.ToDateTime(MyObservSalaryExcel.Items[j].SubItems[84].Text.Trim());
                        // The end date follows the same rule as the start date. An empty value
                        // gets the fixed date, and any other text must parse.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.ContributionDateTo = MyObservSalaryExcel.Items[j].SubItems[85].Text.Trim() == "" ? Class_Util.ConvertDate("01/01/1900") : Convert.ToDateTime(MyObservSalaryExcel.Items[j].SubItems[85].Text.Trim());
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.ContributionAmtRepaid = MyObservSalaryExcel.Items[j].SubItems[86].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.RateofTaxDeduction = MyObservSalaryExcel.Items[j].SubItems[87].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.AmtofTaxDeducted_Superannuationfund = MyObservSalaryExcel.Items[j].SubItems[88].Text.Trim();
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.GrossTotalAmount_Contribution = MyObservSalaryExcel.Items[j].SubItems[89].Text.Trim();
                        // The change type is stored untrimmed. The comparisons below also use the
                        // raw text and are case-sensitive, so "add" or "Add " match no branch.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TypeofChange = MyObservSalaryExcel.Items[j].SubItems[90].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpRecordNo = MyObservSalaryExcel.Items[j].SubItems[93].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Whether_Opting_Taxation = MyObservSalaryExcel.Items[j].SubItems[96].Text;

                        // A row whose change type matches none of the three values still reaches
                        // AddSalaryDetailsNew2018 with all four flags at 0. Its Identifier and
                        // NewEmpSalaryRecordNo are whatever the shared object held before.
                        if (MyObservSalaryExcel.Items[j].SubItems[90].Text == "Remove")
                        {
                            // Remove rows are keyed by PAN and only set IsDelete; they do not use
                            // or advance the record counter.
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Identifier = "PAN";
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsDelete = 1;
                        }
                        else if (MyObservSalaryExcel.Items[j].SubItems[90].Text == "Add")
                        {
                            // Add rows are the only ones that consume a record number. With i = 9,
                            // the first Add row gets 10 and the second gets 11, even if Remove or
                            // Modify rows fall between them.
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Identifier = "PAN";
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsAddNew = 1;
                            // The counter is advanced before assignment so that the starting value
                            // itself is never reused.
                            i = i + 1;
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NewEmpSalaryRecordNo = i;
                        }
                        else if (MyObservSalaryExcel.Items[j].SubItems[90].Text == "Modify")
                        {
                            // Modify rows are keyed by EMPID and set IsPANUpdate, not IsUpdate.
                            // IsUpdate stays 0 for every row this loop processes.
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Identifier = "EMPID";
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsPANUpdate = 1;
                        }

                        // This call comes after all fields and flags are set for the row. Moving
                        // it earlier would hand over a record that still holds the previous row's
                        // values.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.AddSalaryDetailsNew2018();
                    }
                    #endregion
                }
                // An empty string means success. This includes a grid with no rows or with no
                // filled change types, in which case the recreated list stays empty.
                return "";
            }
            catch (Exception ex)
            {
                // Only the message text is returned, so a caller cannot tell which row or column
                // failed. Records handed over before the failure are not undone here.
                return ex.Message;
            }
        }
    }
}
