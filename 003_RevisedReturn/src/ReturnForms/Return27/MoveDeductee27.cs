/*
 * Lets the user pick a challan for the focused deductee row and copies that challan's identifiers
 * into the row. start lists the parent's challans in list order and preselects the one whose
 * serial matches the deductee's column 18. OK maps the combo index straight back to a challan
 * item, so the challan list must not change order between start and OK. When the serial changes,
 * column 22 gets a new value from Class_Util.NextSerial.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return27
{
    /// <summary>
    /// Moves the focused deductee row of the 27Q editor to another challan: OK copies the chosen
    /// challan's BSR code (challan column 10), challan number (13) and serial (0) into deductee
    /// columns 16, 17 and 18. An unmarked row is marked "Original", the change type
    /// GetDeducteeData27Q turns into an updated deductee.
    /// </summary>
    public class MoveDeductee27 : Form
    {
        internal ComboBox cmbChallan = new ComboBox();
        internal Button btnOK = new Button(), btnCancel = new Button();
        ListView lvDeductee;
        RevisedReturn27 frmParent;

        public MoveDeductee27()
        {
            Text = "Move Deductee";
            ClientSize = new Size(420, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "Move to challan", Location = new Point(10, 14), Size = new Size(110, 20) });
            // DropDownList limits the choice to the listed challans, so the selected index is the
            // only input.
            cmbChallan.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbChallan.Location = new Point(125, 10); cmbChallan.Size = new Size(280, 21);
            btnOK.Text = "OK"; btnOK.Location = new Point(225, 50); btnOK.Click += btnOK_Click;
            btnCancel.Text = "Cancel"; btnCancel.Location = new Point(325, 50); btnCancel.Click += (s, e) => Close();
            Controls.Add(cmbChallan); Controls.Add(btnOK); Controls.Add(btnCancel);
            AcceptButton = btnOK; CancelButton = btnCancel;
        }

        public void start(ref ListView lv, RevisedReturn27 parent)
        {
            lvDeductee = lv;
            frmParent = parent;
            cmbChallan.Items.Clear();
            foreach (ListViewItem challan in frmParent.lvChallanDetail.Items)
            {
                cmbChallan.Items.Add(challan.SubItems[0].Text + " - " + challan.SubItems[13].Text + " - " + challan.SubItems[11].Text);
                // If several challans carry the same serial, the last one stays selected.
                if (challan.SubItems[0].Text == lvDeductee.FocusedItem.SubItems[18].Text) cmbChallan.SelectedIndex = cmbChallan.Items.Count - 1;
            }
        }

        internal void btnOK_Click(object sender, EventArgs e)
        {
            // An empty list, or no preselected match that the user left alone, keeps the index at
            // -1.
            if (cmbChallan.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a challan.");
                return;
            }
            ListViewItem challan = frmParent.lvChallanDetail.Items[cmbChallan.SelectedIndex];
            ListViewItem row = lvDeductee.FocusedItem;
            row.SubItems[16].Text = challan.SubItems[10].Text;
            row.SubItems[17].Text = challan.SubItems[13].Text;
            // Compared before column 18 is overwritten, so choosing the same challan leaves column
            // 22 as it is.
            bool moved = row.SubItems[18].Text != challan.SubItems[0].Text;
            row.SubItems[18].Text = challan.SubItems[0].Text;
            if (moved) row.SubItems[22].Text = RevisedReturn.Class_Util.NextSerial(lvDeductee, row, 18, 22);
            if (row.SubItems[37].Text.Trim() == "") row.SubItems[37].Text = "Original";
            row.UseItemStyleForSubItems = false;
            // All three columns are marked even when their text did not change.
            for (int i = 16; i <= 18; i++) row.SubItems[i].BackColor = Color.Orange;
            RevisedReturn.Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
