/*
 * Walks the rows of the lsv_SubRow list view and picks out those with a type-of-change marker in
 * column 59. For each marked row it copies the row's columns onto the shared SalaryDetails object
 * of c2a8e9a39e1a82d99877e7dafc5f317ad, sets the matching change flag and calls
 * AddSalaryDetailsNew. The same SalaryDetails object is reused for every row, so each row's values
 * must be set before the call that hands them on. Rows marked "Add New Record" get sequential
 * record numbers that start just after a base taken from the first deductor detail row. The method
 * returns an empty string on success or the exception message on any failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {

        #region GetSalaryDataNew24Q
        // This function passes the added, updated and deleted salary rows to the business layer
        public string GetSalaryDataNew24Q(int Finyear)
        {
            // Every parse and conversion below runs inside this block, so a bad cell stops the
            // loop and its message is returned. Rows already handed to AddSalaryDetailsNew before
            // the failing row are not undone by this method.
            try
            {
                // To hold the observer 
                c2a8e9a39e1a82d99877e7dafc5f317ad.ObservSalaryDetailNew = new List<SalaryDetail>();

                // Sets the EmpSalaryRecordNo to the last recordNo of the salarydetails table

                double EmpSalaryRecordNoNew = 0;
                // Picks the base for new record numbers from Remark or LastSalaryDetailsRecordNo
                // on the first deductor row. For example, Remark "120" and
                // LastSalaryDetailsRecordNo "100" give a base of 119, while Remark "90" with "100"
                // gives 100. Equal values fall to the else branch.
                if (Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].Remark) > Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].LastSalaryDetailsRecordNo))
                {
                    // One is subtracted because the counter is increased before it is used for an
                    // added row. The first "Add New Record" row then gets exactly the Remark
                    // value, 120 in the example above.
                    EmpSalaryRecordNoNew = Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].Remark) - 1;
                }
                else
                {
                    // With this base the first added row gets LastSalaryDetailsRecordNo plus one,
                    // for example 101 when it is 100.
                    EmpSalaryRecordNoNew = Class_Util.ConvertDouble(A.GlobalData.Data.ObservDeductordetails[0].LastSalaryDetailsRecordNo);
                }

                // Iterating thru each row in the listview showing the salary details

                for (int intCount = 0; intCount < this.lsv_SubRow.Items.Count; intCount++)
                {

                    // Clears the values of the isUpdate,isDelete, IsAddNew and IsPanUpdate fields
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsPANUpdate = 0;
                    // These resets matter because one SalaryDetails object serves every row.
                    // Without them, a flag set for an earlier Delete row would still be 1 when a
                    // later row of another type is sent.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsUpdate = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsAddNew = 0;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsDelete = 0;

                    // Only rows having a type of change are saved

                    if (this.lsv_SubRow.Items[intCount].SubItems[59].Text != "")
                    {
                        // Values are read by fixed column position from 0 to 61. The list view's
                        // column order must match these indexes, or values land in the wrong
                        // properties.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpSerial = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[0].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpPAN = this.lsv_SubRow.Items[intCount].SubItems[1].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpName = this.lsv_SubRow.Items[intCount].SubItems[2].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpCategory = this.lsv_SubRow.Items[intCount].SubItems[3].Text;
                        // Convert.ToDateTime parses with the current culture. It throws on empty
                        // or unparsable text, which ends up as the returned error message.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpFrom = System.Convert.ToDateTime(this.lsv_SubRow.Items[intCount].SubItems[4].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpTo = System.Convert.ToDateTime(this.lsv_SubRow.Items[intCount].SubItems[5].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TaxableAmtonwhichtaxdeduct = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[6].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.ReportedTaxableAmtonwhichtaxdeduct = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[7].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalSalary = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[8].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deduction16ii = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[9].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deduction16iii = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[10].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Deduction16ia = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[11].Text);

                        // The total is rebuilt from columns 9, 10 and 11 instead of being read
                        // from a column, and is formatted with two decimals. For example, 50000 +
                        // 2500 + 0 gives "52500.00".
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Total16Deduction = (Class_Util.ConvertDouble(this.lsv_SubRow.Items[intCount].SubItems[9].Text)
                            + Class_Util.ConvertDouble(this.lsv_SubRow.Items[intCount].SubItems[10].Text)
                            + Class_Util.ConvertDouble(this.lsv_SubRow.Items[intCount].SubItems[11].Text)).ToString("0.00");

                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IncomeChargeable = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[12].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.OtherIncome = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[13].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.GrossTotalIncome = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[14].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80CCE = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[15].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Ded80CCF = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[16].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.OtherDeduction = this.lsv_SubRow.Items[intCount].SubItems[17].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalDeductionsChapterVIA = this.lsv_SubRow.Items[intCount].SubItems[18].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalTaxableIncome = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[19].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IncomeTax = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[20].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Surcharge = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[21].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Cess = this.lsv_SubRow.Items[intCount].SubItems[22].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Reliefus89 = this.lsv_SubRow.Items[intCount].SubItems[23].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NetIncomeTax = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[24].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalTaxDeposited = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[25].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.ReportedAmtofTDSbyPreviousEmployer = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[26].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalAmtofTDSbyCurrentEmployer = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[27].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Shortfall = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[28].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Whethertaxdeducted_at_higher_rate = System.Convert.ToString(this.lsv_SubRow.Items[intCount].SubItems[29].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PreviousGrossTotal = this.lsv_SubRow.Items[intCount].SubItems[30].Text;

                        // The rent, lender and superannuation fields in columns 31 to 58 are
                        // copied only when the deductor's FFinYear is above 2015. That means 2016
                        // and later.
                        if (System.Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) > 2015)
                        {
                            // Unlike the earlier columns, these values are trimmed, so padding
                            // spaces in the cells are not carried into the properties.
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.WhetherRentPaidExceeds1Lakh = this.lsv_SubRow.Items[intCount].SubItems[31].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalNoofLandlordPAN = this.lsv_SubRow.Items[intCount].SubItems[32].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLandlord_1 = this.lsv_SubRow.Items[intCount].SubItems[33].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLandlord_1 = this.lsv_SubRow.Items[intCount].SubItems[34].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLandlord_2 = this.lsv_SubRow.Items[intCount].SubItems[35].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLandlord_2 = this.lsv_SubRow.Items[intCount].SubItems[36].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLandlord_3 = this.lsv_SubRow.Items[intCount].SubItems[37].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLandlord_3 = this.lsv_SubRow.Items[intCount].SubItems[38].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLandlord_4 = this.lsv_SubRow.Items[intCount].SubItems[39].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLandlord_4 = this.lsv_SubRow.Items[intCount].SubItems[40].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.WhetherInterestPaidToLender = this.lsv_SubRow.Items[intCount].SubItems[41].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TotalNoofLenderPAN = this.lsv_SubRow.Items[intCount].SubItems[42].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLender_1 = this.lsv_SubRow.Items[intCount].SubItems[43].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLender_1 = this.lsv_SubRow.Items[intCount].SubItems[44].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLender_2 = this.lsv_SubRow.Items[intCount].SubItems[45].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLender_2 = this.lsv_SubRow.Items[intCount].SubItems[46].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLender_3 = this.lsv_SubRow.Items[intCount].SubItems[47].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLender_3 = this.lsv_SubRow.Items[intCount].SubItems[48].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.PANofLender_4 = this.lsv_SubRow.Items[intCount].SubItems[49].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NameofLender_4 = this.lsv_SubRow.Items[intCount].SubItems[50].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.WhetherContributionPaidbyTrustee = this.lsv_SubRow.Items[intCount].SubItems[51].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Name_Superannuation_fund = this.lsv_SubRow.Items[intCount].SubItems[52].Text.Trim();
                            // A blank cell becomes the date 1/1/1900 through
                            // Class_Util.ConvertDate and does not reach Convert.ToDateTime. This
                            // keeps empty contribution dates from throwing, while non-blank text
                            // must still parse.
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.ContributionDateFrom = this.lsv_SubRow.Items[intCount].SubItems[53].Text.Trim() == "" ? Class_Util.ConvertDate("1/1/1900") : Convert.ToDateTime(this.lsv_SubRow.Items[intCount].SubItems[53].Text.Trim());
                            // Follows the same blank-to-1/1/1900 rule as the start date on the
                            // line above.
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.ContributionDateTo = this.lsv_SubRow.Items[intCount].SubItems[54].Text.Trim() == "" ? Class_Util.ConvertDate("1/1/1900") : Convert.ToDateTime(this.lsv_SubRow.Items[intCount].SubItems[54].Text.Trim());
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.ContributionAmtRepaid = this.lsv_SubRow.Items[intCount].SubItems[55].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.RateofTaxDeduction = this.lsv_SubRow.Items[intCount].SubItems[56].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.AmtofTaxDeducted_Superannuationfund = this.lsv_SubRow.Items[intCount].SubItems[57].Text.Trim();
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.GrossTotalAmount_Contribution = this.lsv_SubRow.Items[intCount].SubItems[58].Text.Trim();

                        }

                        // Column 59 holds the marker tested above. Column 60 is skipped, and the
                        // existing record number comes from column 61.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.TypeofChange = this.lsv_SubRow.Items[intCount].SubItems[59].Text;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.EmpRecordNo = this.lsv_SubRow.Items[intCount].SubItems[61].Text;

                        // The comparisons are exact and case-sensitive. A marker that matches none
                        // of the three strings is still sent below, but with all four flags at 0.
                        if (this.lsv_SubRow.Items[intCount].SubItems[59].Text == "Delete")
                        {
                            // Delete, Add New Record and the PAN update all use this same
                            // Identifier text, so only the flag and TypeofChange tell them apart.
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Identifier = "Only type of change";
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsDelete = 1;
                        }
                        else if (this.lsv_SubRow.Items[intCount].SubItems[59].Text == "Add New Record")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Identifier = "Only type of change";
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsAddNew = 1;
                            // Only added rows consume numbers. With a base of 100 and three "Add
                            // New Record" rows among Delete and PAN rows, the added rows get 101,
                            // 102 and 103 in list order.
                            EmpSalaryRecordNoNew = EmpSalaryRecordNoNew + 1;
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.NewEmpSalaryRecordNo = EmpSalaryRecordNoNew;
                        }
                        else if (this.lsv_SubRow.Items[intCount].SubItems[59].Text == "Enter Valid/Invalid/Blank/(S)PAN")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.Identifier = "Only type of change";
                            c2a8e9a39e1a82d99877e7dafc5f317ad.SalaryDetails.IsPANUpdate = 1;
                        }

                        // The call sits inside the marker check, so unmarked rows never reach the
                        // business layer. It also follows every assignment, because it works from
                        // the current state of the shared SalaryDetails object.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.AddSalaryDetailsNew();
                    }
                }
                // An empty string means success. This is also what is returned when the list view
                // has no rows or none of them is marked.
                return "";
            }
            // Any error returns the error message
            catch (Exception ex)
            {
                // This differs from the empty string returned on success, so the return value
                // tells the caller that a row failed.
                return ex.Message;
            }
        }

        #endregion
    }
}
