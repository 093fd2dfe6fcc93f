/*
 * Adds a challan row built from a one-column form of text boxes and a date picker. start stores
 * the ClsMethods; start1 stores the list and parent and then calls LoadRow, an empty hook here
 * that a subclass uses to fill the fields from an existing row. OK checks the fields with IsValid,
 * appends a row with default values, and copies the fields in through WriteRow. IsValid and
 * WriteRow both use Total, so the amount checked is the amount written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return27EQ
{
    /// <summary>
    /// Adds a challan row to the 27EQ challan list (layout of ClsMethods.FillChallanDetails for
    /// form 28: 39 columns, change type "Add New" in column 32, base index in column 38).
    /// EditChallanDetail27EQ uses the same fields to edit the focused row.
    /// </summary>
    public class AddNewChallan27EQ : Form
    {
        protected ClsMethods objClsMethods;
        protected ListView lvChallan;
        protected RevisedReturn27EQ parentForm;
        protected TextBox txtSection, txtTCS, txtSurcharge, txtCess, txtInterest, txtOthers, txtFee, txtChequeNo, txtBSRCode, txtChallanNo, txtVoucherNo, txtRemarks, txtMinorHead, txtBookEntry;
        protected DateTimePicker dtpDeposit;
        protected Button btnOk, btnCancel;
        /// <summary>
        /// Y position of the next row. Place moves it down 26 pixels per field.
        /// </summary>
        private int rowTop = 8;

        public AddNewChallan27EQ()
        {
            Text = "Challan Details (27EQ)";
            txtSection = Field("Section"); txtTCS = Field("TCS"); txtSurcharge = Field("Surcharge"); txtCess = Field("Education Cess");
            txtInterest = Field("Interest"); txtOthers = Field("Others"); txtFee = Field("Fee"); txtChequeNo = Field("Cheque/DD No");
            txtBSRCode = Field("BSR Code"); dtpDeposit = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            Place("Date of Deposit", dtpDeposit);
            txtBookEntry = Field("Book Entry (Y/N)"); txtBookEntry.Text = "N";
            txtChallanNo = Field("Challan No"); txtVoucherNo = Field("Voucher No"); txtRemarks = Field("Remarks"); txtMinorHead = Field("Minor Head");
            // Placed after all fields. Fifteen rows leave rowTop at 8 + 26 * 15 = 398, so the
            // buttons sit at 404 and the client area is 438 high.
            btnOk = new Button { Text = "OK", Location = new Point(140, rowTop + 6) };
            // Its DialogResult closes the modal dialog as Cancel without needing a handler.
            btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(230, rowTop + 6) };
            btnOk.Click += btnOk_Click;
            Controls.Add(btnOk); Controls.Add(btnCancel);
            AcceptButton = btnOk; CancelButton = btnCancel;
            ClientSize = new Size(360, rowTop + 40);
            FormBorderStyle = FormBorderStyle.FixedDialog; StartPosition = FormStartPosition.CenterParent;
        }

        private TextBox Field(string caption)
        {
            var t = new TextBox { Text = "" };
            Place(caption, t);
            return t;
        }

        private void Place(string caption, Control c)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(8, rowTop + 3), AutoSize = true });
            c.Location = new Point(140, rowTop); c.Width = 200;
            Controls.Add(c);
            rowTop += 26;
        }

        public void start(ClsMethods methods) { objClsMethods = methods; }

        public void start1(ref ListView lv, RevisedReturn27EQ parent)
        {
            lvChallan = lv;
            parentForm = parent;
            LoadRow();
        }

        protected virtual void LoadRow() { }

        /// <summary>
        /// Sum of the six amount boxes. For example, 1000 + 100 + 44 + 0 + 0 + 200 gives 1344.
        /// </summary>
        protected decimal Total()
        {
            return Class_Util.ConvertDecimal(txtTCS.Text) + Class_Util.ConvertDecimal(txtSurcharge.Text) + Class_Util.ConvertDecimal(txtCess.Text)
                + Class_Util.ConvertDecimal(txtInterest.Text) + Class_Util.ConvertDecimal(txtOthers.Text) + Class_Util.ConvertDecimal(txtFee.Text);
        }

        protected bool IsValid()
        {
            string error = "";
            // The checks run in order and only the first failing message is shown. A challan whose
            // amounts sum to zero or less is refused.
            if (txtBSRCode.Text.Trim().Length != 7) error = "BSR Code must have 7 digits.";
            else if (txtChallanNo.Text.Trim() == "") error = "Enter the challan number.";
            else if (Total() <= 0) error = "Enter the amounts of the challan.";
            if (error != "") MessageBox.Show(error, "Challan", MessageBoxButtons.OK);
            return error == "";
        }

        // Writes the fields into the row's columns 2-16 and 25; an added row's section also into column 1, where the list
        // shows it and Validate checks it.
        protected void WriteRow(ListViewItem row)
        {
            string[] amounts = { txtTCS.Text, txtSurcharge.Text, txtCess.Text, txtInterest.Text, txtOthers.Text, txtFee.Text };
            for (int i = 0; i < amounts.Length; i++)
                row.SubItems[2 + i].Text = Class_Util.ConvertDecimal(amounts[i]).ToString("0.00");
            row.SubItems[8].Text = Total().ToString("0.00");
            row.SubItems[9].Text = txtChequeNo.Text.Trim();
            row.SubItems[10].Text = txtBSRCode.Text.Trim();
            row.SubItems[11].Text = dtpDeposit.Value.ToString("dd/MM/yyyy");
            row.SubItems[12].Text = txtBookEntry.Text.Trim();
            row.SubItems[13].Text = txtChallanNo.Text.Trim();
            row.SubItems[14].Text = txtVoucherNo.Text.Trim();
            row.SubItems[15].Text = txtRemarks.Text.Trim();
            // The minor head is stored as the text of an integer.
            row.SubItems[16].Text = Class_Util.ConvertInt(txtMinorHead.Text).ToString();
            row.SubItems[25].Text = txtSection.Text.Trim();
            if (row.SubItems[32].Text == "Add New") row.SubItems[1].Text = row.SubItems[25].Text;
        }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
            if (!IsValid()) return;
            // Taken before the add. With four rows, the new row shows serial 5 and keeps base
            // index 4 in column 38.
            int index = lvChallan.Items.Count;
            ListViewItem row = lvChallan.Items.Add((index + 1).ToString());
            // The item text is sub-item 0, so 38 more give indexes 0 to 38.
            for (int i = 1; i < 39; i++) row.SubItems.Add("");
            foreach (int i in new[] { 17, 18, 19, 20, 21, 22, 23, 24, 26, 31 }) row.SubItems[i].Text = "0.00";
            // Column 17 is overwritten with 0 after the loop above set it to 0.00.
            row.SubItems[17].Text = "0";
            row.SubItems[32].Text = "Add New";
            row.SubItems[38].Text = index.ToString();
            WriteRow(row);
            // The whole row turns green, because a new row still uses its item style.
            row.BackColor = Color.LightGreen;
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
