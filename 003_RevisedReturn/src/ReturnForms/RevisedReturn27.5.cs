/*
 * Summarises a revised return on its form, checks the deductor and responsible-person fields, and
 * reacts to the form closing and to a challan being picked. assignDataList adds up the party
 * records that are not deleted and the challan amounts, and writes the totals and row counts into
 * ucDeducteeDetail1. It then runs each field check, and every failed check adds an entry to
 * objMainPage's error list. The closing handler reads and writes the static Class_Util.IsEdited
 * flag, may save through objMainPage, and leaves the main page with the same toolbar state on both
 * paths. The last handler finds the lvChallanDetail row that matches the focused
 * LVUnutilisedChallan row and selects it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.Properties;
using MySql.Data.MySqlClient;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27 : Form
    {
        /// <summary>
        /// Returns nothing. Results are the filled summary boxes and any entries added to
        /// objMainPage's error list. A failed check does not stop the checks that follow it.
        /// </summary>
        private void assignDataList()
        {
            double grossSalary = 0;
            double incomeTaxAnnexureultimate = 0;
            // Reads entry 0, so at least one deductor record must be loaded. fyear and dType are
            // used only by the AIN check at the end.
            string fyear = A.GlobalData.Data.ObservDeductordetails[0].FFinYear;
            string dType = A.GlobalData.Data.ObservDeductordetails[0].DeductorType;

            // Only records with IsDelete equal to 0 are counted. Example: parties with AmtOfTax
            // 1000 and 500, where the second has IsDelete 1, give grossSalary 1000.
            foreach (var rec in objClassData.GetParty().Where(r => r.IsDelete == 0))
            {
                // Each value goes through ToString and then ConvertDouble, so this works whatever
                // the declared type of AmtOfTax or TotalAmountOfTaxDeducted is.
                grossSalary += Class_Util.ConvertDouble(rec.AmtOfTax.ToString());
                incomeTaxAnnexureultimate += Class_Util.ConvertDouble(rec.TotalAmountOfTaxDeducted.ToString());
            }

            // Every challan returned by GetChalanDetails is summed, with no delete filter like the
            // one on parties.
            var TDS_Amt = objClassData.GetChalanDetails().Select(ch => ch.TotalTaxAmt).Sum();

            // Both counts come from the rows the list views show now, not from the data
            // collections.
            double TotalChallanRec = Class_Util.ConvertDouble(lvChallanDetail.Items.Count.ToString());
            double TotalDedutionRec = Class_Util.ConvertDouble(lvDeducteeDetail.Items.Count.ToString());

            // "N2" gives two decimals and group separators for the current culture, for example
            // 1234567.5 becomes "1,234,567.50" under en-US. The deposited total on the next lines
            // uses plain ToString, so its format can differ.
            ucDeducteeDetail1.txtTotalAmountPaid.Text = grossSalary.ToString("N2");
            ucDeducteeDetail1.txtTotalTaxDeducted.Text = incomeTaxAnnexureultimate.ToString("N2");
            ucDeducteeDetail1.txtTotalTaxDeposited.Text = TDS_Amt.ToString();
            ucDeducteeDetail1.txtTotalChallanRecords.Text = TotalChallanRec.ToString();
            ucDeducteeDetail1.txtTotalDeducteeRecords.Text = TotalDedutionRec.ToString();

            #region  Validations

            // Each error records the control's TabIndex, which points back to the field that
            // failed. All errors here use the "Deductor" category and the same source string.
            if (!objPG.CheckTAN(ucDeducteeDetail1.txtTANofDeductor.Text))
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtTANofDeductor.TabIndex, "", "Invalid TAN.",
                    "FuncDeduct27_Add()");
            }
            // The PAN format check is skipped for this one literal value. Any other deductor PAN
            // must pass CheckPAN.
            if (ucDeducteeDetail1.txtPANofDeductor.Text.Trim() != "NAPPP7243J")
            {
                if (!objPG.CheckPAN(ucDeducteeDetail1.txtPANofDeductor.Text))
                {
                    objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtPANofDeductor.TabIndex, "",
                                               "Invalid PAN.", "FuncDeduct27_Add()");
                }
            }

            // Only the trimmed length is checked, so any 10 characters pass and "ABC" fails.
            if (!(ucDeducteeDetail1.txtRespPan.Text.Trim().Length == 10))
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespPan.TabIndex, "", "Invalid Responsible Person PAN.", "FuncDeduct27_Add()");
            }

            // Each of these text checks uses the trimmed text. It fails when that text is blank or
            // longer than the limit, so a 75-character name passes and a 76-character name fails.
            if (ucDeducteeDetail1.txtNameofDeductor.Text.Trim().Length > 75 || ucDeducteeDetail1.txtNameofDeductor.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtNameofDeductor.TabIndex, "", "Name of Deductor cannot be blank and maximum length is 75.",
                    "FuncDeduct27_Add()");
            }
            if (ucDeducteeDetail1.txtBranchDivision.Text.Trim().Length > 75 || ucDeducteeDetail1.txtBranchDivision.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtBranchDivision.TabIndex, "", "Branch / Division cannot be blank and maximum length is 75.",
                    "FuncDeduct27_Add()");
            }
            if (ucDeducteeDetail1.txtFlatDoor.Text.Trim().Length > 25 || ucDeducteeDetail1.txtFlatDoor.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtFlatDoor.TabIndex, "", "Flat / Door / Block cannot be blank and maximum length is 25.",
                    "FuncDeduct27_Add()");
            }
            // A ComboBox reports SelectedIndex -1 when nothing is chosen, which is the case this
            // catches.
            if (Convert.ToInt32(ucDeducteeDetail1.cboState.SelectedIndex) < 0)
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.cboState.TabIndex, "", "Please select State.",
                    "FuncDeduct27_Add()");
            }
            // Only blank input or a length over 6 fails, so a short value such as "12" passes.
            if (ucDeducteeDetail1.txtPIN.Text.Trim().Length > 6 || ucDeducteeDetail1.txtPIN.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtPIN.TabIndex, "", "PIN cannot be blank and maximum length is 6.", "FuncDeduct27_Add()");
            }

            // The deductor STD code and telephone are checked only for blank input, with no length
            // rule.
            if (ucDeducteeDetail1.txtSTDCode.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtSTDCode.TabIndex, "", "STD code cannot be blank.", "FuncDeduct27_Add()");
            }
            if (ucDeducteeDetail1.txtTelephoneNo.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtTelephoneNo.TabIndex, "", "Telephone number cannot be blank.", "FuncDeduct27_Add()");
            }
            if (Convert.ToInt32(ucDeducteeDetail1.cboChangeofAddressDeductor.SelectedIndex) < 0)
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.cboChangeofAddressDeductor.TabIndex, "", "Please Yes or No in Change  of address.", "FuncDeduct27_Add()");
            }
            if (ucDeducteeDetail1.txtRespPersonName.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespPersonName.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespPersonName.TabIndex, "", "Responsible person name cannot be blank and maximum length is 75.", "FuncDeduct27_Add()");
            }
            if (Convert.ToInt32(ucDeducteeDetail1.cboDeductorStatus.SelectedIndex) < 0)
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.cboDeductorStatus.TabIndex, "", "Please select deductor status.", "FuncDeduct27_Add()");
            }
            if (ucDeducteeDetail1.txtRespDesignation.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespDesignation.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespDesignation.TabIndex, "", "Responisble office designtaion cannot be blank and maximum length is 75.", "FuncDeduct27_Add()");
            }

            if (ucDeducteeDetail1.txtRespFlatDoor.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespFlatDoor.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespFlatDoor.TabIndex, "", "Responsible flat/door cannot be blank and maximum length is 75.", "FuncDeduct27_Add()");
            }
            if (Convert.ToInt32(ucDeducteeDetail1.cboRespState.SelectedIndex) < 0)
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.cboRespState.TabIndex, "", "Please select State.",
                    "FuncDeduct27_Add()");
            }
            if (ucDeducteeDetail1.txtRespPin.Text.Trim().Length > 6 || ucDeducteeDetail1.txtRespPin.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespPin.TabIndex, "", "Responsible person pin cannot be blanck and maximum lenght is 6.", "FuncDeduct27_Add()");
            }
            if (ucDeducteeDetail1.txtRespMobileNo.Text.Trim().Length > 10 || ucDeducteeDetail1.txtRespMobileNo.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespMobileNo.TabIndex, "", "Mobile number cannot be blank and maximum length is 10.", "FuncDeduct27_Add()");
            }
            // Length below 2 already covers blank input, so a one-character code such as "0" fails
            // as well.
            if (ucDeducteeDetail1.txtRespSTDCode.Text.Trim().Length < 2 || ucDeducteeDetail1.txtRespSTDCode.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtRespSTDCode.TabIndex, "", "STD code cannot be blank.", "FuncDeduct27_Add()");
            }

            // GSTN is optional, and a blank GSTN skips all of these checks. A GSTN with a blank
            // deductor PAN is always an error.
            if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim() != "" && ucDeducteeDetail1.txtPANofDeductor.Text.Trim() == "")
            {
                objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "",
                    "Invalid GSTN No.", "FuncDeduct27_Add()");
            }
            else if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim() != "" && ucDeducteeDetail1.txtPANofDeductor.Text.Trim() != "")
            {
                // The check for exactly 15 characters keeps Substring(2, 10) in range. The
                // extracted part is characters 3 to 12.
                if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim().Length == 15)
                {
                    string strFetchedPAN = "";
                    strFetchedPAN = ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim().Substring(2, 10);
                    // Only the extracted part is uppercased, while the PAN is compared as typed.
                    // For example, GSTN "12ABCDE1234F1Z1" matches PAN "ABCDE1234F" but not
                    // "abcde1234f".
                    if (strFetchedPAN.Trim().ToUpper() != ucDeducteeDetail1.txtPANofDeductor.Text.Trim())
                        objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "",
                            "Invalid GSTN No.", "FuncDeduct27_Add()");
                }
                else
                    objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "",
                        "Invalid GSTN No.", "FuncDeduct27_Add()");
            }
            // AIN is required only when all three hold: the year converts to more than 2012, the
            // deductor type is "BF" or "BG", and isSTATECDChanged returns true.
            if (Class_Util.ConvertInt(fyear) > 2012)
            {

                if (dType == "BF" || dType == "BG")
                {
                    if (isSTATECDChanged())
                    {
                        if (ucDeducteeDetail1.txtAINNo.Text.Trim() == "")
                        {
                            objMainPage.AddErrorInList("Deductor", ucDeducteeDetail1.txtAINNo.TabIndex, "", "AIN, cannot be blank.", "FuncDeduct27_Add()");
                        }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Does not set e.Cancel, so the form closes whatever happens here, and an exception is
        /// only logged. IsInvalidPan is cleared on every close.
        /// </summary>
        private void frmRRpt15024c_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Class_Util.IsInvalidPan = false;
                if (!Class_Util.IsEdited)
                {
                    // Clears old errors, shows the main panel again and refills its list. Import
                    // and New are left enabled, and the other listed commands are disabled.
                    objMainPage.LVErrorList.Items.Clear();
                    objMainPage.pnlMain.Visible = true;
                    objMainPage.pnlMain.BringToFront();

                    objMainPage.FillListView();

                    objMainPage.tsGenerate.Enabled = false;
                    objMainPage.tsValidate.Enabled = false;
                    objMainPage.tsSearch.Enabled = false;
                    objMainPage.tsseachDeductee.Enabled = false;
                    objMainPage.tsSave.Enabled = false;
                    objMainPage.tsImport.Enabled = true;
                    objMainPage.validateToolStripMenuItem.Enabled = false;
                    objMainPage.generateToolStripMenuItem.Enabled = false;
                    objMainPage.saveToolStripMenuItem.Enabled = false;
                    objMainPage.tsExportToExcel.Enabled = false;
                    objMainPage.tsExcelExport.Enabled = false;
                    objMainPage.ModifiedExportToExcelMenuItem.Enabled = false;
                    objMainPage.newToolStripMenuItem.Enabled = true;
                }
                else
                {
                    // With YesNo buttons, any answer other than No means Yes, which saves and then
                    // resets the main page.
                    System.Windows.Forms.DialogResult ret = MessageBox.Show(@"You Have Made Some Changes In Return And Have Not Saved It." +
                                                                            Environment.NewLine +
                                                                            "Do You Want to Save changes before Close? ",
                        @"RevisedReturn-©SELVOTEC e-Governance Infrastructure Limited, All Rights Reserved",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    // IsEdited is cleared so that the second pass of this handler takes the
                    // unedited branch and does not ask again.
                    if (ret == System.Windows.Forms.DialogResult.No)
                    {
                        Class_Util.IsEdited = false;
                        // Runs this handler once more with IsEdited false, so the second run takes
                        // the first branch and does the reset without saving.
                        frmRRpt15024c_FormClosing(sender, e);
                        return;
                    }
                    // Passes this form's sender and event arguments into the main page's save
                    // handler before the main page is reset.
                    objMainPage.tsSave_Click(sender, e);
                    objMainPage.LVErrorList.Items.Clear();
                    objMainPage.pnlMain.Visible = true;
                    objMainPage.pnlMain.BringToFront();

                    objMainPage.FillListView();

                    objMainPage.tsGenerate.Enabled = false;
                    objMainPage.tsValidate.Enabled = false;
                    objMainPage.tsSearch.Enabled = false;
                    objMainPage.tsseachDeductee.Enabled = false;
                    objMainPage.tsSave.Enabled = false;
                    objMainPage.tsImport.Enabled = true;
                    objMainPage.tsExcelExport.Enabled = false;
                    objMainPage.validateToolStripMenuItem.Enabled = false;
                    objMainPage.generateToolStripMenuItem.Enabled = false;
                    objMainPage.saveToolStripMenuItem.Enabled = false;
                    objMainPage.tsExportToExcel.Enabled = false;
                    objMainPage.tsExcelExport.Enabled = false;
                    objMainPage.ModifiedExportToExcelMenuItem.Enabled = false;
                    objMainPage.newToolStripMenuItem.Enabled = true;
                }
            }
            catch (System.Exception Ex)
            {
                Class_Util.CreateLog(ref Ex, "RevisedReturn27", "frmRRpt15024c_FormClosing");
            }
        }
        /// <summary>
        /// Row 0 of the focused LVUnutilisedChallan item holds a 1-based number, and subtracting 1
        /// gives the index in lvChallanDetail, so "3" selects Items[2]. A missing focused item,
        /// non-numeric text or an index out of range throws and lands in the catch.
        /// </summary>
        private void selecttoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // FocusedItem is null when nothing has focus, in which case there is nothing to deselect.
                if (lvChallanDetail.FocusedItem != null)
                    lvChallanDetail.FocusedItem.Selected = false;
                // Convert.ToInt32 throws on non-numeric text, and that is handled by the catch
                // below.
                int Index = Convert.ToInt32(LVUnutilisedChallan.FocusedItem.SubItems[0].Text) - 1;
                lvChallanDetail.Items[Index].Focused = true;
                lvChallanDetail.Items[Index].Selected = true;
                // Gives the list view focus so the new selection shows highlighted, then scrolls
                // the row into view before MoveScaleDown is applied to it.
                lvChallanDetail.Select();
                lvChallanDetail.Items[Index].EnsureVisible();
                objPG.MoveScaleDown(lvChallanDetail.Items[Index], 30);
            }
            catch (Exception ex)
            {
                // Falls back to the first challan row when lvChallanDetail has any rows.
                if (lvChallanDetail.Items.Count > 0)
                    lvChallanDetail.Items[0].Focused = true;
                // Logs after the fallback focus, so the list still has a focused row when the jump
                // fails.
                Class_Util.CreateLog(ref ex, "RevisedReturn27", "selecttoolStripMenuItem_Click");
            }
        }
    }
}
