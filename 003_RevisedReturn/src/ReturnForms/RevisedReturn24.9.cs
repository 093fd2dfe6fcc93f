/*
 * Handles the revised-return form's deductee and challan grids and its closing. The getRevised
 * helpers each take one serial number and sum the change in tax, cess, surcharge or rate amount
 * over the parties in objclsdata flagged as updated, added or deleted. CheckAddModifyDeductee only
 * reports whether any such flag is set. Double-clicking a deductee row either copies a value held
 * in the row into its PAN column, or restores the row from its stored record after optionally
 * removing a duplicate row. Double-clicking an unutilised challan jumps to the matching challan
 * row, and closing resets the main window's panel and toolbar, offering to save first when edits
 * are pending.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using RevisedReturn.BLL;
using RevisedReturn;

namespace RevisedReturn.ReturnForms
{
    /// <summary>
    /// Summary description for RevisedReturn24.
    /// </summary>
    public partial class RevisedReturn24 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true when at least one party in pCData_verify with this serial number has its
        /// update, add or delete flag equal to 1. No matching party, or no flagged one, gives
        /// false. It reads the data object passed in, not the form's objclsdata used by the sums
        /// below.
        /// </summary>
        public bool CheckAddModifyDeductee(decimal serialnum, Class_Data pCData_verify)
        {
            var result = false;
            var deductee = pCData_verify.GetParty().Where(s => s.SerialNo == serialnum).ToList();
            foreach (mstParty d in deductee)
            {
                // Every branch sets the same result, so the else-if order does not matter here and
                // the loop only detects whether any flag is set.
                if (d.IsUpdate == 1)
                {

                    result = true;
                }
                else if (d.IsAddNew == 1)
                {
                    result = true;
                }
                else if (d.IsDelete == 1)
                {
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Sums the revised deducted tax for one serial number. Flags are tested in the order
        /// update, add, delete, so a row with more than one flag counts only under the first. For
        /// example, an added row of 500 and an update from 800 to 900 give 500 + 100 = 600.
        /// </summary>
        public Double getRevisedDeducted(int serialnum)
        {
            Double eTax = 0;
            Double mTax = 0;
            Double dedTax = 0;
            // The party list is filtered by serial number and materialized before summing; with no
            // match every total stays 0 and the result is 0.
            var deductee = objclsdata.GetParty().Where(s => s.SerialNo == serialnum).ToList();
            foreach (mstParty d in deductee)
            {
                if (d.IsUpdate == 1)
                {

                    // The difference is taken in the fields' own type and then converted to
                    // double, so an update from 800 to 900 adds 100.
                    mTax = mTax + Convert.ToDouble((d.TotalAmountOfTaxDeducted - d.LastTotalAmountoftax));
                }
                else if (d.IsAddNew == 1)
                {
                    eTax = eTax + Convert.ToDouble(d.TotalAmountOfTaxDeducted);
                }
                else if (d.IsDelete == 1)
                {
                    // Deleted rows read TotalAmountoftax, not TotalAmountOfTaxDeducted, and their
                    // amount is added to eTax in the same way as added rows.
                    eTax = eTax + Convert.ToDouble(d.TotalAmountoftax);
                }
            }

            // dedTax is never changed in this method, so the result equals eTax + mTax.
            return eTax + mTax - dedTax;
        }
        /// <summary>
        /// Same pattern for cess. Updated rows add CessAmount minus LastCess, while added and
        /// deleted rows both add their full CessAmount. For example, an update from 40 to 50 plus a
        /// deleted row of 20 gives 10 + 20 = 30, since dedTax stays 0.
        /// </summary>
        private Double getRevisedTaxCess(int serialnum)
        {
            Double eTax = 0;
            Double mTax = 0;
            Double dedTax = 0;
            var deductee = objclsdata.GetParty().Where(s => s.SerialNo == serialnum).ToList();
            foreach (mstParty d in deductee)
            {
                if (d.IsUpdate == 1)
                {

                    mTax = mTax + Convert.ToDouble(d.CessAmount) - Convert.ToDouble(d.LastCess);

                }
                else if (d.IsAddNew == 1)
                {

                    eTax = eTax + Convert.ToDouble(d.CessAmount);


                }
                else if (d.IsDelete == 1)
                {

                    eTax = eTax + Convert.ToDouble(d.CessAmount);


                }
            }

            return eTax + mTax - dedTax;
        }
        /// <summary>
        /// Surcharge counterpart of the cess helper. Added and deleted rows both add their full
        /// SurchargeAmount, and dedTax stays 0.
        /// </summary>
        private Double getRevisedTaxSurCharge(int serialnum)
        {
            Double eTax = 0;
            Double mTax = 0;
            Double dedTax = 0;
            var deductee = objclsdata.GetParty().Where(s => s.SerialNo == serialnum).ToList();
            foreach (mstParty d in deductee)
            {
                if (d.IsUpdate == 1)
                {

                    // Updated rows count the surcharge difference, as the cess helper does.
                    mTax = mTax + Convert.ToDouble(d.SurchargeAmount) - Convert.ToDouble(d.LastSurcharge);

                }
                else if (d.IsAddNew == 1)
                {

                    eTax = eTax + Convert.ToDouble(d.SurchargeAmount);
                }
                else if (d.IsDelete == 1)
                {

                    eTax = eTax + Convert.ToDouble(d.SurchargeAmount);
                }
            }

            return eTax + mTax - dedTax;
        }
        /// <summary>
        /// With no party for the serial number, all three totals stay 0 and so does the result.
        /// </summary>
        private Double getRevisedRate(int serialnum)
        {
            Double eTax = 0;
            Double mTax = 0;
            Double dedTax = 0;
            var deductee = objclsdata.GetParty().Where(s => s.SerialNo == serialnum).ToList();
            foreach (mstParty d in deductee)
            {
                if (d.IsUpdate == 1)
                {

                    // Updated rows add RateAmount minus LastTDS. Added rows count in full
                    // and deleted rows are subtracted. For example, an added row of 300, an update
                    // from 1000 to 1200 and a deleted row of 100 give 300 + 200 - 100 = 400.
                    mTax = mTax + Convert.ToDouble(d.RateAmount - d.LastTDS);
                }
                else if (d.IsAddNew == 1)
                {
                    eTax = eTax + Convert.ToDouble(d.RateAmount);
                }
                else if (d.IsDelete == 1)
                {
                    dedTax = dedTax + Convert.ToDouble(d.RateAmount);
                }
            }

            return eTax + mTax - dedTax;
        }
        /// <summary>
        /// Clears the invalid-PAN flag, then restores the main window. Its error list is emptied,
        /// the main panel is refilled and shown, the generate, validate, search, save and export
        /// commands are disabled, and import and new are enabled. e.Cancel is never set, so the
        /// form closes whichever answer the user gives.
        /// </summary>
        private void RevisedReturn24_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Class_Util.IsInvalidPan = false;
                if (!Class_Util.IsEdited)
                {

                    mainpage.LVErrorList.Items.Clear();
                    mainpage.pnlMain.Visible = true;
                    mainpage.pnlMain.BringToFront();
                    mainpage.FillListView();
                    mainpage.tsGenerate.Enabled = false;
                    mainpage.tsValidate.Enabled = false;
                    mainpage.tsSearch.Enabled = false;
                    mainpage.tsseachDeductee.Enabled = false;
                    mainpage.tsSave.Enabled = false;
                    mainpage.tsExportToExcel.Enabled = false;
                    mainpage.tsExcelExport.Enabled = false;
                    mainpage.ModifiedExportToExcelMenuItem.Enabled = false;
                    mainpage.tsImport.Enabled = true;
                    mainpage.validateToolStripMenuItem.Enabled = false;
                    mainpage.generateToolStripMenuItem.Enabled = false;
                    mainpage.saveToolStripMenuItem.Enabled = false;
                    mainpage.newToolStripMenuItem.Enabled = true;

                }
                else
                {
                    // If the user answers No, the edited flag is cleared and this handler runs
                    // again, taking the not-edited branch, which resets the main window. If the
                    // user answers Yes, the main window's save runs
                    // first and then the same reset is done here.
                    DialogResult result = MessageBox.Show("Your data has not been saved. Do you want to save it.", "MicroClean GUI", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.No)
                    {
                        Class_Util.IsEdited = false;
                        // The recursive call reuses the same sender and event args. With IsEdited
                        // now false it takes the not-edited branch and cannot recurse again.
                        RevisedReturn24_FormClosing(sender, e);
                    }
                    else
                    {
                        // Saving goes through the main window's own toolbar handler, passing this
                        // form's sender and event args.
                        mainpage.tsSave_Click(sender, e);
                        mainpage.LVErrorList.Items.Clear();
                        mainpage.pnlMain.Visible = true;
                        mainpage.pnlMain.BringToFront();
                        mainpage.FillListView();
                        mainpage.tsGenerate.Enabled = false;
                        mainpage.tsValidate.Enabled = false;
                        mainpage.tsSearch.Enabled = false;
                        mainpage.tsseachDeductee.Enabled = false;
                        mainpage.tsSearch.Enabled = false;
                        mainpage.tsSave.Enabled = false;
                        mainpage.tsImport.Enabled = true;
                        mainpage.tsExportToExcel.Enabled = false;
                        mainpage.tsExcelExport.Enabled = false;
                        mainpage.ModifiedExportToExcelMenuItem.Enabled = false;
                        mainpage.validateToolStripMenuItem.Enabled = false;
                        mainpage.generateToolStripMenuItem.Enabled = false;
                        mainpage.saveToolStripMenuItem.Enabled = false;
                        mainpage.newToolStripMenuItem.Enabled = true;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure in the save or the reset is logged under the tax-calculation error
                // message with the tag "FormClosing" and is not rethrown.
                Class_Util.CreateLog(ref ex, clsExpertMessage.TaxCalculationError, "FormClosing");
            }
        }

        /// <summary>
        /// Acts on the focused deductee row according to the marker in column 22. "HK" copies
        /// column 19 into column 3, the column fGetDeduction fills with the PAN, and clears the
        /// marker. An empty or "U" marker restores the row from its stored record, and any other
        /// marker does nothing.
        /// </summary>
        private void lvDeducteeDetail_DoubleClick(object sender, EventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem.SubItems[22].Text == "HK")
            {
                lvDeducteeDetail.FocusedItem.SubItems[3].Text = lvDeducteeDetail.FocusedItem.SubItems[19].Text;
                lvDeducteeDetail.FocusedItem.SubItems[22].Text = "";
                Class_Util.IsEdited = true;
                // Columns 0 to 16 are repainted in the alternating band colours by index parity,
                // the same colours fGetDeduction uses, with even and odd rows each getting their
                // own colour.
                if (lvDeducteeDetail.FocusedItem.Index % 2 == 0)
                {
                    for (int i = 0; i <= 16; i++)
                    {
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(219, 229, 241);
                    }
                }
                else
                {
                    for (int i = 0; i <= 16; i++)
                    {
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(242, 242, 242);
                    }
                }
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[22].Text == "" || lvDeducteeDetail.FocusedItem.SubItems[22].Text == "U")
            {
                // A positive number in column 26 marks the row as a repeat of another. The user
                // must confirm before the duplicate is removed and this row restored, and
                // answering No leaves everything unchanged.
                if (Class_Util.ConvertDouble(lvDeducteeDetail.FocusedItem.SubItems[26].Text) > 0)
                {
                    DialogResult result;
                    result = MessageBox.Show("This deductee has been repeated and will be removed in new screen so do not add deductees after this click." + Environment.NewLine + "Do you want to continue?", "Warning?", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        // Removal runs before the restore, so fGetDeduction then works on the
                        // focused row with the duplicate already gone.
                        RemoveDuplicatesInDeductee();
                        fGetDeduction();

                    }
                }
                else
                {
                    fGetDeduction();
                }

            }
        }
        /// <summary>
        /// Removes at most one row. It scans from the end and takes the first row whose column 29
        /// equals the focused row's column 26, both trimmed. Scanning downward means a removal does
        /// not shift the indexes still to be visited, and break stops after the first removal.
        /// </summary>
        void RemoveDuplicatesInDeductee()
        {
            for (int i = lvDeducteeDetail.Items.Count - 1; i >= 0; i--)
            {
                if (lvDeducteeDetail.FocusedItem.SubItems[26].Text.Trim() == lvDeducteeDetail.Items[i].SubItems[29].Text.Trim())
                {
                    lvDeducteeDetail.Items[i].Remove();
                    break;
                }
            }

        }
        /// <summary>
        /// Restores the focused challan row from ObservChalanDetails, matched by the serial number
        /// in column 0. Amounts use the shared two-decimal format and the payment date uses
        /// dd/MM/yyyy. Columns 16 to 19 and 22 to 29 keep their text, column 30 is cleared, and
        /// columns 0 to 23 are repainted in the band colours. If no record matches, the row is
        /// untouched.
        /// </summary>
        void FillChallanInNewScreen()
        {
            var result = objClass_Data.ObservChalanDetails.Where(s => s.SerialNo == Convert.ToInt32(lvChallanDetail.FocusedItem.SubItems[0].Text)).FirstOrDefault();
            if (result != null)
            {
                lvChallanDetail.FocusedItem.SubItems[0].Text = result.SerialNo.ToString();
                lvChallanDetail.FocusedItem.SubItems[1].Text = result.RateAmount.ToString(clsExpertUtil.TwoDecimalFormat);
                lvChallanDetail.FocusedItem.SubItems[2].Text = result.SurchargeAmount.ToString(clsExpertUtil.TwoDecimalFormat);
                lvChallanDetail.FocusedItem.SubItems[3].Text = result.CessAmount.ToString(clsExpertUtil.TwoDecimalFormat);
                lvChallanDetail.FocusedItem.SubItems[4].Text = result.InterestAmt.ToString(clsExpertUtil.TwoDecimalFormat);
                lvChallanDetail.FocusedItem.SubItems[5].Text = result.Others.ToString(clsExpertUtil.TwoDecimalFormat);
                lvChallanDetail.FocusedItem.SubItems[6].Text = result.Latefee.ToString(clsExpertUtil.TwoDecimalFormat);
                lvChallanDetail.FocusedItem.SubItems[7].Text = result.TotalTaxAmt.ToString(clsExpertUtil.TwoDecimalFormat);
                lvChallanDetail.FocusedItem.SubItems[8].Text = result.OthChqno.ToString();
                lvChallanDetail.FocusedItem.SubItems[9].Text = result.BranchCode.ToString();
                lvChallanDetail.FocusedItem.SubItems[10].Text = result.dateOfPayment.ToString("dd/MM/yyyy");
                lvChallanDetail.FocusedItem.SubItems[11].Text = result.BookEntry.ToString();
                lvChallanDetail.FocusedItem.SubItems[12].Text = result.BranchChallanNo.ToString();
                lvChallanDetail.FocusedItem.SubItems[13].Text = result.VoucherNo.ToString();
                lvChallanDetail.FocusedItem.SubItems[14].Text = result.Remarks.ToString();
                lvChallanDetail.FocusedItem.SubItems[15].Text = result.MinorHead.ToString();
                lvChallanDetail.FocusedItem.SubItems[20].Text = result.InterestAmtthisChallan.ToString(clsExpertUtil.TwoDecimalFormat);
                lvChallanDetail.FocusedItem.SubItems[21].Text = result.OtherAmtthisChallan.ToString(clsExpertUtil.TwoDecimalFormat);
                lvChallanDetail.FocusedItem.SubItems[30].Text = "";
                for (int i = 0; i <= 23; i++)
                {
                    if (lvChallanDetail.FocusedItem.Index % 2 == 0)
                    {
                        lvChallanDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(219, 229, 241);
                    }
                    else
                    {
                        lvChallanDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(242, 242, 242);
                    }
                }

            }
        }
        void fGetDeduction()
        {
            // The deductee is restored from its own record, keyed by column 29's base index. If no entry
            // matches, nothing changes, including the marker in column 22.
            var result = objClass_Data.ObservParty.Where(s => s.BaseIndexDD == Convert.ToInt32(lvDeducteeDetail.FocusedItem.SubItems[29].Text)).FirstOrDefault();
            if (result != null)
            {
                // The edited flag is set only when a record was found, so the unsaved-data prompt
                // on closing follows only a real restore.
                Class_Util.IsEdited = true;
                lvDeducteeDetail.FocusedItem.SubItems[0].Text = result.SerialNo.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[1].Text = result.SrNo.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[2].Text = result.PANREFNO.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[3].Text = result.PANNo.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[4].Text = result.pname.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[5].Text = result.DteAmountPaid.ToString("dd/MM/yyyy");
                lvDeducteeDetail.FocusedItem.SubItems[6].Text = result.AmtOfTax.ToString(clsExpertUtil.TwoDecimalFormat);
                lvDeducteeDetail.FocusedItem.SubItems[7].Text = result.RateAmount.ToString(clsExpertUtil.TwoDecimalFormat);
                lvDeducteeDetail.FocusedItem.SubItems[8].Text = result.SurchargeAmount.ToString(clsExpertUtil.TwoDecimalFormat);
                lvDeducteeDetail.FocusedItem.SubItems[9].Text = result.CessAmount.ToString(clsExpertUtil.TwoDecimalFormat);
                lvDeducteeDetail.FocusedItem.SubItems[10].Text = result.TotalAmountoftax.ToString(clsExpertUtil.TwoDecimalFormat);
                lvDeducteeDetail.FocusedItem.SubItems[11].Text = result.taxdepno.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[12].Text = result.AmountPaid.ToString(clsExpertUtil.TwoDecimalFormat);
                lvDeducteeDetail.FocusedItem.SubItems[13].Text = result.DteOfDeduction.ToString("dd/MM/yyyy");
                lvDeducteeDetail.FocusedItem.SubItems[14].Text = result.dteofdeposit.ToString("dd/MM/yyyy");
                lvDeducteeDetail.FocusedItem.SubItems[15].Text = result.Reason.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[16].Text = result.CertificateNumber.ToString();
                // Clearing the marker means a later double-click on this row takes the
                // empty-marker branch and restores it again.
                lvDeducteeDetail.FocusedItem.SubItems[22].Text = "";

                if (lvDeducteeDetail.FocusedItem.Index % 2 == 0)
                {

                    for (int i = 0; i <= 16; i++)
                    {
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(219, 229, 241);
                    }
                }
                else
                {
                    for (int i = 0; i <= 16; i++)
                    {
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.FromArgb(242, 242, 242);
                    }
                }
            }
        }

        private void LVUnutilisedChallan_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // FocusedItem is null when no row has focus, and then there is nothing to deselect.
                if (lvChallanDetail.FocusedItem != null)
                    lvChallanDetail.FocusedItem.Selected = false;
                // Column 0 of the unutilised challan holds a 1-based serial number, which is used
                // as a row position in lvChallanDetail. Serial 3 gives k = 2, the third row, so
                // this depends on the challan rows appearing in serial order.
                int k = Convert.ToInt32(LVUnutilisedChallan.FocusedItem.SubItems[0].Text) - 1;
                lvChallanDetail.Items[k].Focused = true;
                lvChallanDetail.Items[k].Selected = true;
                // Select gives the challan list input focus so the newly selected row is the
                // active one.
                lvChallanDetail.Select();

                lvChallanDetail.Items[k].EnsureVisible();
                // EnsureVisible scrolls the row into view before MoveScaleDown is called with the
                // row and 30.
                objClsMethods.MoveScaleDown(lvChallanDetail.Items[k], 30);
            }
            catch (Exception ex)
            {
                // Fallback after any failure: focus moves to the first challan row and the error
                // is logged. If the list is empty, no row is focused.
                if (lvChallanDetail.Items.Count > 0)
                    lvChallanDetail.Items[0].Focused = true;
                // Entries from this handler are logged under the tag "FillUtilisedChallan", not
                // under the handler's own name.
                Class_Util.CreateLog(ref ex, clsExpertMessage.TaxCalculationError, "FillUtilisedChallan");
            }
        }
    }

}
