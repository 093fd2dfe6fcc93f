using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>
    /// The deductee form shared by AddNewDeductee and EditDeducteeDetail: a plain layout of the 26Q deductee
    /// fields, read from and written to a row of the editor's deductee list (ClsMethods layout 26), with the
    /// challan chosen from the editor's challan list.
    /// </summary>
    public class DeducteeEntry26 : Form
    {
        protected ClsMethods methods;
        protected Class_Data data;
        protected ListView list;
        protected RevisedReturn26 editor;
        internal ComboBox cmbSection = new ComboBox(), cmbDeducteeCode = new ComboBox(), cmbChallan = new ComboBox();
        internal TextBox txtPAN = new TextBox(), txtName = new TextBox(), txtAmountPaid = new TextBox(), txtRate = new TextBox(),
            txtTDS = new TextBox(), txtSurcharge = new TextBox(), txtCess = new TextBox(), txtDeposited = new TextBox(),
            txtReason = new TextBox(), txtCertificate = new TextBox();
        internal Label lblTotal = new Label();
        internal DateTimePicker dtpPayment = new DateTimePicker(), dtpDeduction = new DateTimePicker();
        internal Button btnSave = new Button(), btnCancel = new Button();
        int top = 12;

        public DeducteeEntry26()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            cmbSection.DropDownStyle = cmbDeducteeCode.DropDownStyle = cmbChallan.DropDownStyle = ComboBoxStyle.DropDownList;
            dtpPayment.Format = dtpDeduction.Format = DateTimePickerFormat.Custom;
            dtpPayment.CustomFormat = dtpDeduction.CustomFormat = "dd/MM/yyyy";
            txtPAN.CharacterCasing = CharacterCasing.Upper;
            txtPAN.MaxLength = 10;
            Row("Section", cmbSection); Row("Deductee code", cmbDeducteeCode); Row("PAN", txtPAN); Row("Name", txtName);
            Row("Amount paid/credited", txtAmountPaid); Row("Payment date", dtpPayment); Row("Rate %", txtRate);
            Row("TDS", txtTDS); Row("Surcharge", txtSurcharge); Row("Cess", txtCess); Row("Total tax", lblTotal);
            Row("Tax deposited", txtDeposited); Row("Deduction date", dtpDeduction); Row("Challan", cmbChallan);
            Row("Reason", txtReason); Row("Certificate no.", txtCertificate);
            foreach (TextBox t in new[] { txtTDS, txtSurcharge, txtCess })
                t.TextChanged += (s, e) => lblTotal.Text = Total().ToString("0.00", CultureInfo.InvariantCulture);
            btnSave.Text = "Save";
            btnCancel.Text = "Cancel";
            btnSave.SetBounds(200, top + 6, 80, 26);
            btnCancel.SetBounds(290, top + 6, 80, 26);
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            ClientSize = new Size(390, top + 44);
        }

        void Row(string caption, Control c)
        {
            Controls.Add(new Label { Text = caption, Left = 12, Top = top + 3, Width = 150 });
            c.SetBounds(170, top, 200, 22);
            Controls.Add(c);
            top += 27;
        }

        /// <summary>The methods the combos and the PAN check use, and the open return.</summary>
        public void start(ClsMethods pMethods, Class_Data pData)
        {
            methods = pMethods;
            data = pData;
        }

        /// <summary>The editor's deductee list and the editor, whose challan list gives the challans.</summary>
        public void start1(ref ListView lv, RevisedReturn26 pEditor)
        {
            list = lv;
            editor = pEditor;
            // The section list's codes, and the sections the return already uses.
            foreach (string s in SectionData.GetSectionData().Select(x => x.SectionCode).Concat(list.Items.Cast<ListViewItem>().Select(r => r.SubItems[0].Text)).Where(x => x.Trim() != "").Distinct())
                cmbSection.Items.Add(s);
            foreach (cls_DeducteeCode d in DeducteCodeData.GetDeducteeData()) cmbDeducteeCode.Items.Add(d.Code);
            foreach (ListViewItem c in editor.lvChallanDetail.Items) cmbChallan.Items.Add(c.SubItems[0].Text);
            if (cmbDeducteeCode.Items.Count > 0) cmbDeducteeCode.SelectedIndex = 0;
            if (cmbChallan.Items.Count > 0) cmbChallan.SelectedIndex = 0;
            Begin();
        }

        /// <summary>Called once the lists are known: the edit form reads its row here.</summary>
        protected virtual void Begin() { }

        static decimal Amount(string text)
        {
            decimal d;
            return decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        static string Text2(decimal d) { return d.ToString("0.00", CultureInfo.InvariantCulture); }

        decimal Total() { return Amount(txtTDS.Text) + Amount(txtSurcharge.Text) + Amount(txtCess.Text); }

        protected static void Select(ComboBox combo, string value)
        {
            int i = combo.Items.IndexOf(value.Trim());
            if (i < 0 && value.Trim() != "") i = combo.Items.Add(value.Trim());
            combo.SelectedIndex = i;
        }

        /// <summary>Fills the fields from a row of the deductee list.</summary>
        protected void ReadRow(ListViewItem row)
        {
            Select(cmbSection, row.SubItems[0].Text);
            Select(cmbDeducteeCode, row.SubItems[1].Text);
            txtPAN.Text = row.SubItems[2].Text;
            txtName.Text = row.SubItems[4].Text;
            txtAmountPaid.Text = row.SubItems[5].Text;
            dtpPayment.Value = Date(row.SubItems[6].Text);
            txtRate.Text = row.SubItems[8].Text;
            txtTDS.Text = row.SubItems[10].Text;
            txtSurcharge.Text = row.SubItems[11].Text;
            txtCess.Text = row.SubItems[12].Text;
            dtpDeduction.Value = Date(row.SubItems[14].Text);
            txtDeposited.Text = row.SubItems[15].Text;
            Select(cmbChallan, row.SubItems[18].Text);
            txtReason.Text = row.SubItems[19].Text;
            txtCertificate.Text = row.SubItems[20].Text;
        }

        static DateTime Date(string text)
        {
            DateTime d;
            return DateTime.TryParseExact(text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.Today;
        }

        /// <summary>The checks a deductee row needs before it goes into the list; false after a message.</summary>
        protected bool ValidateEntry()
        {
            string error = null;
            if (cmbSection.Text == "") error = "Please select the section.";
            else if (txtPAN.Text.Trim() == "" || (methods != null && !methods.CheckPAN(txtPAN.Text.Trim()))) error = "Please enter a valid PAN.";
            else if (txtName.Text.Trim() == "") error = "Please enter the deductee's name.";
            else if (Amount(txtAmountPaid.Text) <= 0) error = "Please enter the amount paid or credited.";
            else if (Amount(txtDeposited.Text) > Total()) error = "Tax deposited cannot exceed the total tax.";
            else if (cmbChallan.Text == "") error = "Please select the challan.";
            if (error == null) return true;
            MessageBox.Show(error, "Deductee");
            return false;
        }

        /// <summary>Writes the fields into a row of the 26Q deductee layout, linking it to the chosen challan.</summary>
        protected void WriteRow(ListViewItem row)
        {
            ListViewItem challan = editor.lvChallanDetail.Items.Cast<ListViewItem>().FirstOrDefault(c => c.SubItems[0].Text == cmbChallan.Text);
            row.SubItems[0].Text = cmbSection.Text;
            row.SubItems[1].Text = cmbDeducteeCode.Text;
            row.SubItems[2].Text = txtPAN.Text.Trim().ToUpper();
            row.SubItems[4].Text = txtName.Text.Trim();
            row.SubItems[5].Text = Text2(Amount(txtAmountPaid.Text));
            row.SubItems[6].Text = dtpPayment.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            row.SubItems[8].Text = Text2(Amount(txtRate.Text));
            row.SubItems[10].Text = Text2(Amount(txtTDS.Text));
            row.SubItems[11].Text = Text2(Amount(txtSurcharge.Text));
            row.SubItems[12].Text = Text2(Amount(txtCess.Text));
            row.SubItems[13].Text = Text2(Total());
            row.SubItems[14].Text = dtpDeduction.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            row.SubItems[15].Text = Text2(Amount(txtDeposited.Text));
            if (challan != null)
            {
                row.SubItems[7].Text = challan.SubItems[12].Text;
                row.SubItems[16].Text = challan.SubItems[10].Text;
                row.SubItems[17].Text = challan.SubItems[13].Text;
            }
            row.SubItems[18].Text = cmbChallan.Text;
            row.SubItems[19].Text = txtReason.Text.Trim();
            row.SubItems[20].Text = txtCertificate.Text.Trim();
            row.SubItems[21].Text = Text2(Total());
            Class_Util.IsEdited = true;
        }

        protected virtual void Save() { }

        internal void btnSave_Click(object sender, EventArgs e)
        {
            if (list == null || !ValidateEntry()) return;
            Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
