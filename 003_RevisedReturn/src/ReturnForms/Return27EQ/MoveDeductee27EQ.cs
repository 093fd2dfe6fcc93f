/*
 * A fixed dialog that lists the editor's challans in a drop-down and reassigns the focused
 * collectee to the chosen one. start must run before the dialog is shown: it stores the collectee
 * list and parent editor and fills the combo with one entry per challan row in list order.
 * btnMove_Click maps the combo index back to that challan row, rewrites the collectee's challan
 * columns, renumbers it when its challan changes, and marks the return as edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return27EQ
{
    /// <summary>
    /// Moves the focused collectee to another challan of the editor: the challan serial (column 19),
    /// BSR code (17) and challan number (18) are taken from the chosen challan row.
    /// </summary>
    public class MoveDeductee27EQ : Form
    {
        private ListView lvCollectee;
        private RevisedReturn27EQ parentForm;
        public ComboBox cboChallan = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 10), Width = 260 };
        private Button btnMove = new Button { Text = "Move", Location = new Point(110, 44) };
        private Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(200, 44) };

        public MoveDeductee27EQ()
        {
            Text = "Move Collectee";
            Controls.Add(new Label { Text = "Move to challan", Location = new Point(8, 13), AutoSize = true });
            Controls.Add(cboChallan); Controls.Add(btnMove); Controls.Add(btnCancel);
            btnMove.Click += btnMove_Click;
            AcceptButton = btnMove; CancelButton = btnCancel;
            ClientSize = new Size(390, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog; StartPosition = FormStartPosition.CenterParent;
        }

        public void start(ref ListView lv, RevisedReturn27EQ parent)
        {
            lvCollectee = lv;
            parentForm = parent;
            cboChallan.Items.Clear();
            foreach (ListViewItem challan in parent.lvChallanDetail.Items)
                cboChallan.Items.Add(challan.Text + "  " + challan.SubItems[10].Text + "  " + challan.SubItems[11].Text + "  " + challan.SubItems[13].Text);
        }

        public void btnMove_Click(object sender, EventArgs e)
        {
            if (cboChallan.SelectedIndex < 0 || lvCollectee.FocusedItem == null) return;
            // The combo index equals the challan's list index only while the challan list keeps
            // the order it had when start filled the combo.
            ListViewItem challan = parentForm.lvChallanDetail.Items[cboChallan.SelectedIndex];
            ListViewItem row = lvCollectee.FocusedItem;
            row.SubItems[17].Text = challan.SubItems[10].Text;
            row.SubItems[18].Text = challan.SubItems[13].Text;
            // Compared before the overwrite below; a collectee left on its own challan keeps its
            // number in column 23.
            bool moved = row.SubItems[19].Text != challan.Text;
            row.SubItems[19].Text = challan.Text;
            if (moved) row.SubItems[23].Text = Class_Util.NextSerial(lvCollectee, row, 19, 23);
            // A row still marked "Add New" keeps that mark instead of becoming "Updated".
            if (row.SubItems[30].Text != "Add New") row.SubItems[30].Text = "Updated";
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
