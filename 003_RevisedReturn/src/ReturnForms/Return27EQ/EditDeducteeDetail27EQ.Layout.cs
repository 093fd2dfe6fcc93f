/*
 * Builds the edit-collectee dialog in code, stacking one caption and control per row, and fills
 * its combo choices from the collectee list's focused row. start stores the methods object and
 * return data and reads the financial year. start1 then binds the list and parent editor, sets the
 * choices and loads the row. ValidateSave passes only when a row is focused and something changed,
 * and ValidateAllFormControls rejects any amount that is not a number. The alias properties return
 * the same list and controls under other names.
 */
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
        /// <summary>
        /// Each control means what its caption in the constructor says, which can differ from its
        /// field name: cmbSection sits under "PAN" and txtDeducteePAN under "PAN Ref No".
        /// </summary>
        internal ComboBox cmbDeducteeStatus, cmbDeducteeName, cmbDeducteeCode, cmbTransferAmountBetweenBSR, cmbbajeetArrearCess, cmbbajeetHEcess, cmbTransferedAmtToCentaralGovt;
        internal TextBox cmbSection, txtDeducteePAN, txtDeducteeType, txtRateOfTax, txtPaymentNature, txtBasicAmount, txtChequeNo, txtSurchargeAmt, txtEducessAmt, txtSAndEAmt, txtTaxDeductedAtSource, txtDateTaxDeduction, txtAmountTransferToGovt, txtInterestAmt, txtSerialNoOfTheTransfer, txtWhetherSurcharge, txtInterestTransferCentralGovt;
        internal DateTimePicker dtPaymentDate, dtDateTaxRemitted, dtInterestTransferCenGovt;
        internal Button btnSave;
        /// <summary>
        /// Y position of the next row; Place moves it down 26 pixels per control, and the buttons
        /// and client height are set from its final value.
        /// </summary>
        private int rowTop = 8;

        public EditDeducteeDetail27EQ()
        {
            Text = "Edit Collectee (27EQ)";
            cmbDeducteeStatus = Combo("Section (status)"); cmbDeducteeCode = Combo("Collectee Code"); cmbSection = Field("PAN");
            cmbDeducteeName = new ComboBox(); Place("Name", cmbDeducteeName);
            txtDeducteePAN = Field("PAN Ref No"); txtDeducteeType = Field("Total Value of Purchase"); txtRateOfTax = Field("Amount Received");
            dtPaymentDate = Date("Date of Receipt"); txtPaymentNature = Field("Paid by Book Entry"); txtBasicAmount = Field("Rate of TCS");
            txtChequeNo = Field("Gross-up"); txtSurchargeAmt = Field("TCS"); txtEducessAmt = Field("Surcharge"); txtSAndEAmt = Field("Cess");
            txtTaxDeductedAtSource = Field("Total TCS"); dtDateTaxRemitted = Date("Date of Collection"); txtDateTaxDeduction = Field("TCS Deposited");
            txtAmountTransferToGovt = Field("BSR Code"); txtInterestAmt = Field("Challan No"); txtSerialNoOfTheTransfer = Field("Challan Sr. No");
            cmbTransferAmountBetweenBSR = Combo("Reason"); txtWhetherSurcharge = Field("Certificate No");
            cmbbajeetArrearCess = Combo("Non Resident"); cmbbajeetHEcess = Combo("Permanent Establishment");
            cmbTransferedAmtToCentaralGovt = Combo("Transferred to Central Govt"); txtInterestTransferCentralGovt = Field("Interest"); dtInterestTransferCenGovt = Date("Date of Transfer");
            // 27 controls are placed above, so rowTop ends at 8 + 27 × 26 = 710: the buttons sit
            // at y 716 and the client area is 750 high, with AutoScroll on if the form is made
            // smaller.
            btnSave = new Button { Text = "Save", Location = new Point(170, rowTop + 6) };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(260, rowTop + 6) };
            btnSave.Click += cmdCancel_Click;
            // With CancelButton set, Esc clicks Cancel, whose DialogResult closes the dialog as
            // cancelled.
            Controls.Add(btnSave); Controls.Add(btnCancel); CancelButton = btnCancel;
            ClientSize = new Size(390, rowTop + 40);
            AutoScroll = true; StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Puts the label 3 pixels lower than the control so their text lines up, places the
        /// control at x 170 and 200 wide, then moves rowTop down one row.
        /// </summary>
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
            // Duplicates are dropped and the first kept, so passing "01", "01", "02" yields two
            // items in that order.
            foreach (string v in values) if (!items.Exists(i => i.Key == v)) items.Add(new KeyValuePair<string, string>(v, v));
            // Text and value are both the string itself; a value outside the list cannot be
            // selected through SelectedValue.
            c.DisplayMember = "Value"; c.ValueMember = "Key"; c.DataSource = items;
        }

        public void start(ClsMethods methods, Class_Data data)
        {
            objClsMethods = methods;
            obj_mparty = data;
            // Only the first deductor detail's year is read; with null data or no details the year
            // stays "0".
            if (data != null && data.ObservDeductordetails.Count > 0) strAssessmentYear = data.ObservDeductordetails[0].FFinYear;
            FillDeducteeNameAndFoundEight();
        }

        public void start1(ref ListView lv, RevisedReturn27EQ parent)
        {
            lvCollecteeDetails = lv;
            frmUploadExcelBook = parent;
            // A row must be focused before start1 is called; the row is read without a null check.
            ListViewItem row = lv.FocusedItem;
            Choices(cmbDeducteeStatus, row.SubItems[31].Text);
            // The row's own code comes first, then 01 and 02, with any repeat of the row's code
            // dropped.
            Choices(cmbDeducteeCode, row.SubItems[1].Text, "01", "02");
            Choices(cmbTransferAmountBetweenBSR, row.SubItems[20].Text);
            // A leading blank choice lets the combo stand empty; if the row's value is also blank,
            // only one blank item remains.
            Choices(cmbbajeetArrearCess, "", row.SubItems[28].Text);
            Choices(cmbbajeetHEcess, "", row.SubItems[29].Text);
            Choices(cmbTransferedAmtToCentaralGovt, "No", "Yes");
            // Comes after every combo's choices are bound, since loading the row sets values that
            // must already be among them.
            CollecteeDetail_ListRowClicked();
        }

        // Save writes the row back only when a field differs from it (.3 CheckChangeEvent); otherwise the dialog just closes.
        private bool ValidateSave() { return lvCollecteeDetails != null && lvCollecteeDetails.FocusedItem != null && CheckChangeEvent(); }

        // Names the renamed piece (.3) gives this dialog's list and controls: by the row column each is compared with.
        private System.ComponentModel.IContainer c57b87a8910e9bd540bec5944ae31e2da;
        /// <summary>
        /// Each alias is a getter over its field, so it always returns the control the field holds
        /// now.
        /// </summary>
        private ListView c9acab299b7781b27bb22965990297cdd { get { return lvCollecteeDetails; } }
        private ComboBox ccc2071e6de4ab0e6d22306b324e5d570 { get { return cmbDeducteeStatus; } }
        private ComboBox cd6f88e7eaa29a959d47573ab69c30af0 { get { return cmbDeducteeCode; } }
        private TextBox c31f7320457f52edf88d7fb7f46c6f08a { get { return cmbSection; } }
        private TextBox ca247cd183e4b8265e31e360361c3f68a { get { return txtDeducteePAN; } }
        private ComboBox c8eefcac39136469d1179a230c5bef70f { get { return cmbDeducteeName; } }
        private TextBox cd0a8d2c3d518093faecf5703938b0053 { get { return txtDeducteeType; } }
        private TextBox c2d12cd306631ccea45917547a15c5aa0 { get { return txtRateOfTax; } }
        private DateTimePicker c4a3e61988a545006242ebb7ab7b15232 { get { return dtPaymentDate; } }
        private TextBox cf6fd304ad97862a74d9c28b2eac290e3 { get { return txtPaymentNature; } }
        private TextBox c1ed6efa895b8f756e4a644456e7d303e { get { return txtBasicAmount; } }
        private TextBox cfddbcf3bdac0a9cb5076700df59a08d4 { get { return txtChequeNo; } }
        private TextBox c0f149eb956b97bde899004719095467a { get { return txtSurchargeAmt; } }
        private TextBox c04380b48a82819b4b36a00847ac40937 { get { return txtEducessAmt; } }
        private TextBox c531affe0f2d168c4bb1956b4e1330955 { get { return txtSAndEAmt; } }
        private TextBox caf98f5e95ad8a2725cba165c1cfe4e16 { get { return txtTaxDeductedAtSource; } }
        private DateTimePicker c48296d2e650840a51f42391682fd9f7b { get { return dtDateTaxRemitted; } }
        private TextBox cd054133733f4794a93e05aa924dda073 { get { return txtDateTaxDeduction; } }
        private TextBox c9efac6757b95b8e1c2ba1e2fd0fc9792 { get { return txtAmountTransferToGovt; } }
        private TextBox cc52d4766c22505565b67fa95e40a8021 { get { return txtInterestAmt; } }
        private TextBox cfd6e0832834f48159770f6b8e5b9dc65 { get { return txtSerialNoOfTheTransfer; } }
        private ComboBox c88032851b5c01ee25e35ed04346c77e8 { get { return cmbTransferAmountBetweenBSR; } }
        private TextBox c439f4ab534f10c7b6b178c8acee6390f { get { return txtWhetherSurcharge; } }

        private bool ValidateAllFormControls()
        {
            foreach (TextBox t in new[] { txtDeducteeType, txtRateOfTax, txtSurchargeAmt, txtEducessAmt, txtSAndEAmt, txtTaxDeductedAtSource })
            {
                decimal d;
                // A blank box passes; the first box that does not parse under the current culture,
                // such as "12a", shows the message, takes focus and stops the check, so later
                // boxes are not looked at.
                if (t.Text.Trim() != "" && !decimal.TryParse(t.Text, out d)) { MessageBox.Show("Enter a number.", "Collectee"); t.Focus(); return false; }
            }
            return true;
        }
    }
}
