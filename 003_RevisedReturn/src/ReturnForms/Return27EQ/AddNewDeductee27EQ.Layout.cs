/*
 * Builds the add-collectee form as one column of labelled controls, and wires its buttons,
 * focus-loss handlers and selection handlers in the constructor. start stores the methods and
 * data, reads the financial year, fills the section and collectee-code combos through
 * ClsMethods.FillCombo, and loads the names. start1 stores the list and parent, gathers challan
 * data and binds the challan-serial combo. isValidChildTable runs ValidateDeductee and falls back
 * to plain checks of section, name and challan only when that call throws a FormatException. The
 * alias properties give the same controls further names, so several names read and write one
 * control.
 */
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
        /// <summary>
        /// mCommon27EQ and objParty both receive the Class_Data passed to start.
        /// </summary>
        private Class_Data mCommon27EQ;
        private Class_Data objParty;
        private ListView lvw27EQ;
        private ListViewItem lvi27EQ;
        private RevisedReturn27EQ parentForm;
        /// <summary>
        /// Stays empty until start finds deductor details.
        /// </summary>
        private string CurrentYear = "";
        internal ComboBox cmbSection, cmbDeducteeType, cmbDeducteeName, cmbTaxdepNo, cmbReason, cmbCollNonResident, cmbPermEstabInd, cmbTDSDeducted;
        internal TextBox txtPan, txtPanRef, txtTaxAmt, txtRateTax, txtPayBy, txtRate1, txtChallanClause, txtAmtRate, txtSurChargeAmt, txtCessAmt, txtTotalAmt, txtAmtPaid, txtBankBranchCode, txtChallanNo, txtCertNo, txtChlnNo;
        internal DateTimePicker dtpAmtPaid, dtpDeductionDate, dtpPayDate;
        internal Button btnAdd, btnPAN, btnReset;
        // Challan of the chosen serial (.3 cmbCollectees_SelectedIndexChanged): its amount, date and what is left on it.
        internal TextBox txtAvlbleAmt;
        internal DateTimePicker dtpPaymtDate;
        internal Label lblAvlbSlChalan;
        // Read only by ValidateDeductee's rules past its first cut-off date, which is a hidden string (empty, so
        // Convert.ToDateTime throws there): the original-certificate choice, its number, an amount shown only in
        // another variant. Not on the plain layout.
        private ComboBox c000ce96663ddfcbd58fef17d6f06048b = new ComboBox();
        private TextBox c263dd26220c59e6bceeafcfd013d845a = new TextBox(), c8482557e8f44163909ff8d1cd0a90cb2 = new TextBox { Visible = false };
        // The part-paid controls of another variant of this dialog (.3 reads and resets them); not on the plain layout.
        private ComboBox cmbPartPaidType = new ComboBox { Visible = false };
        private TextBox txtPartchq = new TextBox();
        private System.ComponentModel.IContainer components;
        // Data .3 builds for the challan serial list.
        private Class_Data objClassData;
        private List<taxDeduction> lstTaxDeduction;
        private List<double> serialNumberChallan;
        private List<string> challanNumber;
        /// <summary>
        /// Y position of the next row. Place moves it down 26 pixels per control.
        /// </summary>
        private int rowTop = 8;

        public AddNewDeductee27EQ()
        {
            Text = "Add New Collectee (27EQ)";
            // A null value list leaves these combos unbound until start fills them.
            cmbSection = Combo("Section", null); cmbDeducteeType = Combo("Collectee Code", null);
            cmbDeducteeName = new ComboBox(); Place("Name", cmbDeducteeName);
            txtPan = Field("PAN"); txtPanRef = Field("PAN Ref No"); txtTaxAmt = Field("Total Value of Purchase");
            txtRateTax = Field("Amount Received"); dtpAmtPaid = Date("Date of Receipt"); txtPayBy = Field("Paid by Book Entry"); txtPayBy.Text = "N";
            txtRate1 = Field("Rate of TCS"); txtChallanClause = Field("Gross-up"); txtAmtRate = Field("TCS"); txtSurChargeAmt = Field("Surcharge");
            txtCessAmt = Field("Cess"); txtTotalAmt = Field("Total TCS"); dtpDeductionDate = Date("Date of Collection"); txtAmtPaid = Field("TCS Deposited");
            // Left unbound here; start1 binds it to the challan serials.
            cmbTaxdepNo = Combo("Challan Sr. No", null); lblAvlbSlChalan = new Label { AutoSize = true }; Place("Available on challan", lblAvlbSlChalan);
            txtBankBranchCode = Field("BSR Code"); txtChallanNo = Field("Challan No"); txtAvlbleAmt = Field("Challan Amount"); dtpPaymtDate = Date("Challan Date");
            // The empty first entry makes "no reason" the default.
            cmbReason = Combo("Reason", new[] { "", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "N", "Y" }); txtCertNo = Field("Certificate No");
            cmbCollNonResident = Combo("Non Resident", new[] { "N", "Y" }); cmbPermEstabInd = Combo("Permanent Establishment", new[] { "N", "Y" });
            cmbTDSDeducted = Combo("Tax Deducted", new[] { "N", "Y" }); txtChlnNo = Field("Challan No (tax deducted)"); dtpPayDate = Date("Date of Payment");
            // Buttons go below the last row. Thirty rows put rowTop at 8 + 26 * 30 = 788, so the
            // Add button sits at 794 and Reset at 822.
            btnAdd = new Button { Text = "Add", Location = new Point(170, rowTop + 6) };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(260, rowTop + 6) };
            btnPAN = new Button { Text = "Code from PAN", Location = new Point(8, rowTop + 6), Width = 100 };
            btnReset = new Button { Text = "Reset", Location = new Point(8, rowTop + 34) };
            btnAdd.Click += btnAdd_Click; btnPAN.Click += btnPAN_Click; btnReset.Click += btnReset_Click;
            Controls.Add(btnAdd); Controls.Add(btnCancel); Controls.Add(btnPAN); Controls.Add(btnReset); CancelButton = btnCancel;
            KeyPreview = true; KeyDown += AddNewDeductee27EQ_KeyDown;
            // These amount and rate handlers run whenever focus leaves their box.
            txtSurChargeAmt.LostFocus += txtSurChargeAmt_LostFocus; txtAmtPaid.LostFocus += txtAmtPaid_LostFocus;
            txtRate1.LostFocus += txtRate1_LostFocus; txtCessAmt.LostFocus += txtCessAmt_LostFocus;
            cmbReason.SelectedIndexChanged += cmbReason_SelectedIndexChanged;
            // Any name selection reruns SetDeducteeDetails, ignoring the event arguments.
            cmbDeducteeName.SelectedIndexChanged += (s, e) => SetDeducteeDetails();
            // A height of rowTop + 68 leaves room for the Reset row, and AutoScroll lets the tall
            // form scroll inside a smaller window.
            ClientSize = new Size(390, rowTop + 68);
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
            // DropDownList blocks typed text, so the user can only pick a listed item.
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            if (values != null) Bind(c, values, values);
            Place(caption, c);
            return c;
        }

        private static void Bind(ComboBox c, string[] texts, string[] values)
        {
            var items = new List<KeyValuePair<string, string>>();
            // Each pair uses the value as Key and the text as Value, so values must be at least as
            // long as texts. Combo passes one array as both.
            for (int i = 0; i < texts.Length; i++) items.Add(new KeyValuePair<string, string>(values[i], texts[i]));
            c.DisplayMember = "Value"; c.ValueMember = "Key"; c.DataSource = items;
        }

        public void start(ClsMethods methods, Class_Data data)
        {
            objClsMethods = methods;
            objParty = data;
            mCommon27EQ = data;
            // Null data, or data with no details, leaves CurrentYear empty, and FillCombo and
            // FillDeducteeNames still run.
            if (data != null && data.ObservDeductordetails.Count > 0) CurrentYear = data.ObservDeductordetails[0].FFinYear;
            methods.FillCombo(ref cmbSection, (int)Class_Variable.enumComboType.Section27EQ);
            methods.FillCombo(ref cmbDeducteeType, (int)Class_Variable.enumComboType.DeducteeCode);
            FillDeducteeNames();
        }

        public void start1(ref ListView lv, RevisedReturn27EQ parent)
        {
            lvw27EQ = lv;
            parentForm = parent;
            // The challan serials with what is left on each (.3); choosing one fills its challan fields.
            GetChallanData27EQ();
            // The member names are set before the data source, so the first binding already uses
            // them.
            cmbTaxdepNo.DisplayMember = "Erno"; cmbTaxdepNo.ValueMember = "Serial";
            cmbTaxdepNo.DataSource = GetChallanSerialData();
            // Attached after the binding, so the selection that setting DataSource makes does not
            // run it.
            cmbTaxdepNo.SelectedIndexChanged += cmbCollectees_SelectedIndexChanged;
        }

        // Names the renamed pieces (.cs, .3, .4) give this dialog's controls and members.
        private ComboBox c8eefcac39136469d1179a230c5bef70f { get { return cmbDeducteeName; } }
        private ComboBox cd6f88e7eaa29a959d47573ab69c30af0 { get { return cmbDeducteeType; } }
        private ComboBox cmbOption { get { return cmbDeducteeType; } }
        private ComboBox ccc2071e6de4ab0e6d22306b324e5d570 { get { return cmbSection; } }
        private ComboBox cmbCollectionCode { get { return cmbSection; } }
        private ComboBox cfd6e0832834f48159770f6b8e5b9dc65 { get { return cmbTaxdepNo; } }
        private ComboBox cmbCollectees { get { return cmbTaxdepNo; } }
        private ComboBox c88032851b5c01ee25e35ed04346c77e8 { get { return cmbReason; } }
        private ComboBox cmbRemarks { get { return cmbReason; } }
        private ComboBox c77a16b7c033dcf4f91034c8e72fc45a9 { get { return cmbCollNonResident; } }
        private ComboBox c84ba45706c2d299cc8dc08657c747c7e { get { return cmbPermEstabInd; } }
        private TextBox c31f7320457f52edf88d7fb7f46c6f08a { get { return txtPan; } }
        private TextBox ca247cd183e4b8265e31e360361c3f68a { get { return txtPanRef; } }
        private TextBox txtCollecteeRefNo { get { return txtPanRef; } }
        private ComboBox txtCollecteeName { get { return cmbDeducteeName; } }
        private TextBox c2d12cd306631ccea45917547a15c5aa0 { get { return txtRateTax; } }
        private TextBox c1ed6efa895b8f756e4a644456e7d303e { get { return txtRate1; } }
        private TextBox c0f149eb956b97bde899004719095467a { get { return txtAmtRate; } }
        private TextBox caf98f5e95ad8a2725cba165c1cfe4e16 { get { return txtTotalAmt; } }
        private TextBox cd054133733f4794a93e05aa924dda073 { get { return txtAmtPaid; } }
        private TextBox txtAmtDeposi { get { return txtAmtPaid; } }
        private TextBox txtBranChCode { get { return txtBankBranchCode; } }
        private TextBox cc52d4766c22505565b67fa95e40a8021 { get { return txtChallanNo; } }
        private TextBox c439f4ab534f10c7b6b178c8acee6390f { get { return txtCertNo; } }
        private DateTimePicker c48296d2e650840a51f42391682fd9f7b { get { return dtpDeductionDate; } }
        private DateTimePicker c4a3e61988a545006242ebb7ab7b15232 { get { return dtpAmtPaid; } }
        private ClsMethods c25fa1a62ad6cc0fc13857e4bc3b901ab { get { return objClsMethods; } }
        private string c9e81e82dd1b4b92c01bccd3bfbb55c06 { get { return CurrentYear; } }
        private RevisedReturn27EQ refForm { get { return parentForm; } }

        // ValidateDeductee (.cs) runs the piece's rules in order. Its cut-off dates are hidden strings, which read
        // empty here, so Convert.ToDateTime stops it at the first of them (after the name, code, challan, PAN and
        // collected-amount rules have passed); the plain checks below then decide.
        private bool isValidChildTable()
        {
            // A normal result from ValidateDeductee is final. Only a FormatException reaches the
            // fallback, and other exceptions propagate.
            try { return ValidateDeductee(); }
            catch (FormatException) { }
            string error = "";
            // A section text shorter than five characters, such as an empty one, counts as
            // unselected. The Class_Util.SelectText entry counts as no name. A null SelectedValue,
            // as with an empty serial list, means no challan is chosen.
            if (cmbSection.SelectedValue == null || cmbSection.Text.Length < 5) error = "Select the section.";
            else if (cmbDeducteeName.Text.Trim() == "" || cmbDeducteeName.Text == Class_Util.SelectText) error = "Enter the collectee name.";
            else if (cmbTaxdepNo.SelectedValue == null) error = "Select the challan.";
            if (error != "") MessageBox.Show(error, "Collectee", MessageBoxButtons.OK);
            return error == "";
        }
    }
}
