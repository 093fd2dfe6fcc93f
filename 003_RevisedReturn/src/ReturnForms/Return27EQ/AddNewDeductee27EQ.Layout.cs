using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return27EQ
{
    // Plain layout of the add-collectee dialog with the controls AddDeductee (.2) reads; start/start1 as the editor calls them.
    public partial class AddNewDeductee27EQ : Form
    {
        private ClsMethods objClsMethods;
        private Class_Data mCommon27EQ;
        private Class_Data objParty;
        private ListView lvw27EQ;
        private ListViewItem lvi27EQ;
        private RevisedReturn27EQ parentForm;
        private string CurrentYear = "";
        internal ComboBox cmbSection, cmbDeducteeType, cmbDeducteeName, cmbTaxdepNo, cmbReason, cmbCollNonResident, cmbPermEstabInd, cmbTDSDeducted;
        internal TextBox txtPan, txtPanRef, txtTaxAmt, txtRateTax, txtPayBy, txtRate1, txtChallanClause, txtAmtRate, txtSurChargeAmt, txtCessAmt, txtTotalAmt, txtAmtPaid, txtBankBranchCode, txtChallanNo, txtCertNo, txtChlnNo;
        internal DateTimePicker dtpAmtPaid, dtpDeductionDate, dtpPayDate;
        internal Button btnAdd;
        private int rowTop = 8;

        public AddNewDeductee27EQ()
        {
            Text = "Add New Collectee (27EQ)";
            cmbSection = Combo("Section", null); cmbDeducteeType = Combo("Collectee Code", null);
            cmbDeducteeName = new ComboBox(); Place("Name", cmbDeducteeName);
            txtPan = Field("PAN"); txtPanRef = Field("PAN Ref No"); txtTaxAmt = Field("Total Value of Purchase");
            txtRateTax = Field("Amount Received"); dtpAmtPaid = Date("Date of Receipt"); txtPayBy = Field("Paid by Book Entry"); txtPayBy.Text = "N";
            txtRate1 = Field("Rate of TCS"); txtChallanClause = Field("Gross-up"); txtAmtRate = Field("TCS"); txtSurChargeAmt = Field("Surcharge");
            txtCessAmt = Field("Cess"); txtTotalAmt = Field("Total TCS"); dtpDeductionDate = Date("Date of Collection"); txtAmtPaid = Field("TCS Deposited");
            txtBankBranchCode = Field("BSR Code"); txtChallanNo = Field("Challan No"); cmbTaxdepNo = Combo("Challan Sr. No", null);
            cmbReason = Combo("Reason", new[] { "", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "N", "Y" }); txtCertNo = Field("Certificate No");
            cmbCollNonResident = Combo("Non Resident", new[] { "N", "Y" }); cmbPermEstabInd = Combo("Permanent Establishment", new[] { "N", "Y" });
            cmbTDSDeducted = Combo("Tax Deducted", new[] { "N", "Y" }); txtChlnNo = Field("Challan No (tax deducted)"); dtpPayDate = Date("Date of Payment");
            btnAdd = new Button { Text = "Add", Location = new Point(170, rowTop + 6) };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(260, rowTop + 6) };
            btnAdd.Click += btnAdd_Click;
            Controls.Add(btnAdd); Controls.Add(btnCancel); CancelButton = btnCancel;
            txtSurChargeAmt.LostFocus += txtSurChargeAmt_LostFocus; txtAmtPaid.LostFocus += txtAmtPaid_LostFocus;
            txtRate1.LostFocus += txtRate1_LostFocus; txtCessAmt.LostFocus += txtCessAmt_LostFocus;
            cmbReason.SelectedIndexChanged += cmbReason_SelectedIndexChanged;
            cmbDeducteeName.SelectedIndexChanged += (s, e) => SetDeducteeDetails();
            ClientSize = new Size(390, rowTop + 40);
            AutoScroll = true; StartPosition = FormStartPosition.CenterParent;
        }

        private void Place(string caption, Control c)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(8, rowTop + 3), AutoSize = true });
            c.Location = new Point(170, rowTop); c.Width = 200;
            Controls.Add(c);
            rowTop += 26;
        }

        private TextBox Field(string caption) { var t = new TextBox(); Place(caption, t); return t; }
        private DateTimePicker Date(string caption) { var d = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" }; Place(caption, d); return d; }

        private ComboBox Combo(string caption, string[] values)
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            if (values != null) Bind(c, values, values);
            Place(caption, c);
            return c;
        }

        private static void Bind(ComboBox c, string[] texts, string[] values)
        {
            var items = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < texts.Length; i++) items.Add(new KeyValuePair<string, string>(values[i], texts[i]));
            c.DisplayMember = "Value"; c.ValueMember = "Key"; c.DataSource = items;
        }

        public void start(ClsMethods methods, Class_Data data)
        {
            objClsMethods = methods;
            objParty = data;
            mCommon27EQ = data;
            if (data != null && data.ObservDeductordetails.Count > 0) CurrentYear = data.ObservDeductordetails[0].FFinYear;
            methods.FillCombo(ref cmbSection, (int)Class_Variable.enumComboType.Section27EQ);
            methods.FillCombo(ref cmbDeducteeType, (int)Class_Variable.enumComboType.DeducteeCode);
            FillDeducteeNames();
        }

        public void start1(ref ListView lv, RevisedReturn27EQ parent)
        {
            lvw27EQ = lv;
            parentForm = parent;
            var serials = new List<string>();
            foreach (ListViewItem challan in parent.lvChallanDetail.Items) serials.Add(challan.Text);
            Bind(cmbTaxdepNo, serials.ToArray(), serials.ToArray());
            if (serials.Count > 0) { txtBankBranchCode.Text = parent.lvChallanDetail.Items[0].SubItems[10].Text; txtChallanNo.Text = parent.lvChallanDetail.Items[0].SubItems[13].Text; }
        }

        private bool isValidChildTable()
        {
            string error = "";
            if (cmbSection.SelectedValue == null || cmbSection.Text.Length < 5) error = "Select the section.";
            else if (cmbDeducteeName.Text.Trim() == "" || cmbDeducteeName.Text == Class_Util.SelectText) error = "Enter the collectee name.";
            else if (cmbTaxdepNo.SelectedValue == null) error = "Select the challan.";
            if (error != "") MessageBox.Show(error, "Collectee", MessageBoxButtons.OK);
            return error == "";
        }
    }
}
