/*
 * Handles user actions on a revised 24-return form: activating rows in the two salary list views,
 * Alt-key shortcuts on each tab, and context actions on the deductee list. Activating a salary row
 * first reads a status text column. Rows marked "Mismatch" or "Empty List" only show a message,
 * and any other row opens a modal edit dialog. That dialog gets the shared objClsMethods and
 * objClass_Data objects, the list by reference, and this form. Deductee actions read status
 * sub-items 15, 22 and 23 of the focused item to choose between a notice, a dialog, or resetting
 * fields in place. Refresh runs the deductee status pass and then the salary status pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.ReturnForms.Return24;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn24 : Form
    {

        /// <summary>
        /// Runs when a row of the older salary list is activated. Sub-item 27 holds the row's
        /// status text, and the exact strings "Mismatch" and "Empty List" are matched
        /// case-sensitively without trimming.
        /// </summary>
        private void lvSalDet_ItemActivate(object sender, EventArgs e)
        {
            if (lvSalDet.FocusedItem.SubItems[27].Text == "Mismatch")
            {
                DialogResult R = MessageBox.Show("Amount mismatch. Move/Copy/Edit the deductee to correct BSR code and challan serial number." + Environment.NewLine + "Right click on entry in Salary Details to perform any of these 3 operations", "Information", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else if (lvSalDet.FocusedItem.SubItems[27].Text == "Empty List")
            {
                DialogResult R = MessageBox.Show("Please add Form 24Q of the deductee.", "Information", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
            {
                // A new dialog is built on every activation. start receives the shared method and
                // data objects, then start1 receives the list by reference and this form, and both
                // run before ShowDialog.
                oEditSalaryDetails = new EditSalaryDetails();
                oEditSalaryDetails.start(this.objClsMethods,objClass_Data);                
                oEditSalaryDetails.start1(ref lvSalDet, this);
                // The PAN and employee name boxes are disabled in the dialog, so the employee
                // identity of the row cannot be typed over there.
                oEditSalaryDetails.txtEmpPAN.Enabled = false;
                oEditSalaryDetails.txtNameofEmployee.Enabled = false;
                DialogResult R = oEditSalaryDetails.ShowDialog();
            }
        }

        /// <summary>
        /// Form-level shortcuts: Alt plus a letter calls the same handler as the matching button or
        /// menu item on the selected tab. Comparing KeyCode.ToString() with "A" is the same as
        /// testing for Keys.A. Each call sits in an empty catch, so any exception from the handler
        /// is swallowed and the key press simply does nothing further.
        /// </summary>
        private void RevisedReturn24_KeyDown(object sender, KeyEventArgs e)
        {
            // Challan tab: A adds, D deletes, C copies and G runs button4_Click.
            if (tab24.SelectedTab == tabChallanDetails)
            {
                if (e.Alt == true)
                {
                    if (e.KeyCode.ToString() == "A")
                    {
                        try
                        {
                            btnAdd3_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "D")
                    {
                        try
                        {
                            btnDelete3_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "C")
                    {
                        try
                        {
                            btnCopy3_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "G")
                    {
                        try
                        {
                            button4_Click(sender, e);
                        }
                        catch { }
                    }
                }
            }



            // Deductee tab: A add, D delete, C copy, O processed, G correct mistakes, H reset, E
            // the multiple-PAN undo (menuDeleteTAN_Click) and K move. Only one tab can be selected
            // at a time, so at most one of these tab blocks runs per key press.
            if (tab24.SelectedTab == tabDeducteeDetails)
            {
                if (e.Alt == true)
                {
                    if (e.KeyCode.ToString() == "A")
                    {
                        try
                        {
                            btnAdd_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "D")
                    {
                        try
                        {
                            btnDelete_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "C")
                    {
                        try
                        {
                            btnCopy_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "O")
                    {
                        try
                        {
                            BtnProcessed_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "G")
                    {
                        try
                        {
                            CorrectMistakes_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "H")
                    {
                        try
                        {
                            menuReset__Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "E")
                    {
                        try
                        {
                            menuDeleteTAN_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "K")
                    {
                        try
                        {
                            menuMove_Click(sender, e);
                        }
                        catch { }
                    }
                }
            }

            // New salary tab: G is mapped to button3_Click, while the older salary tab below maps
            // G to button2_Click.
            if (tab24.SelectedTab == tabSalaryDetailNew)
            {
                if (e.Alt == true)
                {
                    if (e.KeyCode.ToString() == "A")
                    {
                        try
                        {
                            btnAdd2_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "D")
                    {
                        try
                        {
                            btnDelete2_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "C")
                    {
                        try
                        {
                            btnCopy2_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "G")
                    {
                        try
                        {
                            button3_Click(sender, e);
                        }
                        catch { }
                    }
                }
            }

            if (tab24.SelectedTab == tabSalaryDetails)
            {
                if (e.Alt == true)
                {
                    if (e.KeyCode.ToString() == "A")
                    {
                        try
                        {
                            btnAdd1_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "D")
                    {
                        try
                        {
                            btnDelete1_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "C")
                    {
                        try
                        {
                            btnCopy1_Click(sender, e);
                        }
                        catch { }
                    }

                    if (e.KeyCode.ToString() == "G")
                    {
                        try
                        {
                            button2_Click(sender, e);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Reset for the focused deductee. A "Matched" row (sub-item 15) whose sub-item 22 is
        /// "Order Number" or blank only gets a notice. "Mismatch" in sub-item 22 returns at once,
        /// and "Quarter In Salary" also only gets a notice. Row data changes only in the final
        /// branch.
        /// </summary>
        private void menuReset__Click(object sender, EventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem.SubItems[15].Text.Trim() == "Matched" && (lvDeducteeDetail.FocusedItem.SubItems[22].Text.Trim() == "Order Number" || lvDeducteeDetail.FocusedItem.SubItems[22].Text.Trim() == ""))
            {
                DialogResult R = MessageBox.Show("This will not delete the already available data in Salary Details.", "Information", System.Windows.Forms.MessageBoxButtons.OKCancel);
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[22].Text.Trim() == "Mismatch")
            {
                return;
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[22].Text.Trim() == "Quarter In Salary")
            {
                DialogResult R = MessageBox.Show("You can edit the details here. In case of issue in validation, please edit Salary Details tab", "Information", System.Windows.Forms.MessageBoxButtons.OKCancel);
            }
            else
            {
                // Sub-items 6 to 10 and 12 become "-1", and sub-item 22 becomes "Order Number". A
                // reset row that is "Matched" in sub-item 15 therefore takes the first branch on a
                // later reset. For example, a row with "Bank" in sub-item 22 is reset once, and a
                // second reset only shows the notice.
                lvDeducteeDetail.FocusedItem.SubItems[6].Text = "-1";
                lvDeducteeDetail.FocusedItem.SubItems[7].Text = "-1";
                lvDeducteeDetail.FocusedItem.SubItems[8].Text = "-1";
                lvDeducteeDetail.FocusedItem.SubItems[9].Text = "-1";
                lvDeducteeDetail.FocusedItem.SubItems[10].Text = "-1";
                lvDeducteeDetail.FocusedItem.SubItems[12].Text = "-1";
                lvDeducteeDetail.FocusedItem.SubItems[22].Text = "Order Number";
                // Sets the shared Class_Util.IsEdited flag so other code can see that the grid was
                // changed.
                Class_Util.IsEdited = true;
                // Colours sub-items 0 to 16 yellow to mark the reset row. Earlier reads already
                // need at least 23 sub-items.
                for (int i = 0; i < 17; i++)
                {
                    lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.Yellow;
                }
            }

        }

        /// <summary>
        /// "Selected" in sub-item 23 stops the action with a message. Only a row whose sub-item 22
        /// is "Quarter In Salary" opens the MultipleUndoPAN dialog, and every other row gets
        /// guidance text.
        /// </summary>
        private void menuDeleteTAN_Click(object sender, EventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem.SubItems[23].Text == "Selected")
            {
                DialogResult R = MessageBox.Show("Remove all ticks under Salary Details tab.", "Information", System.Windows.Forms.MessageBoxButtons.OKCancel);
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[22].Text == "Quarter In Salary")
            {
                // The dialog comes from the Return26 namespace. start1 passes the deductee list by
                // reference with the tag "Return24" before start passes objClsMethods.
                MultipleUndoPAN1 = new ReturnForms.Return26.MultipleUndoPAN();
                MultipleUndoPAN1.start1(ref lvDeducteeDetail, "Return24");
                MultipleUndoPAN1.start(objClsMethods);
                MultipleUndoPAN1.ShowDialog();
            }
            else
            {
                DialogResult R = MessageBox.Show("In case of any problem, select Quarter in Salary option.", "Information", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens MoveDeductee24 with the deductee list by reference and this form. Unlike reset and
        /// undo, no status sub-item is checked first.
        /// </summary>
        private void menuMove_Click(object sender, EventArgs e)
        {
            movedeductee = new MoveDeductee24();
            movedeductee.start(ref lvDeducteeDetail, this);
            DialogResult R = movedeductee.ShowDialog();
        }

        private void lvSalDetNew_ItemActivate(object sender, EventArgs e)
        {
            // The new salary list keeps its status in column 59 instead of column 27, but applies
            // the same rules as lvSalDet.
            if (lvSalDetNew.FocusedItem.SubItems[59].Text == "Mismatch")
            {
                MessageBox.Show("Amount mismatch. Move/Copy/Edit the deductee to correct BSR code and challan serial number." + Environment.NewLine + "Right click on entry in Salary Details to perform any of these 3 operations", "Information", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else if (lvSalDetNew.FocusedItem.SubItems[59].Text == "Empty List")
            {
                DialogResult R = MessageBox.Show("Please add Form 24Q of the deductee.", "Information", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
            {
                // The same sequence as the older list, but with EditNewSalaryDetails and
                // lvSalDetNew: start, then start1, then the identity boxes are locked, then
                // ShowDialog.
                oEditNewSalaryDetails = new EditNewSalaryDetails();
                oEditNewSalaryDetails.start(this.objClsMethods, objClass_Data);
                oEditNewSalaryDetails.start1(ref lvSalDetNew, this);
                oEditNewSalaryDetails.txtEmpPAN.Enabled = false;
                oEditNewSalaryDetails.txtNameofEmployee.Enabled = false;
                DialogResult R = oEditNewSalaryDetails.ShowDialog();
            }
        }

        /// <summary>
        /// Deductee statuses are refreshed before salary statuses.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDeducteeStatus();
            RefreshSalaryStatus();
        }
    }
}
