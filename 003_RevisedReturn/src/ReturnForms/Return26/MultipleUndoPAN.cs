/*
 * Restores the filed PAN on deductee rows whose PAN was changed. start and start1 each rebuild
 * lvPAN through Fill, which needs the list and uses the layout of methods, so whichever of them
 * runs last fills it with both. btnUndo_Click writes the filed PAN back into the PAN cell of each
 * ticked row and clears the form's PAN-change code where the row carries it. It then refills the
 * list, so restored rows drop out, and the dialog stays open for more.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>
    /// Lists the deductee rows of an editor's list whose PAN differs from the filed PAN; the ticked ones get the
    /// filed PAN back, and a PAN-correction mark on them is cleared.
    /// </summary>
    public class MultipleUndoPAN : Form
    {
        ClsMethods methods;
        ListView list;
        string caller = "";
        internal ListView lvPAN = new ListView();
        internal Button btnUndo = new Button(), btnAll = new Button(), btnClose = new Button();

        public MultipleUndoPAN()
        {
            Text = "Undo PAN";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(560, 330);
            lvPAN.View = View.Details;
            lvPAN.CheckBoxes = true;
            lvPAN.FullRowSelect = true;
            lvPAN.SetBounds(8, 8, 544, 270);
            lvPAN.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvPAN.Columns.Add("Row", 50);
            lvPAN.Columns.Add("Name", 200);
            lvPAN.Columns.Add("PAN", 110);
            lvPAN.Columns.Add("Filed PAN", 110);
            Controls.Add(lvPAN);
            // The buttons go left to right at x = 290, 378 and 466, anchored to the bottom right
            // so they follow a resize.
            int left = 290;
            foreach (Button b in new[] { btnAll, btnUndo, btnClose })
            {
                b.SetBounds(left, 292, 80, 26);
                b.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                Controls.Add(b);
                left += 88;
            }
            btnAll.Text = "Select all";
            btnUndo.Text = "Undo";
            btnClose.Text = "Close";
            // Select all only ticks the lines; Undo still has to be pressed.
            btnAll.Click += (s, e) => { foreach (ListViewItem i in lvPAN.Items) i.Checked = true; };
            btnUndo.Click += btnUndo_Click;
            btnClose.Click += (s, e) => Close();
            CancelButton = btnClose;
        }

        public void start(ClsMethods pMethods)
        {
            methods = pMethods;
            Fill();
        }

        public void start1(ref ListView lv, string pCaller)
        {
            list = lv;
            caller = pCaller;
            Fill();
        }

        /// <summary>One line per row with a changed PAN; the tag is the row of the editor's list. The focused row comes ticked.</summary>
        internal void Fill()
        {
            lvPAN.Items.Clear();
            if (list == null) return;
            GridLayout g = GridLayout.For(methods);
            foreach (ListViewItem row in list.Items)
            {
                // Rows shorter than the filed-PAN column cannot have a filed PAN and are skipped.
                if (row.SubItems.Count <= g.FiledPan) continue;
                string filed = row.SubItems[g.FiledPan].Text.Trim();
                // A blank filed PAN means the row was never edited; an equal one (after trimming)
                // means it was already restored.
                if (filed == "" || filed == row.SubItems[g.Pan].Text.Trim()) continue;
                // The Row column shows the 1-based position in the editor's list, for example 1
                // for index 0.
                ListViewItem line = lvPAN.Items.Add((row.Index + 1).ToString());
                line.SubItems.Add(row.SubItems[4].Text);
                line.SubItems.Add(row.SubItems[g.Pan].Text);
                line.SubItems.Add(filed);
                line.Tag = row;
                // Only the row focused in the editor comes ticked.
                line.Checked = row == list.FocusedItem;
            }
        }

        internal void btnUndo_Click(object sender, EventArgs e)
        {
            GridLayout g = GridLayout.For(methods);
            int undone = 0;
            foreach (ListViewItem line in lvPAN.CheckedItems)
            {
                ListViewItem row = (ListViewItem)line.Tag;
                // The filed-PAN cell itself is left as it is, so it keeps recording the PAN from
                // before the first edit.
                row.SubItems[g.Pan].Text = row.SubItems[g.FiledPan].Text.Trim();
                // Only a row marked exactly with the PAN-change code loses its mark and its
                // yellow. For example, index 0 goes back to the light blue stripe and index 1 to
                // grey. Other codes such as "U" or an added mark stay, and so does the yellow.
                if (g.PanChange != null && row.SubItems[g.DeducteeChange].Text == g.PanChange)
                {
                    row.SubItems[g.DeducteeChange].Text = "";
                    GridLayout.Paint(row, g.Striped, false);
                }
                undone++;
            }
            // With nothing ticked a message is shown, and neither the edited flag nor the dialog
            // result is set.
            if (undone == 0)
            {
                MessageBox.Show("Tick the rows to undo.", "Undo PAN");
                return;
            }
            Class_Util.IsEdited = true;
            // The refill drops the restored rows, because their PAN now equals the filed PAN.
            Fill();
            DialogResult = DialogResult.OK;
        }
    }
}
