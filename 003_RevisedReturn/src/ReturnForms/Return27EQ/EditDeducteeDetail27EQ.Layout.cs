using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return27EQ
{
    // Plain layout of the edit-collectee dialog with the controls its row load and save-back (.2) use.
    public partial class EditDeducteeDetail27EQ : Form
    {
        private ClsMethods objClsMethods;
        private Class_Data obj_mparty;
        private ListView lvCollecteeDetails;
        private RevisedReturn27EQ frmUploadExcelBook;
        private string strAssessmentYear = "0";
        public string strReason = "";
        internal ComboBox cmbDeducteeStatus, cmbDeducteeName, cmbDeducteeCode, cmbSection, cmbTransferAmountBetweenBSR, cmbbajeetArrearCess, cmbbajeetHEcess, cmbTransferedAmtToCentaralGovt;
        internal TextBox txtDeducteePAN, txtDeducteeType, txtRateOfTax, txtPaymentNature, txtBasicAmount, txtChequeNo, txtSurchargeAmt, txtEducessAmt, txtSAndEAmt, txtTaxDeductedAtSource, txtDateTaxDeduction, txtAmountTransferToGovt, txtInterestAmt, txtSerialNoOfTheTransfer, txtWhetherSurcharge, txtInterestTransferCentralGovt;
        internal DateTimePicker dtPaymentDate, dtDateTaxRemitted, dtInterestTransferCenGovt;
        internal Button btnSave;
        private int rowTop = 8;

        public EditDeducteeDetail27EQ()
        {
            Text = "Edit Collectee (27EQ)";
            cmbDeducteeStatus = Combo("Section (status)"); cmbDeducteeCode = Combo("Collectee Code"); cmbSection = Combo("PAN (section)");
            cmbDeducteeName = new ComboBox(); Place("Name", cmbDeducteeName);
            txtDeducteePAN = Field("PAN Ref No"); txtDeducteeType = Field("Total Value of Purchase"); txtRateOfTax = Field("Amount Received");
            dtPaymentDate = Date("Date of Receipt"); txtPaymentNature = Field("Paid by Book Entry"); txtBasicAmount = Field("Rate of TCS");
            txtChequeNo = Field("Gross-up"); txtSurchargeAmt = Field("TCS"); txtEducessAmt = Field("Surcharge"); txtSAndEAmt = Field("Cess");
            txtTaxDeductedAtSource = Field("Total TCS"); dtDateTaxRemitted = Date("Date of Collection"); txtDateTaxDeduction = Field("TCS Deposited");
            txtAmountTransferToGovt = Field("BSR Code"); txtInterestAmt = Field("Challan No"); txtSerialNoOfTheTransfer = Field("Challan Sr. No");
            cmbTransferAmountBetweenBSR = Combo("Reason"); txtWhetherSurcharge = Field("Certificate No");
            cmbbajeetArrearCess = Combo("Non Resident"); cmbbajeetHEcess = Combo("Permanent Establishment");
            cmbTransferedAmtToCentaralGovt = Combo("Transferred to Central Govt"); txtInterestTransferCentralGovt = Field("Interest"); dtInterestTransferCenGovt = Date("Date of Transfer");
            btnSave = new Button { Text = "Save", Location = new Point(170, rowTop + 6) };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(260, rowTop + 6) };
            btnSave.Click += cmdCancel_Click;
            Controls.Add(btnSave); Controls.Add(btnCancel); CancelButton = btnCancel;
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
        private ComboBox Combo(string caption) { var c = new ComboBox(); Place(caption, c); return c; }

        // Values the row holds become the combo's choices, so SelectedValue can be set from the row and read back.
        private static void Choices(ComboBox c, params string[] values)
        {
            var items = new List<KeyValuePair<string, string>>();
            foreach (string v in values) if (!items.Exists(i => i.Key == v)) items.Add(new KeyValuePair<string, string>(v, v));
            c.DisplayMember = "Value"; c.ValueMember = "Key"; c.DataSource = items;
        }

        public void start(ClsMethods methods, Class_Data data)
        {
            objClsMethods = methods;
            obj_mparty = data;
            if (data != null && data.ObservDeductordetails.Count > 0) strAssessmentYear = data.ObservDeductordetails[0].FFinYear;
            FillDeducteeNameAndFoundEight();
        }

        public void start1(ref ListView lv, RevisedReturn27EQ parent)
        {
            lvCollecteeDetails = lv;
            frmUploadExcelBook = parent;
            ListViewItem row = lv.FocusedItem;
            Choices(cmbDeducteeStatus, row.SubItems[31].Text);
            Choices(cmbDeducteeCode, row.SubItems[1].Text, "01", "02");
            Choices(cmbTransferAmountBetweenBSR, row.SubItems[20].Text);
            Choices(cmbbajeetArrearCess, "", row.SubItems[28].Text);
            Choices(cmbbajeetHEcess, "", row.SubItems[29].Text);
            Choices(cmbTransferedAmtToCentaralGovt, "No", "Yes");
            CollecteeDetail_ListRowClicked();
        }

        private bool ValidateSave() { return lvCollecteeDetails != null && lvCollecteeDetails.FocusedItem != null; }

        private bool ValidateAllFormControls()
        {
            foreach (TextBox t in new[] { txtDeducteeType, txtRateOfTax, txtSurchargeAmt, txtEducessAmt, txtSAndEAmt, txtTaxDeductedAtSource })
            {
                decimal d;
                if (t.Text.Trim() != "" && !decimal.TryParse(t.Text, out d)) { MessageBox.Show("Enter a number.", "Collectee"); t.Focus(); return false; }
            }
            return true;
        }
    }
}
