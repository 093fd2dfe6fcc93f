using System;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return27
{
    /// <summary>
    /// Edits the focused deductee row of the 27Q editor: name, amounts, rate, dates. OK writes
    /// the values back and marks an unmarked row "Original", the change type GetDeducteeData27Q
    /// turns into an updated deductee (Revert refills such a row from the return). strReason, when
    /// set by the caller, goes to the reason column (19).
    /// </summary>
    public class EditDeducteeDetail27 : Form
    {
        internal static readonly int[] Columns = { 4, 5, 6, 8, 10, 11, 12, 13, 14, 15 };
        static readonly string[] Captions = { "Name of deductee", "Amount paid / credited", "Date of payment (dd/MM/yyyy)", "Rate (%)", "TDS", "Surcharge", "Cess", "Total tax deducted", "Date of deduction (dd/MM/yyyy)", "Total tax deposited" };
        static readonly bool[] Amount = { false, true, false, true, true, true, true, true, false, true };
        internal TextBox[] boxes = new TextBox[Columns.Length];
        internal Button btnOK = new Button(), btnCancel = new Button();
        public string strReason = "";
        ClsMethods objMethods;
        BLL.Class_Data objData;
        ListView lvDeductee;
        RevisedReturn27 frmParent;

        public EditDeducteeDetail27()
        {
            Text = "Edit Deductee Detail";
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

        public void start(ClsMethods methods, BLL.Class_Data data) { objMethods = methods; objData = data; }

        public void start1(ref ListView lv, RevisedReturn27 parent)
        {
            lvDeductee = lv;
            frmParent = parent;
            for (int i = 0; i < Columns.Length; i++)
                boxes[i].Text = lvDeductee.FocusedItem.SubItems[Columns[i]].Text;
        }

        internal void btnOK_Click(object sender, EventArgs e)
        {
            if (boxes[0].Text.Trim() == "")
            {
                MessageBox.Show("Name of deductee cannot be blank.");
                boxes[0].Focus();
                return;
            }
            if (!Class_Util.IsDateValid(boxes[2].Text.Trim()))
            {
                MessageBox.Show("Please enter the date of payment as dd/MM/yyyy.");
                boxes[2].Focus();
                return;
            }
            ListViewItem row = lvDeductee.FocusedItem;
            for (int i = 0; i < Columns.Length; i++)
            {
                string text = boxes[i].Text.Trim();
                if (Amount[i]) text = Class_Util.ConvertDecimal(text).ToString(i == 3 ? "0.0000" : "0.00");
                row.SubItems[Columns[i]].Text = text;
            }
            if (strReason != "") row.SubItems[19].Text = strReason;
            if (row.SubItems[37].Text.Trim() == "") row.SubItems[37].Text = "Original";
            row.UseItemStyleForSubItems = false;
            foreach (int c in Columns) row.SubItems[c].BackColor = Color.Orange;
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
