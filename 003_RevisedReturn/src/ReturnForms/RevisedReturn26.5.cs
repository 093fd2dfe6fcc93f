/*
 * Handles this return form's closing, its Alt-key shortcuts and several row-level actions on the
 * challan and deductee lists. On close it may save through the main window's save handler, then
 * resets that window to its list panel with most commands disabled. Challan_Refresh and
 * Deductee_Refresh copy the matching record from the shared challan or party collection back into
 * the focused list row and restore its stripe colour. The deductee handlers edit row text directly
 * and read the status in column 27 to decide what is allowed. The shared flag Class_Util.IsEdited
 * links these: blanking a deductee sets it, and closing reads it to decide whether to ask about
 * saving.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.ReturnForms.Return26;
using Microsoft.VisualBasic;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn26 : Form
    {
        #region SWITCHCASE

        /// <summary>
        /// Never sets e.Cancel, so the form closes whichever answer is given. Each path that
        /// completes without an exception ends the same way: the main window's panel is shown and
        /// refilled, and every listed toolbar and menu command is disabled except Import and New.
        /// </summary>
        private void RevisedReturn26_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Reset on every close, including the second pass made after a No answer below.
                Class_Util.IsInvalidPan = false;
                if (Class_Util.IsEdited == false)
                {
                    // The error entries left from this return are cleared before FillListView
                    // refills the main panel, so they are not shown against the refreshed list.
                    c90f7365f0cb9b7f9b1218d752169bf47.LVErrorList.Items.Clear();
                    c90f7365f0cb9b7f9b1218d752169bf47.pnlMain.Visible = true;
                    c90f7365f0cb9b7f9b1218d752169bf47.pnlMain.BringToFront();
                    c90f7365f0cb9b7f9b1218d752169bf47.FillListView();

                    c90f7365f0cb9b7f9b1218d752169bf47.tsGenerate.Enabled = false;
                    c90f7365f0cb9b7f9b1218d752169bf47.tsSearch.Enabled = false;
                    c90f7365f0cb9b7f9b1218d752169bf47.tsseachDeductee.Enabled = false;
                    c90f7365f0cb9b7f9b1218d752169bf47.tsValidate.Enabled = false;
                    c90f7365f0cb9b7f9b1218d752169bf47.tsSave.Enabled = false;

                    c90f7365f0cb9b7f9b1218d752169bf47.tsImport.Enabled = true;

                    c90f7365f0cb9b7f9b1218d752169bf47.tsExportToExcel.Enabled = false;
                    c90f7365f0cb9b7f9b1218d752169bf47.tsExcelExport.Enabled = false;
                    c90f7365f0cb9b7f9b1218d752169bf47.ModifiedExportToExcelMenuItem.Enabled = false;
                    c90f7365f0cb9b7f9b1218d752169bf47.validateToolStripMenuItem.Enabled = false;
                    c90f7365f0cb9b7f9b1218d752169bf47.generateToolStripMenuItem.Enabled = false;
                    c90f7365f0cb9b7f9b1218d752169bf47.saveToolStripMenuItem.Enabled = false;
                    c90f7365f0cb9b7f9b1218d752169bf47.newToolStripMenuItem.Enabled = true;
                }
                else
                {
                    // YesNo offers only two answers, so anything other than No is treated as Yes
                    // and goes on to save.
                    DialogResult a = MessageBox.Show("Changes detected, Do you want to save?", "Revised Return Utility", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (a == DialogResult.No)
                    {
                        // The flag is cleared so that the second pass of this handler takes the
                        // unedited branch and resets the main window
                        // instead of asking a second time.
                        Class_Util.IsEdited = false;
                        RevisedReturn26_FormClosing(sender, e);
                    }
                    else
                    {
                        // Saving goes through the main window's toolbar handler, passed this
                        // closing event's sender and arguments; the reset that follows repeats the
                        // unedited branch step for step. If the save throws, the catch below logs
                        // it and the main window is not reset.
                        c90f7365f0cb9b7f9b1218d752169bf47.tsSave_Click(sender, e);

                        c90f7365f0cb9b7f9b1218d752169bf47.LVErrorList.Items.Clear();
                        c90f7365f0cb9b7f9b1218d752169bf47.pnlMain.Visible = true;
                        c90f7365f0cb9b7f9b1218d752169bf47.pnlMain.BringToFront();
                        c90f7365f0cb9b7f9b1218d752169bf47.FillListView();

                        c90f7365f0cb9b7f9b1218d752169bf47.tsGenerate.Enabled = false;
                        c90f7365f0cb9b7f9b1218d752169bf47.tsValidate.Enabled = false;
                        c90f7365f0cb9b7f9b1218d752169bf47.tsSearch.Enabled = false;
                        c90f7365f0cb9b7f9b1218d752169bf47.tsseachDeductee.Enabled = false;
                        c90f7365f0cb9b7f9b1218d752169bf47.tsSave.Enabled = false;

                        c90f7365f0cb9b7f9b1218d752169bf47.tsImport.Enabled = true;

                        c90f7365f0cb9b7f9b1218d752169bf47.tsExportToExcel.Enabled = false;
                        c90f7365f0cb9b7f9b1218d752169bf47.tsExcelExport.Enabled = false;
                        c90f7365f0cb9b7f9b1218d752169bf47.ModifiedExportToExcelMenuItem.Enabled = false;
                        c90f7365f0cb9b7f9b1218d752169bf47.validateToolStripMenuItem.Enabled = false;
                        c90f7365f0cb9b7f9b1218d752169bf47.generateToolStripMenuItem.Enabled = false;
                        c90f7365f0cb9b7f9b1218d752169bf47.saveToolStripMenuItem.Enabled = false;
                        c90f7365f0cb9b7f9b1218d752169bf47.newToolStripMenuItem.Enabled = true;


                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in either branch is only logged under this handler's code; the close
                // itself still goes ahead.
                Class_Util.CreateLog(ref ex, "Sample.Revised_26_FormClosing", "HA-048");
            }
        }

        /// <summary>
        /// Treats the first column of the focused unutilised-challan row as a 1-based row number
        /// into lvChallanDetail: a value of 3 gives n = 2 and jumps to the third challan row.
        /// </summary>
        private void LVDuplicateChallan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The old focused row is deselected first so it is not left highlighted alongside
                // the row jumped to.
                if (this.lvChallanDetail.FocusedItem != null)
                    this.lvChallanDetail.FocusedItem.Selected = false;
                // A missing focused row, empty or non-numeric text, or a number outside 1 to the
                // row count throws here or on the next line and lands in the catch.
                int n = Convert.ToInt32(this.LVUnutilisedChallan.FocusedItem.SubItems[0].Text) - 1;
                this.lvChallanDetail.Items[n].Focused = true;
                this.lvChallanDetail.Items[n].Selected = true;
                // Select makes the challan list the active control so the chosen row shows as
                // current; EnsureVisible then scrolls it into view before MoveScaleDown is applied
                // with 30.
                this.lvChallanDetail.Select();
                this.lvChallanDetail.Items[n].EnsureVisible();
                c25fa1a62ad6cc0fc13857e4bc3b901ab.MoveScaleDown(lvChallanDetail.Items[n], 30);
            }
            catch (Exception ex)
            {
                // On failure, focus falls back to the first challan row when the list has any
                // rows.
                if (this.lvChallanDetail.Items.Count > 0)
                    this.lvChallanDetail.Items[0].Focused = true;
                Class_Util.CreateLog(ref ex, "Sample.Revised_26_LVDuplicateChallan_SelectedIndexChanged", "HA-094");
            }
        }

        /// <summary>
        /// Finds the record for the focused challan row and rewrites the row's visible cells from
        /// it; columns 17 to 20, 23 to 29 and 32 onward are left as they were. With no try/catch
        /// here, a null FocusedItem or a row with fewer than 38 cells throws to the caller.
        /// </summary>
        void Challan_Refresh()
        {
            // Column 37 holds the challan's BaseIndexCD, the key back into the saved challan
            // collection; if it matches nothing, the row is left as it is.
            var A = c3872f61849244e6cb5c143b2f27efd93.ObservChalanDetails.Where(IsFocusedChallan)
            .FirstOrDefault();

            if (A != null)
            {
                this.lvChallanDetail.FocusedItem.SubItems[0].Text = Convert.ToString(A.SerialNo);
                // Column 37 is also read as a row position into the code snapshot from
                // getChallanCode, so that snapshot must exist and be at least that long before
                // this runs; a BaseIndexCD of 4 reads the fifth code.
                this.lvChallanDetail.FocusedItem.SubItems[1].Text = c014c323561bad14d5a2f2daff02b2853[Class_Util.ConvertInt(this.lvChallanDetail.FocusedItem.SubItems[37].Text)].ToString();
                // Money fields use the two-decimal pattern, so 1500.5 is shown as 1500.50; the
                // decimal separator follows the current culture.
                this.lvChallanDetail.FocusedItem.SubItems[2].Text = Convert.ToString(A.RateAmount.ToString("0.00"));
                this.lvChallanDetail.FocusedItem.SubItems[3].Text = Convert.ToString(A.SurchargeAmount.ToString("0.00"));
                this.lvChallanDetail.FocusedItem.SubItems[4].Text = Convert.ToString(A.CessAmount.ToString("0.00"));
                this.lvChallanDetail.FocusedItem.SubItems[5].Text = Convert.ToString(A.InterestAmt.ToString("0.00"));
                this.lvChallanDetail.FocusedItem.SubItems[6].Text = Convert.ToString(A.Others.ToString("0.00"));
                this.lvChallanDetail.FocusedItem.SubItems[7].Text = Convert.ToString(A.Latefee.ToString("0.00"));
                this.lvChallanDetail.FocusedItem.SubItems[8].Text = Convert.ToString(A.TotalTaxAmt.ToString("0.00"));
                this.lvChallanDetail.FocusedItem.SubItems[9].Text = Convert.ToString(A.OthChqno);
                this.lvChallanDetail.FocusedItem.SubItems[10].Text = Convert.ToString(A.BranchCode);
                this.lvChallanDetail.FocusedItem.SubItems[11].Text = Convert.ToString(A.dateOfPayment.ToString("dd/MM/yyyy"));
                this.lvChallanDetail.FocusedItem.SubItems[12].Text = Convert.ToString(A.BookEntry);
                this.lvChallanDetail.FocusedItem.SubItems[13].Text = Convert.ToString(A.BranchChallanNo);
                this.lvChallanDetail.FocusedItem.SubItems[14].Text = Convert.ToString(A.VoucherNo);
                this.lvChallanDetail.FocusedItem.SubItems[15].Text = Convert.ToString(A.Remarks);
                this.lvChallanDetail.FocusedItem.SubItems[16].Text = Convert.ToString(A.MinorHead);

                this.lvChallanDetail.FocusedItem.SubItems[21].Text = Convert.ToString(A.InterestAmtthisChallan.ToString("0.00"));
                this.lvChallanDetail.FocusedItem.SubItems[22].Text = Convert.ToString(A.OtherAmtthisChallan.ToString("0.00"));

                this.lvChallanDetail.FocusedItem.SubItems[30].Text = Convert.ToString(A.BalanceChallanAmt.ToString("0.00"));

                this.lvChallanDetail.FocusedItem.SubItems[31].Text = "";

                // Repaints the first 25 cells with the stripe by row position, even rows light
                // blue and odd rows light grey, overwriting any highlight those cells had; cells
                // from 25 on keep their colour.
                for (int i = 0; i < 25; i++)
                {

                    if (this.lvChallanDetail.FocusedItem.Index % 2 == 0)
                    {
                        lvChallanDetail.FocusedItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                    }
                    else
                    {
                        lvChallanDetail.FocusedItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                    }

                }


            }
        }

        /// <summary>
        /// Same pattern as Challan_Refresh for the focused deductee row: columns 0 to 20 are
        /// rewritten from the matching party record, and the stripe colour comes back, so a row
        /// painted yellow by tsmItmDeducteeBlnk_Click returns to normal. Throws to the caller if no
        /// row is focused or the row has fewer than 28 cells.
        /// </summary>
        void Deductee_Refresh()
        {
            // Column 33 holds the deductee's BaseIndexDD; no match leaves the row unchanged.
            var A = c3872f61849244e6cb5c143b2f27efd93.ObservParty.Where(IsFocusedDeductee)
            .FirstOrDefault();

            if (A != null)
            {
                this.lvDeducteeDetail.FocusedItem.SubItems[0].Text = Convert.ToString(A.TaxSectionGrid);
                this.lvDeducteeDetail.FocusedItem.SubItems[1].Text = Convert.ToString(A.DeducteeCode);
                this.lvDeducteeDetail.FocusedItem.SubItems[2].Text = Convert.ToString(A.PANNo);
                this.lvDeducteeDetail.FocusedItem.SubItems[3].Text = Convert.ToString(A.PANREFNO);
                this.lvDeducteeDetail.FocusedItem.SubItems[4].Text = Convert.ToString(A.pname);
                // Unlike the challan refresh, most amounts here are written in their default
                // string form; only RateOfTax is fixed to two decimals.
                this.lvDeducteeDetail.FocusedItem.SubItems[5].Text = Convert.ToString(A.AmtOfTax);
                this.lvDeducteeDetail.FocusedItem.SubItems[6].Text = Convert.ToString(A.DteAmountPaid.ToString("dd/MM/yyyy"));
                this.lvDeducteeDetail.FocusedItem.SubItems[7].Text = Convert.ToString(A.PaidbyBookEntry);
                this.lvDeducteeDetail.FocusedItem.SubItems[8].Text = Convert.ToString(A.RateOfTax.ToString("0.00"));
                this.lvDeducteeDetail.FocusedItem.SubItems[9].Text = Convert.ToString(A.GrossUpIndicator);
                this.lvDeducteeDetail.FocusedItem.SubItems[10].Text = Convert.ToString(A.RateAmount);
                this.lvDeducteeDetail.FocusedItem.SubItems[11].Text = Convert.ToString(A.SurchargeAmount);
                this.lvDeducteeDetail.FocusedItem.SubItems[12].Text = Convert.ToString(A.CessAmount);
                this.lvDeducteeDetail.FocusedItem.SubItems[13].Text = Convert.ToString(A.TotalAmountoftax);
                this.lvDeducteeDetail.FocusedItem.SubItems[14].Text = Convert.ToString(A.DteOfDeduction.ToString("dd/MM/yyyy"));
                this.lvDeducteeDetail.FocusedItem.SubItems[15].Text = Convert.ToString(A.AmountPaid); 
                this.lvDeducteeDetail.FocusedItem.SubItems[16].Text = Convert.ToString(A.BankBrCode);
                this.lvDeducteeDetail.FocusedItem.SubItems[17].Text = Convert.ToString(A.ChallanNo);
                this.lvDeducteeDetail.FocusedItem.SubItems[18].Text = Convert.ToString(A.taxdepno);
                this.lvDeducteeDetail.FocusedItem.SubItems[19].Text = Convert.ToString(A.Reason);
                this.lvDeducteeDetail.FocusedItem.SubItems[20].Text = Convert.ToString(A.CertificateNumber);

                // Clearing the status lets the row pass as Initial in the blank action's first
                // check, but tsmItmDeducteeDlt_Click does not accept an empty status and answers
                // with its Select Initial or Blank message.
                this.lvDeducteeDetail.FocusedItem.SubItems[27].Text = "";

                if (this.lvDeducteeDetail.FocusedItem.Index % 2 == 0)
                {
                    for (int i = 0; i < 21; i++)
                    {
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                    }
                }
                else
                {
                    for (int i = 0; i < 21; i++)
                    {
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                    }
                }
            }
        }

        /// <summary>
        /// Snapshots column 1 of every challan row into an array indexed by row position, which
        /// Challan_Refresh reads instead of the record; an empty list gives a zero-length array.
        /// Rows added, removed or reordered after the snapshot leave the positions out of line
        /// until it is taken again.
        /// </summary>
        void getChallanCode()
        {
            c014c323561bad14d5a2f2daff02b2853 = null;
            c014c323561bad14d5a2f2daff02b2853 = new string[this.lvChallanDetail.Items.Count];
            for (int i = 0; i < lvChallanDetail.Items.Count; i++)
            {
                c014c323561bad14d5a2f2daff02b2853[i] = lvChallanDetail.Items[i].SubItems[1].Text;
            }
        }

        /// <summary>
        /// Only Alt combinations act, and the handler chosen depends on the active tab, so one
        /// letter can mean different actions: Alt+D calls the challan delete handler but the
        /// deductee tag handler, and Alt+B blanks a challan but calls tsmItmDeducteePanUndo_Click
        /// on the deductee tab.
        /// </summary>
        private void RevisedReturn26_KeyDown(object sender, KeyEventArgs e)
        {
            #region CHALLAN KEYBOARD SHORTCUTS
            if (tab26.SelectedTab == tabChallanDetails)
            {

                if (e.Alt)
                {
                    // KeyCode.ToString() gives the Keys name, which for a letter key is the
                    // capital letter alone, so Shift does not affect the match.
                    if (e.KeyCode.ToString() == Strings.Chr(69).ToString()) // E
                    {
                        // Each call sits in an empty catch, so a failure inside the handler is
                        // dropped with no log or message; the key is never marked handled either.
                        try
                        {
                            tsmItmChalEdt_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }
                    else if (e.KeyCode.ToString() == Strings.Chr(73).ToString()) // I - Insert
                    {
                        try
                        {
                            tsmItmChalIns_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }
                    else if (e.KeyCode.ToString() == Strings.Chr(68).ToString()) // D - Delete
                    {
                        try
                        {
                            tsmItmChalDlt_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }
                    else if (e.KeyCode.ToString() == Strings.Chr(66).ToString()) // B - Blank
                    {
                        try
                        {
                            tsmItmChalBlnk_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            #endregion

            #region PARTY KEYBOARD SHORTCUTS
            // Checked separately from the challan block, but only one tab can be selected, so at
            // most one block reacts to a key.
            if (tab26.SelectedTab == tabDeducteeDetails)
            {

                if (e.Alt)
                {
                    if (e.KeyCode.ToString() == Strings.Chr(69).ToString()) // E
                    {
                        try
                        {
                            tsmItmDeducteeEdt_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }
                    else if (e.KeyCode.ToString() == Strings.Chr(73).ToString()) // I - Insert
                    {
                        try
                        {
                            tsmItmDeducteeIns_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }
                    else if (e.KeyCode.ToString() == Strings.Chr(66).ToString()) // B
                    {
                        try
                        {
                            tsmItmDeducteePanUndo_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }
                    else if (e.KeyCode.ToString() == Strings.Chr(68).ToString()) // D
                    {
                        try
                        {
                            tsmItmDeducteeTag_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }
                    else if (e.KeyCode.ToString() == Strings.Chr(77).ToString()) // M
                    {
                        try
                        {
                            tsmItmDeducteeRemarks_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }
                    else if (e.KeyCode.ToString() == Strings.Chr(85).ToString()) // U
                    {
                        try
                        {
                            tsmItmDeducteeBlnk_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }
                    else if (e.KeyCode.ToString() == Strings.Chr(84).ToString()) // T
                    {
                        try
                        {
                            tsmItmDeducteeDlt_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }
                    else if (e.KeyCode.ToString() == Strings.Chr(82).ToString()) // R
                    {
                        try
                        {
                            tsmItmDeducteeMove_Click(sender, e);
                        }
                        catch
                        {
                        }
                    }


                }
            }
            #endregion
        }

        /// <summary>
        /// Changes only the focused row's cells; the record in ObservParty is not touched here, so
        /// a later Deductee_Refresh would show the record's values again. Throws if no row is
        /// focused; through Alt+U that exception is swallowed.
        /// </summary>
        private void tsmItmDeducteeBlnk_Click(object sender, EventArgs e)
        {
            // Column 19 holds the reason and column 27 the status, by Deductee_Refresh's layout;
            // this reason is refused while the status is Initial or empty. The OKCancel answer is
            // ignored, so either button just closes the message.
            if (lvDeducteeDetail.FocusedItem.SubItems[19].Text.Trim() == "Deletion without reissuing Modified Certificate"
                && (lvDeducteeDetail.FocusedItem.SubItems[27].Text.Trim() == "Initial" || lvDeducteeDetail.FocusedItem.SubItems[27].Text.Trim() == ""))
            {
                DialogResult result1 = MessageBox.Show("Not allowed for Deletion without reissuing Modified Certificate in Initial Condition.", "Revised Return Utility",
                MessageBoxButtons.OKCancel);
            }
            else
            {
                // A row already marked Blank is left unchanged, with no message.
                if (lvDeducteeDetail.FocusedItem.SubItems[27].Text.Trim() == "Blank")
                {
                    return;
                }
                else if (lvDeducteeDetail.FocusedItem.SubItems[27].Text.Trim() != "Delete")
                {

                    // By Deductee_Refresh's layout these are AmtOfTax, RateOfTax, RateAmount,
                    // SurchargeAmount, CessAmount, TotalAmountoftax and AmountPaid; dates, PAN,
                    // name and the other columns stay.
                    lvDeducteeDetail.FocusedItem.SubItems[5].Text = "0.00";
                    lvDeducteeDetail.FocusedItem.SubItems[8].Text = "0.00";

                    lvDeducteeDetail.FocusedItem.SubItems[10].Text = "0.00";
                    lvDeducteeDetail.FocusedItem.SubItems[11].Text = "0.00";
                    lvDeducteeDetail.FocusedItem.SubItems[12].Text = "0.00";
                    lvDeducteeDetail.FocusedItem.SubItems[13].Text = "0.00";

                    lvDeducteeDetail.FocusedItem.SubItems[15].Text = "0.00";
                    // The status becomes Initial, not Blank, so repeating the action on the same
                    // row zeroes it again instead of taking the early return above.
                    lvDeducteeDetail.FocusedItem.SubItems[27].Text = "Initial";
                    // Yellow across columns 0 to 20 marks the changed row until Deductee_Refresh
                    // restores the stripe.
                    for (int i = 0; i < 21; i++)
                    {
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = System.Drawing.Color.Yellow;
                    }

                    // Raises the shared flag that makes closing this form ask whether to save.
                    Class_Util.IsEdited = true;
                }
                else
                {
                    // Reached only when the trimmed status is exactly Delete.
                    DialogResult result1 = MessageBox.Show("Deleted deductees can not be set blank.", "Revised Return Utility",
                MessageBoxButtons.OKCancel);
                }
            }
        }

        /// <summary>
        /// Column 26 holding F blocks deletion outright. Otherwise the dialog opens only for status
        /// Delete, Initial or Blank, so a row with an empty status, as Deductee_Refresh leaves it,
        /// gets the Select Initial or Blank message.
        /// </summary>
        private void tsmItmDeducteeDlt_Click(object sender, EventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem.SubItems[26].Text == "F")
            {
                DialogResult result1 = MessageBox.Show("Original Correction Statement does not contain this record, deletion not allowed.", "Revised Return Utility",
            MessageBoxButtons.OK);
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[27].Text == "Delete" || lvDeducteeDetail.FocusedItem.SubItems[27].Text.Trim() == "Initial" || lvDeducteeDetail.FocusedItem.SubItems[27].Text.Trim() == "Blank")
            {
                // A new MultipleUndoPAN is built on each call and given
                // c25fa1a62ad6cc0fc13857e4bc3b901ab, then the deductee list by reference with the
                // tag ListviewDeductee; the modal dialog's result is not used.
                multipleUndoPAN = new MultipleUndoPAN();
                multipleUndoPAN.start(c25fa1a62ad6cc0fc13857e4bc3b901ab);
                multipleUndoPAN.start1(ref lvDeducteeDetail, "ListviewDeductee");

                DialogResult result2 = multipleUndoPAN.ShowDialog();

            }
            else
            {
                DialogResult result1 = MessageBox.Show("Select Initial or Blank Certificate.", "Revised Return Utility",
            MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Opens a new MoveDeductee over the deductee list and this form. Because the FormClosed
        /// handler is attached before ShowDialog, the reload runs whenever the dialog closes,
        /// whatever its result; a new instance per click means the handler is never attached twice
        /// to one dialog.
        /// </summary>
        private void tsmItmDeducteeMove_Click(object sender, EventArgs e)
        {
            moveDeductee = new MoveDeductee();
            moveDeductee.start(ref lvDeducteeDetail, this);
            moveDeductee.FormClosed += frm_Move_FormClosed;

            DialogResult result1 = moveDeductee.ShowDialog();
        }

        /// <summary>
        /// Runs after each MoveDeductee dialog closes, calling LoadData before LoadData2.
        /// </summary>
        private void frm_Move_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoadData();
            LoadData2();
        }
        #endregion
    }
}
