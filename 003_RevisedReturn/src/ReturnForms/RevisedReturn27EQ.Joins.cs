/*
 * Supplies the 27EQ editor's small joins: a summary click that sets columns and then rows,
 * restoring an inactive challan, a message about an unpaid deleted challan, the state test for
 * AIN, tooltips, and the status line with its key hints. Several key handlers jump between a
 * challan and its collectees through SelectRow, which switches tab to the first row whose trimmed
 * column text matches a key. The status line takes two steps: statusFromTo resets it to the tab
 * caption, then HelpStatus appends the hints.
 */
using System;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms
{
    // Members the 27EQ pieces call whose bodies are in no piece, written from their callers.
    public partial class RevisedReturn27EQ
    {
        private string[] gstrChallanAssesm;
        private string[] gstrChallanMinorHead;
        private readonly ToolTip toolTip27EQ = new ToolTip();

        // Summary row click: columns for the category, then its rows.
        private void lvSummary_Click(object sender, EventArgs e)
        {
            if (lvSummary.FocusedItem == null) return;
            lvSummary_Click();
            DisplayDetailsForDetailed();
        }

        // Puts the focused challan row back as loaded (fillChallan reads the snapshot taken at load).
        private void UndoInActiveChallans()
        {
            // The extraction step runs only while gstrChallanAssesm is still null; once that field
            // holds an array, undo goes straight to fillChallan.
            if (gstrChallanAssesm == null) ExtractChallanDetails();
            fillChallan();
        }

        private void ShowChallanNotPaidMSG()
        {
            MessageBox.Show("This collectee belongs to a deleted challan that was not paid.", "Information", MessageBoxButtons.OK);
        }

        // AIN is asked for deductors in Odisha and Jharkhand.
        private bool IsAINRequired()
        {
            // Upper-casing with the invariant culture makes the test ignore case, and Contains
            // also matches inside a longer caption: "Odisha" becomes "ODISHA" and returns true,
            // and the older spelling "Orissa" is accepted too.
            string state = ucDeducteeDetail1.cboState.Text.ToUpperInvariant();
            return state.Contains("ODISHA") || state.Contains("ORISSA") || state.Contains("JHARKHAND");
        }

        private void ToolTipForFormFields()
        {
            toolTip27EQ.SetToolTip(button6, "Edit the selected challan");
            toolTip27EQ.SetToolTip(button7, "Undo the selected inactive challan");
            toolTip27EQ.SetToolTip(button10, "Edit the selected collectee");
            toolTip27EQ.SetToolTip(button16, "Delete the selected collectee");
            toolTip27EQ.SetToolTip(button17, "Edit the PAN of the selected collectee");
            toolTip27EQ.SetToolTip(button18, "Move the selected collectee to another challan");
        }

        private void SetAddNewToolTip()
        {
            toolTip27EQ.SetToolTip(button5, "Add a new challan");
            toolTip27EQ.SetToolTip(button11, "Add a new collectee");
        }

        private void statusFromTo()
        {
            // This replaces the whole text, and HelpStatus depends on that: it appends with +=, so
            // calling it twice without this reset repeats the hints.
            label40.Text = tab27EQ.SelectedTab == null ? "" : tab27EQ.SelectedTab.Text;
        }

        private void HelpStatus()
        {
            if (tab27EQ.SelectedTab == tabCollecteeDetails)
                label40.Text += "   Alt+F: edit  Alt+F2: challan  Alt+F4: move  Alt+F5: unlock  Alt+F7: zero payment  Alt+F8: undo PAN";
            else if (tab27EQ.SelectedTab == tabChallanDetails)
                label40.Text += "   Alt+F: collectees of challan";
        }

        // Alt-key moves between a challan and its collectees (collectee column 19 = challan serial).
        private void lvChallanDetail_ShowCollecteeDetailFromChallandetails(object sender, EventArgs e)
        {
            // The challan's item text is its serial (column 0, "Sr. No"), matched against
            // collectee column 19, "Challan Sr. No"; only the first collectee with that serial is
            // shown.
            SelectRow(lvCollecteeDetails, tabCollecteeDetails, 19, lvChallanDetail.FocusedItem.Text);
        }

        private void lvCollecteeDetails_ShowChallanDetailFromCollecteeDetails(object sender, EventArgs e)
        {
            SelectRow(lvChallanDetail, tabChallanDetails, 0, lvCollecteeDetails.FocusedItem.SubItems[19].Text);
        }

        private void lvChallanDetail_MoveToChallanNo(object sender, EventArgs e) { lvChallanDetail.FocusedItem.EnsureVisible(); }
        private void lvChallanDetail_GoToLatefee(object sender, EventArgs e) { lvChallanDetail.FocusedItem.EnsureVisible(); }
        private void lvChallanDetail_GoToInterest(object sender, EventArgs e) { lvChallanDetail.FocusedItem.EnsureVisible(); }
        private void lvCollecteeDetails_GoToLatefee(object sender, EventArgs e) { lvCollecteeDetails.FocusedItem.EnsureVisible(); }
        private void lvCollecteeDetails_ShowCollecteeDetailAlt_F(object sender, EventArgs e) { lvCollecteeDetails_Edit_Click(sender, e); }
        private void lvCollecteeDetails_MultipleUndo(object sender, EventArgs e) { lvCollecteeDetails_MultipleUndoPAN(sender, e); }

        private void lvCollecteeDetails_UnlockDeductee(object sender, EventArgs e)
        {
            // Only a row whose column 27 equals the locked marker is cleared; any other value
            // there stays as it is.
            if (lvCollecteeDetails.FocusedItem.SubItems[27].Text == A.Data.strLockedDeductee)
                lvCollecteeDetails.FocusedItem.SubItems[27].Text = "";
        }

        private void SelectRow(ListView lv, TabPage page, int column, string key)
        {
            foreach (ListViewItem item in lv.Items)
            {
                // Both sides are trimmed, so " 3" matches "3"; the return after the first hit
                // leaves later duplicates unselected, and with no hit neither the tab nor the
                // selection changes.
                if (item.SubItems[column].Text.Trim() != key.Trim()) continue;
                tab27EQ.SelectedTab = page;
                item.Focused = true;
                item.Selected = true;
                item.EnsureVisible();
                return;
            }
        }
    }
}
