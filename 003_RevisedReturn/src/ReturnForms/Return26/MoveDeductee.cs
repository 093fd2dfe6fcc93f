/*
 * Moves one 26Q deductee row to another challan of the same editor, using fixed 26Q column
 * numbers. start copies every row of the editor's challan list into lvChallans, with the source
 * row kept in each line's Tag. btnMove_Click, run by the button or a double-click, writes into the
 * focused deductee row: the chosen challan's serial into cell 18, its BSR code into 16, its
 * challan number into 17 and its column 12 into 7. It then renumbers cell 22, marks and paints the
 * row, and sets the edited flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>
    /// Moves the focused deductee of the 26Q editor to another challan: the row takes the challan's serial, BSR
    /// code, challan number and book-entry flag; an original row becomes "U" (update).
    /// </summary>
    public class MoveDeductee : Form
    {
        ListView list;
        RevisedReturn26 editor;
        internal Label lblDeductee = new Label();
        internal ListView lvChallans = new ListView();
        internal Button btnMove = new Button(), btnCancel = new Button();

        public MoveDeductee()
        {
            Text = "Move Deductee";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 330);
            lblDeductee.SetBounds(8, 8, 544, 20);
            lvChallans.View = View.Details;
            lvChallans.FullRowSelect = true;
            lvChallans.MultiSelect = false;
            lvChallans.HideSelection = false;
            lvChallans.SetBounds(8, 32, 544, 250);
            foreach (string c in new[] { "Sr. No", "Section", "BSR Code", "Date", "Challan No.", "Total" })
                lvChallans.Columns.Add(c, 88);
            btnMove.Text = "Move";
            btnCancel.Text = "Cancel";
            btnMove.SetBounds(380, 292, 80, 26);
            btnCancel.SetBounds(470, 292, 80, 26);
            btnMove.Click += btnMove_Click;
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            lvChallans.DoubleClick += btnMove_Click;
            Controls.AddRange(new Control[] { lblDeductee, lvChallans, btnMove, btnCancel });
            CancelButton = btnCancel;
        }

        /// <summary>The deductee list (its focused row moves) and the editor, whose challans are offered.</summary>
        public void start(ref ListView lv, RevisedReturn26 pEditor)
        {
            list = lv;
            editor = pEditor;
            // Only the focused row is moved; without one the challan list stays empty and Move
            // returns at once.
            ListViewItem row = list.FocusedItem;
            if (row == null) return;
            // Shows cell 2 (the PAN), cell 4 (the name) and cell 18 (the challan serial the row
            // belongs to now).
            lblDeductee.Text = row.SubItems[2].Text + "  " + row.SubItems[4].Text + "  (challan " + row.SubItems[18].Text + ")";
            foreach (ListViewItem c in editor.lvChallanDetail.Items)
            {
                ListViewItem line = lvChallans.Items.Add(c.SubItems[0].Text);
                // The challan columns 1, 10, 11, 13 and 8 fill the headers Section, BSR Code,
                // Date, Challan No. and Total in that order.
                foreach (int i in new[] { 1, 10, 11, 13, 8 }) line.SubItems.Add(c.SubItems[i].Text);
                // Tag keeps the editor's challan row, so the move can read cells that are not
                // shown, such as column 12.
                line.Tag = c;
            }
        }

        internal void btnMove_Click(object sender, EventArgs e)
        {
            ListViewItem row = list == null ? null : list.FocusedItem;
            if (row == null) return;
            if (lvChallans.SelectedItems.Count == 0)
            {
                MessageBox.Show("Select the challan to move the deductee to.", "Move Deductee");
                return;
            }
            ListViewItem challan = (ListViewItem)lvChallans.SelectedItems[0].Tag;
            // Picking the row's own challan closes with Cancel and changes nothing.
            if (challan.SubItems[0].Text == row.SubItems[18].Text) { DialogResult = DialogResult.Cancel; Close(); return; }
            row.SubItems[18].Text = challan.SubItems[0].Text;
            // NextSerial runs after cell 18 holds the new challan serial, so it sees the row
            // already under its new challan.
            row.SubItems[22].Text = Class_Util.NextSerial(list, row, 18, 22);
            row.SubItems[16].Text = challan.SubItems[10].Text;
            row.SubItems[17].Text = challan.SubItems[13].Text;
            row.SubItems[7].Text = challan.SubItems[12].Text;
            // Only a blank change code becomes "U"; a row that already carries a code keeps it.
            if (row.SubItems[27].Text.Trim() == "") row.SubItems[27].Text = "U";
            // 21 is the 26Q Striped count, so the same first 21 cells turn yellow as in the other
            // 26Q dialogs.
            GridLayout.Paint(row, 21, true);
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
