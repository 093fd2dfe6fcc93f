/*
 * Runs the context-menu commands of the challan list, the deductee list and the two salary list
 * views on this form, and copies the challan rows into the objclsdata data object. Each edit or
 * delete handler first reads a status column of the focused row ("Added", "Imported", blank or
 * "Invalid"). It then opens a dialog, removes the row, re-marks it or shows a refusal message. The
 * add and edit dialogs receive the shared objClsMethods and objClass_Data, plus the list view by
 * ref and this form. Each removal sets Class_Util.IsEdited and renumbers the serial column, and a
 * challan removal also moves its deductees to the new challan serial. GetChallanData24Q turns
 * every challan row into a challan record, and IsZero scans the records that objclsdata returns
 * for a book-entry value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using RevisedReturn.BLL;
using RevisedReturn.Other;
using RevisedReturn.ReturnForms.Return24;
using RevisedReturn.ReturnForms.Return26;
using WebControl;
using WebControlCS;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn24 : Form
    {
        /// <summary>
        /// Calls the challan edit handler only when column 30 of the focused challan (its type of
        /// change, see GetChallanData24Q) reads "Imported". For any other status the click does
        /// nothing. A focused row is assumed to exist.
        /// </summary>
        private void editToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (lvChallanDetail.FocusedItem.SubItems[30].Text == "Imported")
            {
                editChallanToolStripMenuItem_Click(sender, e);
            }
        }
        /// <summary>
        /// Only a challan whose column 30 reads "Added" can be removed; "Imported", blank and any
        /// other value get the refusal message. After removal the remaining challans are numbered
        /// again from 1, and their deductees follow them.
        /// </summary>
        private void deleteToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (lvChallanDetail.FocusedItem.SubItems[30].Text == "Added")
            {

                DialogResult dialogResult = MessageBox.Show("Do you want to Delete the deductee", "R-eturn Adder", MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.OK)
                {
                    lvChallanDetail.FocusedItem.Remove();
                    Class_Util.IsEdited = true;
                    MessageBox.Show("Deductee successfully deleted", "Information", MessageBoxButtons.OK);

                    // Example: with challans 1, 2 and 3, removing challan 2 leaves rows "1" and
                    // "3". At K = 1, deductees whose column 0 reads "3" become "2", and then the
                    // challan itself becomes "2". The deductees are updated before the challan's
                    // column 0 changes because the match uses the old serial.
                    for (int K = 0; K < lvChallanDetail.Items.Count; K++)
                    {
                        // The deductees of the challan follow its new serial (column 0, and column 11 where it held the same).
                        foreach (ListViewItem deductee in lvDeducteeDetail.Items)
                            if (deductee.Text == lvChallanDetail.Items[K].Text)
                            {
                                // Column 11 is rewritten only when it held the old challan serial.
                                // This test has to run before deductee.Text is overwritten on the
                                // next statement, or it would compare against the new value.
                                if (deductee.SubItems[11].Text == deductee.Text) deductee.SubItems[11].Text = Convert.ToString(K + 1);
                                deductee.Text = Convert.ToString(K + 1);
                            }
                        lvChallanDetail.Items[K].SubItems[0].Text = Convert.ToString(K + 1);
                    }
                }

            }
            else
            {
                DialogResult dialogResult = MessageBox.Show("This factor is imported from e-tds Challan File. Can not be deleted. Please make the data updatable", "Information", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// A new add-deductee dialog object is created on every click. It receives the shared
        /// method and data objects and lvDeducteeDetail by ref together with this form. The dialog
        /// result is not inspected here.
        /// </summary>
        private void addNewToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ADDnewDeductee24 = new AddNewDeductee24();
            ADDnewDeductee24.start(objClsMethods, objClass_Data);
            ADDnewDeductee24.start1(ref lvDeducteeDetail, this);
            DialogResult dr = ADDnewDeductee24.ShowDialog();
        }
        /// <summary>
        /// There are three cases for the focused deductee. If column 15 is "Imported" and column 22
        /// is "Imported" or blank, the user is asked to confirm and the editor opens with strReason
        /// "Imported". Otherwise, if column 22 is not "Imported", the editor opens without a
        /// prompt. Otherwise the row is refused. Example: 15 = "Added" and 22 = "" fail the first
        /// test and open the editor directly.
        /// </summary>
        private void editToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem.SubItems[15].Text.Trim() == "Imported" && (lvDeducteeDetail.FocusedItem.SubItems[22].Text.Trim() == "Imported" || lvDeducteeDetail.FocusedItem.SubItems[22].Text.Trim() == ""))
            {
                DialogResult dialogResult = MessageBox.Show("This factor is imported from e-return file. It will be updatable and mismatching data will be modified. Suggested for PAN of deductee and Invalid BSR Code of deductee", "Information", MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.OK)
                {
                    oEditDeducteeDetail = new EditDeducteeDetail24();
                    oEditDeducteeDetail.start(objClsMethods, objClass_Data);
                    oEditDeducteeDetail.start1(ref lvDeducteeDetail, this);
                    // This marks the edit as coming from the imported path, and it is set before
                    // ShowDialog so it is in place while the dialog runs.
                    oEditDeducteeDetail.strReason = "Imported";
                    DialogResult dr = oEditDeducteeDetail.ShowDialog();
                }
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[22].Text.Trim() != "Imported")
            {
                oEditDeducteeDetail = new EditDeducteeDetail24();
                oEditDeducteeDetail.start(objClsMethods, objClass_Data);
                oEditDeducteeDetail.start1(ref lvDeducteeDetail, this);
                DialogResult dr = oEditDeducteeDetail.ShowDialog();
            }
            else
            {
                DialogResult dialogResult = MessageBox.Show("This factor is imported from e-tds return file. Can not be updated. Please select Can not be updated", "R-eturn Adder", MessageBoxButtons.OKCancel);
            }
        }

        /// <summary>
        /// Only a deductee whose column 22 reads "Added" can be removed. After removal, column 1 is
        /// renumbered 1 to n in the current list order, while column 0, the challan link of each
        /// row, is left as it is.
        /// </summary>
        private void deleteToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem.SubItems[22].Text == "Added")
            {
                DialogResult dialogResult = MessageBox.Show("Do you want to Delete the deductee", "R-eturn Adder", MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.OK)
                {
                    lvDeducteeDetail.FocusedItem.Remove();
                    Class_Util.IsEdited = true;
                    DialogResult dialog = MessageBox.Show("Deductee successfully deleted", "Information", MessageBoxButtons.OK);
                    // Renumbers the deductee serials (column 1); column 0 is the challan of each row.
                    for (int K = 0; K < lvDeducteeDetail.Items.Count; K++)
                    {
                        lvDeducteeDetail.Items[K].SubItems[1].Text = Convert.ToString(K + 1);
                    }
                }
            }
            else
            {
                MessageBox.Show("This factor is imported from e-tds return file. Can not be deleted. Please make the data updatable", "Information", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// The checks run in this order. An "Invalid" value in column 23 wins over everything else.
        /// Next, an "Added" row is refused. Then any status other than "Imported" opens the PAN
        /// editor, and an "Imported" row is refused. Example: 23 = "" and 22 = "" open EditPAN.
        /// </summary>
        private void changePANToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem.SubItems[23].Text == "Invalid")
            {
                DialogResult dr = MessageBox.Show("Invalid BSR Code of the deductee. Please remove it to correct the Challan Details", "R-eturn Adder");
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[22].Text == "Added")
            {
                DialogResult dr = MessageBox.Show("This factor is Added not imported from e-tds file. Product can not verify it's PAN.");
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[22].Text != "Imported")
            {
                oEditStaffPan = new EditPAN();
                // Here start1 is called before start, unlike the other dialogs in this form, which
                // call start first.
                oEditStaffPan.start1(ref lvDeducteeDetail, "RevisedReturn24");
                oEditStaffPan.start(objClsMethods);
                DialogResult dr = oEditStaffPan.ShowDialog();
            }
            else
            {
                DialogResult dialogResult = MessageBox.Show("This factor is imported from e-tds file. Product can not change it's PAN. Please select Convert to Demerit then PAN can be modified", "R-eturn Adder", MessageBoxButtons.OKCancel);
            }
        }

        /// <summary>
        /// The add-salary dialog for lvSalDetNew is created anew on every click and handed the list
        /// by ref and this form.
        /// </summary>
        private void addNewToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            addNewSalaryDetails1 = new AddNewSalaryDetails();
            addNewSalaryDetails1.start(objClsMethods, objClass_Data);
            addNewSalaryDetails1.start1(ref lvSalDetNew, this);
            DialogResult dr = addNewSalaryDetails1.ShowDialog();
        }

        /// <summary>
        /// Rows of lvSalDetNew carry their status in column 59. Only "Added" rows open the editor;
        /// every other value, blank included, is refused.
        /// </summary>
        private void editToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (lvSalDetNew.FocusedItem.SubItems[59].Text != "Added")
            {
                DialogResult dialogResult = MessageBox.Show("This factor is imported from e-tds return file. Can not be updated. Please select Can not be updated", "Information", MessageBoxButtons.OK);
            }
            else
            {
                oEditNewSalaryDetails = new EditNewSalaryDetails();
                oEditNewSalaryDetails.start(objClsMethods, objClass_Data);
                oEditNewSalaryDetails.start1(ref lvSalDetNew, this);
                DialogResult dr = oEditNewSalaryDetails.ShowDialog();
            }
        }

        /// <summary>
        /// For an "Added" row this asks for confirmation, removes the row and renumbers column 0.
        /// For any other row nothing is removed; instead column 59 is set to "Imported" and the row
        /// is painted red.
        /// </summary>
        private void deleteToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            if (lvSalDetNew.FocusedItem.SubItems[59].Text == "Added")
            {
                DialogResult dialogResult = MessageBox.Show("Do you want to Delete the deductee", "R-eturn Adder", MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.OK)
                {
                    lvSalDetNew.FocusedItem.Remove();
                    Class_Util.IsEdited = true;
                    DialogResult dialog = MessageBox.Show("Deductee successfully deleted", "Information", MessageBoxButtons.OK);
                    for (int K = 0; K < lvSalDetNew.Items.Count; K++)
                    {
                        lvSalDetNew.Items[K].SubItems[0].Text = Convert.ToString(K + 1);
                    }
                }
            }
            else
            {
                lvSalDetNew.FocusedItem.SubItems[59].Text = "Imported";
                lvSalDetNew.FocusedItem.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Reverses the "Imported" marking of the focused lvSalDetNew row by clearing column 59 and
        /// restoring the alternating row shade chosen by index parity. For example, index 4 gets
        /// the first shade and index 5 the second. Rows with any other status are left untouched.
        /// </summary>
        private void convertToImportableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (lvSalDetNew.FocusedItem.SubItems[59].Text == "Imported")
            {
                lvSalDetNew.FocusedItem.SubItems[59].Text = "";

                if ((lvSalDetNew.FocusedItem.Index % 2) == 0)
                {
                    lvSalDetNew.FocusedItem.BackColor = Color.FromArgb(219, 229, 241);
                }
                else
                {
                    lvSalDetNew.FocusedItem.BackColor = Color.FromArgb(242, 242, 242);
                }
            }
        }

        /// <summary>
        /// Uses the same add pattern for lvSalDet. The dialog result is discarded.
        /// </summary>
        private void addNewEmployeeDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addSalaryDetails1 = new AddSalaryDetails();
            addSalaryDetails1.start(objClsMethods, objClass_Data);
            addSalaryDetails1.start1(ref lvSalDet, this);
            addSalaryDetails1.ShowDialog();
        }

        /// <summary>
        /// lvSalDet keeps its status in column 27 rather than 59, and only "Added" rows can be
        /// edited.
        /// </summary>
        private void editToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            if (lvSalDet.FocusedItem.SubItems[27].Text != "Added")
            {
                DialogResult dialogResult = MessageBox.Show("This factor is imported from e-tds return file. Can not be updated. Please select Can not be updated", "Information", MessageBoxButtons.OK);
            }
            else
            {
                oEditSalaryDetails = new EditSalaryDetails();
                oEditSalaryDetails.start(objClsMethods, objClass_Data);
                oEditSalaryDetails.start1(ref lvSalDet, this);
                DialogResult dr = oEditSalaryDetails.ShowDialog();
            }
        }

        /// <summary>
        /// Works like the lvSalDetNew delete. "Added" rows are removed after confirmation and
        /// column 0 is renumbered. Other rows get column 27 set to "Imported" and a red background.
        /// </summary>
        private void deleteToolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (lvSalDet.FocusedItem.SubItems[27].Text == "Added")
            {
                DialogResult dialogResult = MessageBox.Show("Do you want to Delete the deductee", "R-eturn Adder", MessageBoxButtons.OKCancel);
                if (dialogResult == DialogResult.OK)
                {
                    lvSalDet.FocusedItem.Remove();
                    Class_Util.IsEdited = true;
                    DialogResult dialog = MessageBox.Show("Deductee successfully deleted", "Information", MessageBoxButtons.OK);
                    for (int K = 0; K < lvSalDet.Items.Count; K++)
                    {
                        lvSalDet.Items[K].SubItems[0].Text = Convert.ToString(K + 1);
                    }
                }
            }
            else
            {
                lvSalDet.FocusedItem.SubItems[27].Text = "Imported";
                lvSalDet.FocusedItem.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Reverses that marking for lvSalDet, using column 27 and the same parity-based shades.
        /// </summary>
        private void convertToImportableToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (lvSalDet.FocusedItem.SubItems[27].Text == "Imported")
            {
                lvSalDet.FocusedItem.SubItems[27].Text = "";

                if ((lvSalDet.FocusedItem.Index % 2) == 0)
                {
                    lvSalDet.FocusedItem.BackColor = Color.FromArgb(219, 229, 241);
                }
                else
                {
                    lvSalDet.FocusedItem.BackColor = Color.FromArgb(242, 242, 242);
                }
            }
        }

        /// <summary>
        /// Walks lvChallanDetail from top to bottom and overwrites the fields of the single
        /// objclsdata.ChalanDetails object with each row's columns. It calls AddChalanDetails once
        /// per row. ObservChalanDetails is replaced by a new empty list at the start of each call.
        /// Finyear only decides whether column 15 is parsed. The returned string is always empty.
        /// </summary>
        public string GetChallanData24Q(Int32 Finyear)
        {
            objclsdata.ObservChalanDetails = new System.Collections.Generic.List<taxDeduction>();
            string str;
            for (int i = 0; i < lvChallanDetail.Items.Count; i++)
            {
                // Columns 0 to 7 and column 10 are converted without an empty check, so each must
                // hold text that Convert accepts. An empty or non-numeric cell throws and ends the
                // loop, and the rows before it have already been added.
                objclsdata.ChalanDetails.SerialNo = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[0].Text);
                if (lvChallanDetail.Items[i].SubItems[33].Text.Trim() == "")
                {
                    objclsdata.ChalanDetails.RateAmount = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[1].Text);
                    objclsdata.ChalanDetails.TaxSection = lvChallanDetail.Items[0].SubItems[33].Text;
                }
                else
                {
                    objclsdata.ChalanDetails.RateAmount = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[1].Text);
                    objclsdata.ChalanDetails.TaxSection = lvChallanDetail.Items[i].SubItems[33].Text;
                }
                objclsdata.ChalanDetails.SurchargeAmount = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[2].Text);
                objclsdata.ChalanDetails.CessAmount = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[3].Text);
                objclsdata.ChalanDetails.InterestAmt = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[4].Text);
                objclsdata.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[5].Text);
                objclsdata.ChalanDetails.Latefee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[6].Text);
                objclsdata.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[7].Text);
                objclsdata.ChalanDetails.OthChqno = lvChallanDetail.Items[i].SubItems[8].Text;
                objclsdata.ChalanDetails.BranchCode = lvChallanDetail.Items[i].SubItems[9].Text;
                objclsdata.ChalanDetails.dateOfPayment = Convert.ToDateTime(lvChallanDetail.Items[i].SubItems[10].Text);
                objclsdata.ChalanDetails.BookEntry = lvChallanDetail.Items[i].SubItems[11].Text;
                objclsdata.ChalanDetails.BranchChallanNo = lvChallanDetail.Items[i].SubItems[12].Text;
                objclsdata.ChalanDetails.VoucherNo = lvChallanDetail.Items[i].SubItems[13].Text;
                objclsdata.ChalanDetails.Remarks = lvChallanDetail.Items[i].SubItems[14].Text;
                // Minor head (column 15) is parsed only when Finyear is above 2012. For 2012 and
                // earlier it is set to 0 and column 15 is not read, so it may be blank.
                if (Finyear > 2012)
                {
                    objclsdata.ChalanDetails.MinorHead = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[15].Text);
                }
                else
                {
                    objclsdata.ChalanDetails.MinorHead = 0;
                }
                // Columns 16 to 24 turn an exactly empty cell into 0. The text is not trimmed, so
                // a cell holding only spaces still goes to Convert and must parse.
                if (lvChallanDetail.Items[i].SubItems[16].Text == "")
                {
                    objclsdata.ChalanDetails.NoofDeductee = 0;
                }
                else
                {
                    objclsdata.ChalanDetails.NoofDeductee = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[16].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[17].Text == "")
                {
                    objclsdata.ChalanDetails.TotalAmountofDeductee = 0;
                }
                else
                {
                    objclsdata.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[17].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[18].Text == "")
                {
                    objclsdata.ChalanDetails.SurchargeofDeductee = 0;
                }
                else
                {
                    objclsdata.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[18].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[19].Text == "")
                {
                    objclsdata.ChalanDetails.EducationCessofDeductee = 0;
                }
                else
                {
                    objclsdata.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[19].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[20].Text == "")
                {
                    objclsdata.ChalanDetails.IntrestAmountofDeductee = 0;
                }
                else
                {
                    objclsdata.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[20].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[21].Text == "")
                {
                    objclsdata.ChalanDetails.OtherAmountofDeductee = 0;
                }
                else
                {
                    objclsdata.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[21].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[22].Text == "")
                {
                    objclsdata.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                }
                else
                {
                    objclsdata.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[22].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[23].Text == "")
                {
                    objclsdata.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                }
                else
                {
                    objclsdata.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[23].Text);
                }
                if (lvChallanDetail.Items[i].SubItems[24].Text == "")
                {
                    objclsdata.ChalanDetails.LastTotalTDSDeposit = 0;
                }
                else
                {
                    objclsdata.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(lvChallanDetail.Items[i].SubItems[24].Text);
                }
                objclsdata.ChalanDetails.LastBranchCode = lvChallanDetail.Items[i].SubItems[25].Text;
                // A blank column 26 falls back to the payment date in column 10, so
                // LastDateOnWhichTaxDeposited always receives a date. For example, 26 = "" copies
                // the column 10 date.
                if (lvChallanDetail.Items[i].SubItems[26].Text == "")
                {
                    objclsdata.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetail.Items[i].SubItems[10].Text);
                }
                else
                {
                    objclsdata.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(lvChallanDetail.Items[i].SubItems[26].Text);
                }
                objclsdata.ChalanDetails.LastVoucherNo = lvChallanDetail.Items[i].SubItems[27].Text;
                // Column 29 goes through Class_Util.ConvertDecimal rather than Convert.ToDecimal.
                // Columns 28 and 31 are not read in this method.
                objclsdata.ChalanDetails.BalanceChallanAmt = Class_Util.ConvertDecimal(lvChallanDetail.Items[i].SubItems[29].Text);
                objclsdata.ChalanDetails.TypeofChange = lvChallanDetail.Items[i].SubItems[30].Text;
                // Unlike columns 16 to 24, column 32 is trimmed before the blank test, so text
                // made only of spaces also yields 0.
                if (lvChallanDetail.Items[i].SubItems[32].Text.Trim() == "")
                {
                    objclsdata.ChalanDetails.ExptDeducteeSrNo = 0;
                }
                else
                {
                    objclsdata.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(lvChallanDetail.Items[i].SubItems[32].Text);
                }
                // The identifier and both flags are reset for every row because ChalanDetails is
                // reused across iterations. Without this reset, a row whose status is neither
                // "Imported" nor "Added" would keep the previous row's values.
                objclsdata.ChalanDetails.Identifier = "";
                objclsdata.ChalanDetails.IsUpdate = 0;
                objclsdata.ChalanDetails.IsAddNew = 0;
                // Example: column 30 "Imported" gives Identifier "Update", IsUpdate 1 and IsAddNew
                // 0. "Added" gives "AddNew", 0 and 1. A blank status keeps "", 0 and 0.
                if (lvChallanDetail.Items[i].SubItems[30].Text == "Imported")
                {
                    objclsdata.ChalanDetails.Identifier = "Update";
                    objclsdata.ChalanDetails.IsUpdate = 1;
                }
                else if (lvChallanDetail.Items[i].SubItems[30].Text == "Added")
                {
                    objclsdata.ChalanDetails.Identifier = "AddNew";
                    objclsdata.ChalanDetails.IsAddNew = 1;
                }
                objclsdata.AddChalanDetails();
            }
            str = "";
            return str;
        }
        /// <summary>
        /// Returns true unless some record from objclsdata.GetChalanDetails has a BookEntry whose
        /// text is exactly "False". The scan stops at the first such record, and an empty sequence
        /// gives true. When the records come from GetChallanData24Q, BookEntry is the text of
        /// challan column 11, so the comparison is case-sensitive against that cell.
        /// </summary>
        private Boolean IsZero()
        {
            Boolean IsZero = true;
            IEnumerable<taxDeduction> EnumC = objclsdata.GetChalanDetails();

            foreach (taxDeduction objchln in EnumC)
            {
                taxDeduction objChln = objchln;
                if (objChln.BookEntry.ToString() == "False")
                {
                    IsZero = false;
                    break;
                }
            }
            return IsZero;
        }


    }
}
