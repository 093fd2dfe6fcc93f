/*
 * Drives a summary-and-drill-down view on the revised return form. Choosing a category row in
 * lvSummary rebuilds the columns of lvParticulars and records the active category in three flags,
 * and clicking that row fills lvParticulars from the matching in-memory list. Each particulars row
 * keeps, in a zero-width first column, the index of the same record in the full detail list view.
 * Double-clicking a row uses that index and the flags to switch tabs and select the record. The
 * column layouts and the fill code are keyed by the same category text, so the two must change
 * together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using WebControlCS;

using FormResizer;
using System.Linq;

using System.Net.NetworkInformation;
using System.Runtime.Remoting;
using Ionic.Zip;
using static RevisedReturn.ReturnForms.RevisedReturn24;
using RevisedReturn.ReturnForms.Return24;
using System.Web;
using System.Resources;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn24 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the column layout of lvParticulars and the category flags for the focused summary
        /// row; lvSummary_MouseClick later adds sub-items in the column order chosen here.
        /// </summary>
        private void lvSummary_SelectedIndexChanged()
        {
            // Text that matches no case leaves both the columns and the flags as they were.
            switch (lvSummary.FocusedItem.Text.Trim())
            {
                case "Challan Detail":
                    // The three flags are set so that exactly one is true;
                    // lvParticulars_DoubleClick tests them in turn to pick the target tab.
                    isSalDetNew = true;
                    isSalDet = false;
                    isDedDetNew = false;
                    lvParticulars.Columns.Clear();
                    // Width 0 hides this column, but its text holds the detail list index read on
                    // double-click.
                    lvParticulars.Columns.Add("Index", 0);
                    lvParticulars.Columns.Add("SrNo", 80);
                    lvParticulars.Columns.Add("Total Amt", 150,HorizontalAlignment.Right);
                    ColumnHeader dlr4 = lvParticulars.Columns.Add("BranchCode", 120,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Paymemt Date", 130);
                    lvParticulars.Columns.Add("ChallanNo", 130,HorizontalAlignment.Right);
                    ColumnHeader dlr5 = lvParticulars.Columns.Add("Depositd Amt", 150,HorizontalAlignment.Right);
                    lblParticularsCount.Text = "Challan Detail List";
                    break;
                // Same layout as Challan Detail, plus a trailing balance column.
                case "Challan Balance":
                    isSalDetNew = true;
                    isSalDet = false;
                    isDedDetNew = false;
                    lvParticulars.Columns.Clear();
                    lvParticulars.Columns.Add("Index", 0);
                    lvParticulars.Columns.Add("SrNo", 80);
                    lvParticulars.Columns.Add("Total Amt", 150,HorizontalAlignment.Right);
                    ColumnHeader dlr6 = lvParticulars.Columns.Add("BranchCode", 120,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Paymemt Date", 130);
                    lvParticulars.Columns.Add("ChallanNo", 130,HorizontalAlignment.Right);
                    ColumnHeader dlr7=lvParticulars.Columns.Add("Depositd Amt", 150,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Challan Balance", 150,HorizontalAlignment.Right);
                    lblParticularsCount.Text = "Challan Balance List";
                    break;
                // Salary Detail reuses the challan layout and sets isSalDetNew, so its rows drill
                // down to the challan tab.
                case "Salary Detail":
                    isSalDetNew = true;
                    isSalDet = false;
                    isDedDetNew = false;
                    lvParticulars.Columns.Clear();
                    lvParticulars.Columns.Add("Index", 0);
                    lvParticulars.Columns.Add("SrNo", 80);
                    lvParticulars.Columns.Add("Total Amt", 150,HorizontalAlignment.Right);
                    ColumnHeader dlr8 = lvParticulars.Columns.Add("BranchCode", 120,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Paymemt Date", 130);
                    lvParticulars.Columns.Add("ChallanNo", 130,HorizontalAlignment.Right);
                    ColumnHeader dlr9=lvParticulars.Columns.Add("Depositd Amt", 150,HorizontalAlignment.Right);
                    lblParticularsCount.Text = "Salary Challan List";
                    break;
                // Only the deductee case sets isDedDetNew; "Date Paid" keeps the default column
                // width.
                case "Deductee Detail":
                    isSalDetNew = false;
                    isSalDet = false;
                    isDedDetNew = true;
                    lvParticulars.Columns.Clear();
                    lvParticulars.Columns.Add("Index", 0);
                    lvParticulars.Columns.Add("Section", 50);
                    lvParticulars.Columns.Add("EMP. PAN.", 110);
                    lvParticulars.Columns.Add("Deductee Name", 180);
                    lvParticulars.Columns.Add("Amount Paid", 120,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Date Paid");
                    lvParticulars.Columns.Add("Rate", 70,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Depositd Amt", 120,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("ChallanNo", 100,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Deposit No", 100,HorizontalAlignment.Right);
                    lblParticularsCount.Text = "Deductee Detail List";
                    break;
                // This category sets isSalDet, which sends double-clicks to the salary detail
                // tabs.
                case "SalaryDetailNew":
                    isSalDetNew = false;
                    isSalDet = true;
                    isDedDetNew = false;
                    lvParticulars.Columns.Clear();
                    lvParticulars.Columns.Add("Index", 0);
                    lvParticulars.Columns.Add("SrNo", 50);
                    lvParticulars.Columns.Add("EMP. PAN.", 110);
                    ColumnHeader dlr0 = lvParticulars.Columns.Add("Name", 180);
                    lvParticulars.Columns.Add("GROSS TOTAL INCOME", 120,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("TOTAL EXTRA DEDUCTIONS", 120,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("TOTAL TAXABLE INCOME", 120,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("NET INCOME TAX", 120,HorizontalAlignment.Right);
                    lvParticulars.Columns.Add("Depositd Amt", 120,HorizontalAlignment.Right);
                    ColumnHeader dlr1 = lvParticulars.Columns.Add("SHORTFALL", 120,HorizontalAlignment.Right);
                    lblParticularsCount.Text = "Salary Detail List";
                    break;
            }
        }

        /// <summary>
        /// Fills lvParticulars with rows from the list that matches the focused summary row, in the
        /// columns set by lvSummary_SelectedIndexChanged.
        /// </summary>
        private void lvSummary_MouseClick()
        {
            // Rows are cleared first, so an empty category or an unmatched label leaves the grid
            // empty.
            lvParticulars.Items.Clear();
            
            // The third summary column shows a count in brackets; for example "(0)" stops here
            // with a message, while "(12)" goes on to fill rows.
            if (lvSummary.FocusedItem.SubItems[2].Text.Trim() == "(0)")
            {
                MessageBox.Show("No Records");
                return;
            }

            // These case labels must equal those in lvSummary_SelectedIndexChanged, or the rows
            // will not line up with the columns.
            switch (lvSummary.FocusedItem.Text.Trim())
            {
                case "Challan Detail":
                    foreach (BLL.taxDeduction td in taxDedList)
                    {
                        // The row text is the record's base index, which lands in the hidden Index
                        // column.
                        lvItem = lvParticulars.Items.Add(td.BaseIndexCD.ToString());
                        lvItem.SubItems.Add(td.SerialNo.ToString());
                        lvItem.SubItems.Add(td.TotalTaxAmt.ToString());
                        lvItem.SubItems.Add(td.BranchCode.ToString());
                        lvItem.SubItems.Add(td.dateOfPayment.ToString("dd-MM-yyyy"));
                        lvItem.SubItems.Add(td.BranchChallanNo.ToString());
                        lvItem.SubItems.Add(td.AmountDeducted.ToString());
                    }
                    break;
                case "Challan Balance":
                    foreach (BLL.taxDeduction td in challanBalanceList)
                    {
                        lvItem = lvParticulars.Items.Add(td.BaseIndexCD.ToString());
                        lvItem.SubItems.Add(td.SerialNo.ToString());
                        lvItem.SubItems.Add(td.TotalTaxAmt.ToString());
                        lvItem.SubItems.Add(td.BranchCode.ToString());
                        lvItem.SubItems.Add(td.dateOfPayment.ToString("dd-MM-yyyy"));
                        lvItem.SubItems.Add(td.BranchChallanNo.ToString());
                        lvItem.SubItems.Add(td.AmountDeducted.ToString());
                        // "#0.00" always gives two decimals, so a balance of 12.5 shows as
                        // "12.50".
                        lvItem.SubItems.Add(td.BalanceChallanAmt.ToString("#0.00"));
                    }
                    break;
                case "Salary Detail":
                    foreach(BLL.taxDeduction td in salaryChallanList)
                    {
                        lvItem = lvParticulars.Items.Add(td.BaseIndexCD.ToString());
                        lvItem.SubItems.Add(td.SerialNo.ToString());
                        lvItem.SubItems.Add(td.TotalTaxAmt.ToString());
                        lvItem.SubItems.Add(td.BranchCode.ToString());
                        lvItem.SubItems.Add(td.dateOfPayment.ToString("dd-MM-yyyy"));
                        lvItem.SubItems.Add(td.BranchChallanNo.ToString());
                        lvItem.SubItems.Add(td.AmountDeducted.ToString());
                    }
                    break;
                case "Deductee Detail":
                    // Deductee rows come from party records, not tax deductions, so their index is
                    // BaseIndexDD.
                    foreach (BLL.mstParty mp in deducteeList)
                    {
                        lvItem = lvParticulars.Items.Add(mp.BaseIndexDD.ToString());
                        lvItem.SubItems.Add(mp.TaxSectionGrid.ToString());
                        lvItem.SubItems.Add(mp.PANNo.ToString());
                        lvItem.SubItems.Add(mp.pname.ToString());
                        lvItem.SubItems.Add(mp.AmtOfTax.ToString());
                        lvItem.SubItems.Add(mp.DteAmountPaid.ToString("dd-MM-yyyy"));
                        lvItem.SubItems.Add(mp.RateOfTax.ToString("#0.00"));
                        lvItem.SubItems.Add(mp.TotalAmountoftax.ToString("#0.00"));
                        lvItem.SubItems.Add(mp.ChallanNo.ToString());
                        lvItem.SubItems.Add(mp.taxdepno.ToString());
                    }
                    break;
                case "SalaryDetailNew":
                    // Rows come from salaryDetailList, and the Shortfall value fills the last
                    // column.
                    foreach (BLL.SalaryDetail item in salaryDetailList)
                    {
                        lvItem = lvParticulars.Items.Add(item.BaseIndexSD.ToString());
                        lvItem.SubItems.Add(item.EmpSerial.ToString());
                        lvItem.SubItems.Add(item.EmpPAN.ToString());
                        lvItem.SubItems.Add(item.EmpName.ToString());
                        lvItem.SubItems.Add(item.GrossTotalIncome.ToString());
                        lvItem.SubItems.Add(item.TotalDeductionsChapterVIA.ToString());
                        lvItem.SubItems.Add(item.TotalTaxableIncome.ToString());
                        lvItem.SubItems.Add(item.NetIncomeTax.ToString());
                        lvItem.SubItems.Add(item.TotalTaxDeposited.ToString());
                        lvItem.SubItems.Add(item.Shortfall.ToString());
                    }
                    break;

            }
        }

        /// <summary>
        /// Drills from a particulars row to the same record in its full detail tab, using the index
        /// kept in the row's hidden first column.
        /// </summary>
        private void lvParticulars_DoubleClick(object sender, EventArgs e)
        {
            // Stays -1 unless one of the flag branches reads an index.
            int Index = -1;

            // The first true flag wins; if none is set, the double-click does nothing.
            if (isSalDetNew == true)
            {
                tab24.SelectedTab = tabChallanDetails;
                // Clears the selection of whatever was focused before; when nothing is focused the
                // exception is swallowed and the new selection still goes ahead.
                try
                {
                    lvChallanDetail.FocusedItem.Selected = false;
                }
                catch (Exception) { }
                // For example, a row whose hidden column reads "3" selects
                // lvChallanDetail.Items[3].
                Index = Convert.ToInt32(lvParticulars.FocusedItem.SubItems[0].Text);
                // Focusing, selecting, giving the list focus and scrolling the item into view
                // together make it the highlighted record on the newly shown tab.
                lvChallanDetail.Items[Index].Focused = true;
                lvChallanDetail.Items[Index].Selected = true;
                lvChallanDetail.Select();
                lvChallanDetail.Items[Index].EnsureVisible();
                objClsMethods.MoveScaleDown(lvChallanDetail.Items[Index], 30);
            }
            else if(isDedDetNew)
            {
                tab24.SelectedTab = tabDeducteeDetails;
                try
                {
                    lvDeducteeDetail.FocusedItem.Selected = false;
                }
                catch (Exception) { }
                Index = Convert.ToInt32(lvParticulars.FocusedItem.SubItems[0].Text);
                lvDeducteeDetail.Items[Index].Focused = true;
                lvDeducteeDetail.Items[Index].Selected = true;
                lvDeducteeDetail.Select();
                lvDeducteeDetail.Items[Index].EnsureVisible();
            }
            else if(isSalDet)
            {
                // For the SalaryDetailNew category, the target is lvSalDet when it has rows, and
                // lvSalDetNew otherwise.
                if (lvSalDet.Items.Count > 0)
                {
                    tab24.SelectedTab = tabSalaryDetails;
                    try
                    {
                        lvSalDet.FocusedItem.Selected = false;
                    }
                    catch (Exception) { }
                    Index = Convert.ToInt32(lvParticulars.FocusedItem.SubItems[0].Text);
                    lvSalDet.Items[Index].Focused = true;
                    lvSalDet.Items[Index].Selected = true;
                    lvSalDet.Select();
                    lvSalDet.Items[Index].EnsureVisible();
                }
                else
                {
                    // When both salary lists are empty, no tab is switched and nothing is
                    // selected.
                    if (lvSalDetNew.Items.Count > 0)
                    {
                        tab24.SelectedTab = tabSalaryDetailNew;
                        try
                        {
                            lvSalDetNew.FocusedItem.Selected = false;
                        }
                        catch (Exception) { }
                        Index = Convert.ToInt32(lvParticulars.FocusedItem.SubItems[0].Text);

                        lvSalDetNew.Items[Index].Focused = true;
                        lvSalDetNew.Items[Index].Selected = true;
                        lvSalDetNew.Select();
                        lvSalDetNew.Items[Index].EnsureVisible();
                    }
                }
            }            
        }

        #region "Right Menu creatio for  Challan Detail/Deductee Detail/Salary Detail tabs"

        #region Deductee Details 
        #endregion

        #region Salary Detail


        #endregion

        #region Chellan Detail
        /// <summary>
        /// Shows contextMenuStrip2018 on a right-click over the focused row of lvSalarydetailnew.
        /// </summary>
        private void lvSalarydetailnew_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                System.Drawing.Rectangle selectedItemBounds = lvSalarydetailnew.FocusedItem.Bounds;
                // The menu opens only when the click point lies within the focused item's bounds,
                // so a right-click over another spot shows nothing.
                if (selectedItemBounds.Contains(e.Location))                
                {
                    // Cursor.Position is in screen coordinates, so the menu opens where the
                    // pointer is.
                    contextMenuStrip2018.Show(System.Windows.Forms.Cursor.Position);
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Opens the add-salary dialog, bound to lvSalarydetailnew and this form.
        /// </summary>
        private void mnuAddSalaryDet_Click(object sender, EventArgs e)
        {            
            // A new dialog instance is made on each click and kept in ADDSALNew1.
            ADDSALNew1 = new Return24.AddSalaryDetailsNew();
            // start receives the shared helpers before start1 binds the list view, and both calls
            // come before the dialog is shown.
            ADDSALNew1.start(objClsMethods, objClass_Data);
            ADDSALNew1.start1(ref lvSalarydetailnew,this);
            // ShowDialog is modal, so this form waits until the dialog closes.
            DialogResult dr= ADDSALNew1.ShowDialog();
        }
    }
}
