/*
 * Edits one challan row in place. start stores the ClsMethods, and start1 copies nine sub-item
 * texts of the list's focused row into text boxes. OK checks the date and the BSR code, then
 * writes the trimmed texts back, recomputes the total in column 8, sets the change-type column 31
 * and marks the edited cells orange. ChangeType, TargetRow and Written are virtual, so a subclass
 * can aim the write at another row or another change type and run extra work after it. start1 must
 * run before the dialog is shown, because nothing else fills the boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return27
{
    /// <summary>
    /// Edits the focused challan row of the 27Q editor (unmatched challans): tax parts, BSR code,
    /// date and challan number. OK writes the values back, recomputes the total and marks the row
    /// "Update", the change type GetChallanData27Q turns into an updated challan (an added row stays "Added New").
    /// </summary>
    public class EditChallanDetail27 : Form
    {
        // Challan list columns edited here, in the order the boxes are laid out.
        internal static readonly int[] Columns = { 2, 3, 4, 5, 6, 7, 10, 11, 13 };
        /// <summary>
        /// Paired with Columns by index. The constructor indexes both arrays in one loop, so they
        /// must keep the same length.
        /// </summary>
        static readonly string[] Captions = { "Tax", "Surcharge", "Cess", "Interest", "Others", "Late fee", "BSR code", "Date of deposit (dd/MM/yyyy)", "Challan serial no" };
        internal TextBox[] boxes = new TextBox[Columns.Length];
        internal Button btnOK = new Button(), btnCancel = new Button();
        protected ClsMethods objMethods;
        protected ListView lvChallan;
        protected RevisedReturn27 frmParent;

        public EditChallanDetail27()
        {
            Text = "Edit Challan Detail";
            // The height is 28 pixels per field plus 40 for the buttons, so nine fields give 40 +
            // 252 = 292.
            ClientSize = new Size(420, 40 + 28 * Columns.Length);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            for (int i = 0; i < Columns.Length; i++)
            {
                Controls.Add(new Label { Text = Captions[i], Location = new Point(10, 12 + 28 * i), Size = new Size(190, 20) });
                boxes[i] = new TextBox { Location = new Point(210, 10 + 28 * i), Size = new Size(190, 20) };
                Controls.Add(boxes[i]);
            }
            btnOK.Text = "OK"; btnOK.Location = new Point(210, 12 + 28 * Columns.Length); btnOK.Click += btnOK_Click;
            btnCancel.Text = "Cancel"; btnCancel.Location = new Point(310, 12 + 28 * Columns.Length); btnCancel.Click += (s, e) => Close();
            Controls.Add(btnOK); Controls.Add(btnCancel);
            AcceptButton = btnOK; CancelButton = btnCancel;
        }

        public void start(ClsMethods methods) { objMethods = methods; }

        public virtual void start1(ref ListView lv, RevisedReturn27 parent)
        {
            lvChallan = lv;
            frmParent = parent;
            // Needs a focused row, because FocusedItem is read without a null check. That row must
            // have sub-items up to index 13.
            for (int i = 0; i < Columns.Length; i++)
                boxes[i].Text = lvChallan.FocusedItem.SubItems[Columns[i]].Text;
        }

        protected virtual string ChangeType { get { return "Update"; } }

        protected virtual ListViewItem TargetRow() { return lvChallan.FocusedItem; }

        // Called once the row carries the new values.
        protected virtual void Written(ListViewItem row) { }

        internal void btnOK_Click(object sender, EventArgs e)
        {
            DateTime date;
            // Only the format of the date is checked. The text written back is the box's trimmed
            // text, not a reformatted date.
            if (!DateTime.TryParseExact(boxes[7].Text.Trim(), "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out date))
            {
                MessageBox.Show("Please enter the date of deposit as dd/MM/yyyy.");
                boxes[7].Focus();
                return;
            }
            if (boxes[6].Text.Trim().Length != 7)
            {
                MessageBox.Show("BSR code must have 7 digits.");
                boxes[6].Focus();
                return;
            }
            ListViewItem row = TargetRow();
            decimal total = 0;
            for (int i = 0; i < Columns.Length; i++)
            {
                string text = boxes[i].Text.Trim();
                // The first six boxes are amounts: each is normalised to two decimals and added to
                // the total. For example, 1000, 0, 40, 10.5, 0 and 0 put 1050.50 in column 8.
                if (i < 6) { decimal amount = Class_Util.ConvertDecimal(text); total += amount; text = amount.ToString("0.00"); }
                row.SubItems[Columns[i]].Text = text;
            }
            row.SubItems[8].Text = total.ToString("0.00");
            if (row.SubItems[31].Text != "Added New") row.SubItems[31].Text = ChangeType;
            Written(row);
            // Sub-item back colours only show once the row stops using its item style.
            row.UseItemStyleForSubItems = false;
            foreach (int c in Columns) row.SubItems[c].BackColor = Color.Orange;
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
