/*
 * Copies the Form 27Q challan grid into objClassData and totals the revised tax deducted against
 * one challan. GetChallanData27Q walks every row of lvChallanDetail in order. For each row it
 * fills the fields of objClassData.ChalanDetails from fixed sub-item columns, sets change flags
 * from the text in column 31, and then calls AddChalanDetails. getRevisedDeducted reads the party
 * records back from objClassData.GetParty(), keeps those tied to one challan serial, and adds up
 * amounts according to each record's change flag. Both methods work through the objClassData
 * instance shared by the form, so their results depend on what it holds when they are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WebControl;
using math = System.Math;
using RevisedReturn.BLL;
using unvell;
using Ionic.Zip;
using unvell.ReoGrid.DataFormat;
using MySql.Data.MySqlClient;
using FormResizer;
using System.Web;
using Microsoft.Win32;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27 : Form
    {
        #region For Form 27Q
        /// <summary>
        /// Returns an empty string whenever it finishes; a bad value in a required column ends it
        /// with an exception instead. Columns 0 and 11, and column 16 when Finyear is above 2012,
        /// go through Convert.ToInt32 or Convert.ToDateTime with no empty check, so each of those
        /// cells must hold parseable text. The strType argument plays no part in the result.
        /// </summary>
        public string GetChallanData27Q(string strType, int Finyear)
        {
            // Assigns a fresh empty list on every call, so rows left by an earlier call are
            // discarded before this grid is read again.
            objClassData.ObservChalanDetails = new List<taxDeduction>();
            string msg;
            // Handles rows in grid order, one AddChalanDetails call per row, whether the row is
            // marked as changed or not.
            for (int j = 0; j < lvChallanDetail.Items.Count; j++)
            {
                // Column 31 holds the change type; any non-empty text sends the row down the
                // changed path, and an empty cell sends it to the plain copy in the else branch.
                if (lvChallanDetail.Items[j].SubItems[31].Text != "")
                {
                    // Convert.ToInt32 throws FormatException on empty or non-numeric text, so a
                    // blank serial number stops the whole method part-way through the grid.
                    objClassData.ChalanDetails.SerialNo = Convert.ToInt32(lvChallanDetail.Items[j].SubItems[0].Text);
                    objClassData.ChalanDetails.TaxSection = lvChallanDetail.Items[j].SubItems[1].Text;
                    objClassData.ChalanDetails.RateAmount = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[2].Text);
                    objClassData.ChalanDetails.SurchargeAmount = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[3].Text);
                    objClassData.ChalanDetails.CessAmount = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[4].Text);
                    objClassData.ChalanDetails.InterestAmt = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[5].Text);
                    objClassData.ChalanDetails.OtherAmtthisChallan = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[6].Text);
                    objClassData.ChalanDetails.Latefee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[7].Text);
                    objClassData.ChalanDetails.TotalTaxAmt = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[8].Text);
                    objClassData.ChalanDetails.OthChqno = lvChallanDetail.Items[j].SubItems[9].Text;
                    objClassData.ChalanDetails.BranchCode = lvChallanDetail.Items[j].SubItems[10].Text;
                    // Parsed with Convert.ToDateTime under the current culture; a blank or
                    // unreadable payment date throws.
                    objClassData.ChalanDetails.dateOfPayment = Convert.ToDateTime(lvChallanDetail.Items[j].SubItems[11].Text);
                    objClassData.ChalanDetails.BookEntry = lvChallanDetail.Items[j].SubItems[12].Text;
                    objClassData.ChalanDetails.BranchChallanNo = lvChallanDetail.Items[j].SubItems[13].Text;
                    objClassData.ChalanDetails.VoucherNo = lvChallanDetail.Items[j].SubItems[14].Text;
                    objClassData.ChalanDetails.Remarks = lvChallanDetail.Items[j].SubItems[15].Text;
                    // Only this column is trimmed before the empty test, so a cell holding only
                    // spaces becomes 0 here instead of reaching Convert.ToInt32.
                    if (lvChallanDetail.Items[j].SubItems[33].Text.Trim() == "")
                    {
                        objClassData.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(lvChallanDetail.Items[j].SubItems[33].Text);
                    }
                    // The year decides whether column 16 is read at all: 2013 parses it as the
                    // minor head, while 2012 or earlier stores 0 and ignores the cell.
                    if (Finyear > 2012)
                    {
                        objClassData.ChalanDetails.MinorHead = Convert.ToInt32(lvChallanDetail.Items[j].SubItems[16].Text);
                    }
                    else
                    {
                        objClassData.ChalanDetails.MinorHead = 0;
                    }
                    // A blank count becomes 0, and any other text must parse as an integer. A cell
                    // holding only spaces is not blank by this test and throws in Convert.ToInt32.
                    if (lvChallanDetail.Items[j].SubItems[17].Text == "")
                    {
                        objClassData.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.NoofDeductee = Convert.ToInt32(lvChallanDetail.Items[j].SubItems[17].Text);
                    }
                    // Columns 18 to 25 follow one pattern: an exactly empty cell stores 0, and
                    // anything else goes through Class_Util.ConvertDecimal.
                    if (lvChallanDetail.Items[j].SubItems[18].Text == "")
                    {
                        objClassData.ChalanDetails.TotalAmountofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.TotalAmountofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[18].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[19].Text == "")
                    {
                        objClassData.ChalanDetails.SurchargeofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.SurchargeofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[19].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[20].Text == "")
                    {
                        objClassData.ChalanDetails.EducationCessofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.EducationCessofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[20].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[21].Text == "")
                    {
                        objClassData.ChalanDetails.IntrestAmountofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.IntrestAmountofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[21].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[22].Text == "")
                    {
                        objClassData.ChalanDetails.OtherAmountofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.OtherAmountofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[22].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[23].Text == "")
                    {
                        objClassData.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.TotalTaxDeductedofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[23].Text);
                    }

                    if (lvChallanDetail.Items[j].SubItems[24].Text == "")
                    {
                        objClassData.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.TotalTaxDepositedofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[24].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[25].Text == "")
                    {
                        objClassData.ChalanDetails.LastTotalTDSDeposit = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.LastTotalTDSDeposit = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[25].Text);
                    }
                    // Copied as-is with no empty check, so a blank cell stores an empty branch
                    // code.
                    objClassData.ChalanDetails.LastBranchCode = (lvChallanDetail.Items[j].SubItems[26].Text);
                    // Falls back to the payment date in column 11 when column 27 is blank. A row
                    // with a payment date and no last deposit date gets the same date in both
                    // fields.
                    if (lvChallanDetail.Items[j].SubItems[27].Text == "")
                    {
                        objClassData.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetail.Items[j].SubItems[11].Text);
                    }
                    else
                    {
                        objClassData.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetail.Items[j].SubItems[27].Text);
                    }
                    objClassData.ChalanDetails.LastVoucherNo = lvChallanDetail.Items[j].SubItems[28].Text;
                    // The balance comes from column 30; columns 29 and 32 are not read by this
                    // method.
                    objClassData.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[30].Text);

                    // Stores the raw change-type text; the comparisons below decide the flags.
                    objClassData.ChalanDetails.TypeofChange = lvChallanDetail.Items[j].SubItems[31].Text;

                    // The match is exact and case-sensitive. Only "Update" and "Add New" set
                    // flags. Any other non-empty text leaves Identifier, IsUpdate and IsAddNew
                    // without an assignment in this pass.
                    if (lvChallanDetail.Items[j].SubItems[31].Text == "Update")
                    {
                        // An updated row is marked with IsUpdate 1, IsAddNew 0 and the "RegConove"
                        // identifier.
                        objClassData.ChalanDetails.Identifier = "RegConove";
                        objClassData.ChalanDetails.IsUpdate = 1;
                        objClassData.ChalanDetails.IsAddNew = 0;
                    }
                    else if (lvChallanDetail.Items[j].SubItems[31].Text == "Add New")
                    {
                        // A new row is marked the opposite way, with IsAddNew 1, IsUpdate 0 and
                        // the "DelRowSeries" identifier.
                        objClassData.ChalanDetails.Identifier = "DelRowSeries";
                        objClassData.ChalanDetails.IsAddNew = 1;
                        objClassData.ChalanDetails.IsUpdate = 0;
                    }

                    // Hands over the values just set on ChalanDetails for this row; the next row
                    // then writes into ChalanDetails again.
                    objClassData.AddChalanDetails();
                }
                else
                {
                    // Unchanged rows read the same columns with the same parsing and the same
                    // exception rules as the changed path above. Only the flag handling at the end
                    // differs.
                    objClassData.ChalanDetails.SerialNo = Convert.ToInt32(lvChallanDetail.Items[j].SubItems[0].Text);
                    objClassData.ChalanDetails.TaxSection = lvChallanDetail.Items[j].SubItems[1].Text;
                    objClassData.ChalanDetails.RateAmount = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[2].Text);
                    objClassData.ChalanDetails.SurchargeAmount = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[3].Text);
                    objClassData.ChalanDetails.CessAmount = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[4].Text);
                    objClassData.ChalanDetails.InterestAmt = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[5].Text);
                    objClassData.ChalanDetails.OtherAmtthisChallan = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[6].Text);
                    objClassData.ChalanDetails.Latefee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[7].Text);
                    objClassData.ChalanDetails.TotalTaxAmt = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[8].Text);
                    objClassData.ChalanDetails.OthChqno = lvChallanDetail.Items[j].SubItems[9].Text;
                    objClassData.ChalanDetails.BranchCode = lvChallanDetail.Items[j].SubItems[10].Text;
                    objClassData.ChalanDetails.dateOfPayment = Convert.ToDateTime(lvChallanDetail.Items[j].SubItems[11].Text);
                    objClassData.ChalanDetails.BookEntry = lvChallanDetail.Items[j].SubItems[12].Text;
                    objClassData.ChalanDetails.BranchChallanNo = lvChallanDetail.Items[j].SubItems[13].Text;
                    objClassData.ChalanDetails.VoucherNo = lvChallanDetail.Items[j].SubItems[14].Text;
                    objClassData.ChalanDetails.Remarks = lvChallanDetail.Items[j].SubItems[15].Text;
                    if (lvChallanDetail.Items[j].SubItems[33].Text.Trim() == "")
                    {
                        objClassData.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(lvChallanDetail.Items[j].SubItems[33].Text);
                    }

                    if (Finyear > 2012)
                    {
                        objClassData.ChalanDetails.MinorHead = Convert.ToInt32(lvChallanDetail.Items[j].SubItems[16].Text);
                    }
                    else
                    {
                        objClassData.ChalanDetails.MinorHead = 0;
                    }
                    if (lvChallanDetail.Items[j].SubItems[17].Text == "")
                    {
                        objClassData.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.NoofDeductee = Convert.ToInt32(lvChallanDetail.Items[j].SubItems[17].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[18].Text == "")
                    {
                        objClassData.ChalanDetails.TotalAmountofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.TotalAmountofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[18].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[19].Text == "")
                    {
                        objClassData.ChalanDetails.SurchargeofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.SurchargeofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[19].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[20].Text == "")
                    {
                        objClassData.ChalanDetails.EducationCessofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.EducationCessofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[20].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[21].Text == "")
                    {
                        objClassData.ChalanDetails.IntrestAmountofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.IntrestAmountofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[21].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[22].Text == "")
                    {
                        objClassData.ChalanDetails.OtherAmountofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.OtherAmountofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[22].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[23].Text == "")
                    {
                        objClassData.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.TotalTaxDeductedofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[23].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[24].Text == "")
                    {
                        objClassData.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.TotalTaxDepositedofDeductee = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[24].Text);
                    }
                    if (lvChallanDetail.Items[j].SubItems[25].Text == "")
                    {
                        objClassData.ChalanDetails.LastTotalTDSDeposit = 0;
                    }
                    else
                    {
                        objClassData.ChalanDetails.LastTotalTDSDeposit = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[25].Text);
                    }
                    objClassData.ChalanDetails.LastBranchCode = (lvChallanDetail.Items[j].SubItems[26].Text);
                    if (lvChallanDetail.Items[j].SubItems[27].Text == "")
                    {
                        objClassData.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetail.Items[j].SubItems[11].Text);
                    }
                    else
                    {
                        objClassData.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetail.Items[j].SubItems[27].Text);
                    }
                    objClassData.ChalanDetails.LastVoucherNo = lvChallanDetail.Items[j].SubItems[28].Text;
                    objClassData.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(lvChallanDetail.Items[j].SubItems[30].Text);

                    objClassData.ChalanDetails.TypeofChange = lvChallanDetail.Items[j].SubItems[31].Text;
                    // Both flags and the identifier are set explicitly here, so an unchanged row
                    // always goes out as IsUpdate 0, IsAddNew 0 and an empty identifier.
                    objClassData.ChalanDetails.IsUpdate = 0;
                    objClassData.ChalanDetails.Identifier = "";
                    objClassData.ChalanDetails.IsAddNew = 0;

                    objClassData.AddChalanDetails();
                }
            }
            // No path assigns any other text, so callers always get "" back.
            msg = "";
            return msg;
        }
        /// <summary>
        /// Adds up the revised tax deducted for the challan whose serial is serialnum, using only
        /// party records whose taxdepno matches. Each record counts under the first flag that is
        /// set, checked as IsUpdate, then IsAddNew, then IsDelete. A record with none of these
        /// flags contributes nothing. No matching records gives 0.
        /// </summary>
        public double getRevisedDeducted(int serialnum)
        {
            int sno = serialnum;
            // Where runs lazily, so GetParty() is filtered as the foreach below walks it, and it
            // is walked once.
            var items = objClassData.GetParty().Where(s => s.taxdepno ==sno);
            double Amount=0, updateAmount=0,LastAmount = 0;
            foreach(var s in items)
            {
                if (s.IsUpdate == 1)
                {
                    // An updated record counts only its change: deducted 500 with a previous 300
                    // adds 200. A drop, such as 300 down to 500 earlier, adds a negative amount.
                    // The subtraction happens in the properties' own type before the result is
                    // turned into a double.
                    updateAmount += Convert.ToDouble( s.TotalAmountOfTaxDeducted-s.LastTotalAmountoftax);
                }
                else if(s.IsAddNew==1)
                {
                    // A new record counts its whole deducted amount; with 100 deducted, Amount
                    // grows by 100.
                    Amount += Convert.ToDouble(s.TotalAmountOfTaxDeducted);
                }
                else if (s.IsDelete == 1)
                {
                    // A deleted record counts TotalAmountoftax, which is a different property from
                    // the TotalAmountOfTaxDeducted used for new records. It is added to the same
                    // Amount total.
                    Amount += Convert.ToDouble(s.TotalAmountoftax);
                }
            }
            // LastAmount is never changed after being set to 0. With the records above, the result
            // is 100 + 200 - 0 = 300.
            return (Amount + updateAmount - LastAmount);
        }
        #endregion
    }
}
