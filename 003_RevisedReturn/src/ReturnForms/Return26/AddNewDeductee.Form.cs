/*
 * Adds a 26Q deductee. Labelled controls are laid out one under another, and Total tax is kept as
 * the sum of TDS, surcharge and cess. start must run first to supply the PAN checker, the return
 * and the deductor's name. start1 then binds the deductee list and the editor and fills the
 * combos, partly from values the list already holds. On Save, the form runs ValidateDeductee and
 * requires a challan. It then fills a new row from DeducteeEntry26.NewRow, links the row to the
 * challan, colours it and closes with OK.
 */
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
    /// Adds a deductee to the 26Q editor's list: a plain layout of the controls ValidateDeductee (AddNewDeductee.cs)
    /// checks; on save a new row marked "Added" is linked to the chosen challan.
    /// </summary>
    public partial class AddNewDeductee : Form
    {
        private ClsMethods panValidator;
        private Class_Data data;
        private ListView list;
        private RevisedReturn26 editor;
        /// <summary>
        /// Holds "0" until start copies the return's strFinYear.
        /// </summary>
        private string financialYear = "0";
        internal ComboBox cmbSection = new ComboBox(), cmbDeducteeStatus = new ComboBox(), cmbResidentialStatus = new ComboBox(),
            cmbReason = new ComboBox(), cmbChallan = new ComboBox();
        internal TextBox txtDeductor = new TextBox(), txtDeducteePan = new TextBox(), txtDeducteeName = new TextBox(), txtAmountPaid = new TextBox(),
            txtTdsRate = new TextBox(), txtTaxDeducted = new TextBox(), txtSurcharge = new TextBox(), txtCess = new TextBox(), txtTotalTax = new TextBox(),
            txtTaxDeposited = new TextBox(), txtCertificateNo = new TextBox(), txtExtraAmount = new TextBox(), txtSpecialAmountOne = new TextBox(),
            txtSpecialAmountTwo = new TextBox(), txtLimitAmount = new TextBox(), txtPaidAmount = new TextBox();
        internal DateTimePicker dtpPaymentDate = new DateTimePicker(), dtpDeductionDate = new DateTimePicker(), dtpRollOverDate = new DateTimePicker();
        internal Button btnSave = new Button(), btnCancel = new Button();

        public AddNewDeductee()
        {
            Text = "Add Deductee";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            foreach (DateTimePicker d in new[] { dtpPaymentDate, dtpDeductionDate, dtpRollOverDate })
            {
                d.Format = DateTimePickerFormat.Custom;
                d.CustomFormat = "dd/MM/yyyy";
                // Each date starts at today's date.
                d.Value = DateTime.Today;
            }
            // Every amount box starts at "0" rather than blank.
            foreach (TextBox t in new[] { txtAmountPaid, txtTdsRate, txtTaxDeducted, txtSurcharge, txtCess, txtTotalTax, txtTaxDeposited, txtExtraAmount, txtSpecialAmountOne, txtSpecialAmountTwo, txtLimitAmount, txtPaidAmount })
                t.Text = "0";
            // Both boxes are read-only because code fills them: the deductor comes from start and
            // the total from the TextChanged sum below.
            txtDeductor.ReadOnly = txtTotalTax.ReadOnly = true;
            txtDeducteePan.CharacterCasing = CharacterCasing.Upper;
            txtDeducteePan.MaxLength = 10;
            // The limit check of ValidateDeductee runs only where a limit is shown; this form has none.
            txtLimitAmount.Visible = txtPaidAmount.Visible = dtpRollOverDate.Visible = false;
            // Each DeducteeEntry26.Row call returns the top of the next row; the last value places
            // Save and Cancel.
            int top = 12;
            foreach (var r in new Tuple<string, Control>[] {
                Tuple.Create("Deductor", (Control)txtDeductor), Tuple.Create("Section", (Control)cmbSection), Tuple.Create("Deductee code", (Control)cmbDeducteeStatus),
                Tuple.Create("Residential status", (Control)cmbResidentialStatus), Tuple.Create("PAN", (Control)txtDeducteePan), Tuple.Create("Name", (Control)txtDeducteeName),
                Tuple.Create("Amount paid/credited", (Control)txtAmountPaid), Tuple.Create("Payment date", (Control)dtpPaymentDate), Tuple.Create("Rate %", (Control)txtTdsRate),
                Tuple.Create("TDS", (Control)txtTaxDeducted), Tuple.Create("Surcharge", (Control)txtSurcharge), Tuple.Create("Cess", (Control)txtCess),
                Tuple.Create("Total tax", (Control)txtTotalTax), Tuple.Create("Tax deposited", (Control)txtTaxDeposited), Tuple.Create("Deduction date", (Control)dtpDeductionDate),
                Tuple.Create("Challan", (Control)cmbChallan), Tuple.Create("Reason", (Control)cmbReason), Tuple.Create("Certificate no.", (Control)txtCertificateNo),
                Tuple.Create("Amount (194P)", (Control)txtExtraAmount), Tuple.Create("194N above 20 lakh", (Control)txtSpecialAmountOne), Tuple.Create("194N above 1 crore", (Control)txtSpecialAmountTwo) })
                top = DeducteeEntry26.Row(this, top, r.Item1, r.Item2);
            // For example, TDS 1000, surcharge 0 and cess 40 give "1040.00". The invariant culture
            // always writes a "." decimal point.
            foreach (TextBox t in new[] { txtTaxDeducted, txtSurcharge, txtCess })
                t.TextChanged += (s, e) => txtTotalTax.Text = (DeducteeEntry26.Amount(txtTaxDeducted.Text) + DeducteeEntry26.Amount(txtSurcharge.Text) + DeducteeEntry26.Amount(txtCess.Text)).ToString("0.00", CultureInfo.InvariantCulture);
            // Save runs btnSave_Click.
            DeducteeEntry26.SaveCancel(this, btnSave, btnCancel, top, btnSave_Click);
            AutoScroll = true;
        }

        /// <summary>The methods whose PAN check the validation uses, and the open return.</summary>
        public void start(ClsMethods pMethods, Class_Data pData)
        {
            panValidator = pMethods;
            data = pData;
            financialYear = data.strFinYear;
            // The name of the first deductor record is shown, or its TAN when the name is blank;
            // with no record the box stays empty.
            if (data.ObservDeductordetails.Count > 0)
                txtDeductor.Text = data.ObservDeductordetails[0].NameOFDeductor != "" ? data.ObservDeductordetails[0].NameOFDeductor : data.ObservDeductordetails[0].TANNo;
        }

        /// <summary>The editor's deductee list and the editor, whose challan list gives the challans.</summary>
        public void start1(ref ListView lv, RevisedReturn26 pEditor)
        {
            list = lv;
            editor = pEditor;
            // rows is re-enumerated by each Choices call below, so each call reads the list's
            // current rows.
            var rows = list.Items.Cast<ListViewItem>();
            // "?" is the combos' "not chosen" value, refused by the validation.
            DeducteeEntry26.Choices(cmbSection, new[] { "" }.Concat(SectionData.GetSectionData().Select(x => x.SectionCode)).Concat(rows.Select(r => r.SubItems[0].Text)));
            // Adding the codes already in column 1 lets existing values appear as choices; blank
            // codes are dropped.
            DeducteeEntry26.Choices(cmbDeducteeStatus, new[] { "?", "01", "02" }.Concat(rows.Select(r => r.SubItems[1].Text)).Where(x => x.Trim() != ""));
            DeducteeEntry26.Choices(cmbResidentialStatus, new[] { "?", "Resident", "Non-resident" });
            DeducteeEntry26.Choices(cmbReason, new[] { "", "A", "B", "C", "S", "T", "Y", "Z" }.Concat(rows.Select(r => r.SubItems[19].Text)));
            // The challan choices are the serials DeducteeEntry26.Serials takes from the editor.
            DeducteeEntry26.Choices(cmbChallan, DeducteeEntry26.Serials(editor));
        }

        internal void btnSave_Click(object sender, EventArgs e)
        {
            // A null list means start1 was never called, so Save does nothing.
            if (list == null || !ValidateDeductee()) return;
            if (cmbChallan.Text == "")
            {
                MessageBox.Show("Please select the challan.");
                return;
            }
            ListViewItem row = DeducteeEntry26.NewRow(list);
            row.SubItems[0].Text = cmbSection.SelectedValue.ToString();
            row.SubItems[1].Text = cmbDeducteeStatus.SelectedValue.ToString();
            row.SubItems[2].Text = txtDeducteePan.Text.Trim().ToUpper();
            row.SubItems[4].Text = txtDeducteeName.Text.Trim();
            row.SubItems[5].Text = DeducteeEntry26.Money(txtAmountPaid.Text);
            row.SubItems[6].Text = DeducteeEntry26.Day(dtpPaymentDate.Value);
            row.SubItems[8].Text = DeducteeEntry26.Money(txtTdsRate.Text);
            row.SubItems[10].Text = DeducteeEntry26.Money(txtTaxDeducted.Text);
            row.SubItems[11].Text = DeducteeEntry26.Money(txtSurcharge.Text);
            row.SubItems[12].Text = DeducteeEntry26.Money(txtCess.Text);
            // The total tax is written to both column 13 and column 21.
            row.SubItems[13].Text = row.SubItems[21].Text = DeducteeEntry26.Money(txtTotalTax.Text);
            row.SubItems[14].Text = DeducteeEntry26.Day(dtpDeductionDate.Value);
            row.SubItems[15].Text = DeducteeEntry26.Money(txtTaxDeposited.Text);
            // Links the row to the challan chosen by its value.
            DeducteeEntry26.LinkChallan(row, editor, cmbChallan.SelectedValue.ToString());
            row.SubItems[19].Text = cmbReason.SelectedValue.ToString();
            row.SubItems[20].Text = txtCertificateNo.Text.Trim();
            row.SubItems[39].Text = DeducteeEntry26.Money(txtSpecialAmountOne.Text);
            row.SubItems[40].Text = DeducteeEntry26.Money(txtSpecialAmountTwo.Text);
            GridLayout.Paint(row, 21, false);
            // Cells 0 to 20 are painted green, after the Paint call on column 21.
            for (int i = 0; i < 21; i++) row.SubItems[i].BackColor = Color.LightGreen;
            row.Focused = true;
            row.EnsureVisible();
            // Marks the return as changed.
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>Where ValidateDeductee reads the deductor record: the open return (A.GlobalData.Data).</summary>
    internal static class AllStatic
    {
        /// <summary>
        /// Returns A.GlobalData.Data each time it is read.
        /// </summary>
        public static Class_Data DeductordetailsClass { get { return A.GlobalData.Data; } }
    }
}
