/*
 * Builds the 27Q add-deductee dialog in code and holds the state its handlers share. The
 * constructor creates every control through Box, Combo and Date, which place the controls two per
 * row in call order. It then puts the buttons under the last row, sizes the form, and wires the
 * Load, Leave and KeyUp handlers. start stores the ClsMethods and the data and takes the financial
 * year from the first deductor record. start1 stores the list and the editor, whose challan list
 * GetChallanData27Q reads. CheckDataValidation calls obj, so start must have run before it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return27
{
    /// <summary>Challan serial offered in the add-deductee dialog's "challan" list.</summary>
    public class cls_serialno
    {
        public string serialno { get; set; }
    }

    /// <summary>
    /// Controls, start calls and helpers of the 27Q add-deductee dialog whose job is in
    /// Return27.AddNewDeductee27.cs (Load fills the combos, btnEnter_Click checks and adds the row).
    /// The layout is plain: one caption and one control per line, in two columns.
    /// </summary>
    public partial class AddNewDeductee27 : Form
    {
        internal ComboBox cmbSection, cmbBookEntry, cmbState, cmbReason, cmbRateDiff, cmbRateApp_Nat_SecCode, cmbPartyDetail, cmbDeducteeType, cmbEarlierSerialNo, cbxIndividual;
        internal TextBox txtPANno, txtPANRinNumber, txtDedamtcredit, txtDedTaxRate, txtRateTax, txtSurcharge, txtCessRate, txtchqamtdate, txtChqdetails, txtBankcode,
            txtChallanNo, txtCertificateNo, txtPincode, txtAddressDed, txtEmailAdd, txtContactNo, txtTANNo, txtAmtWithdrwal194N, txtAmtWithdrwalSec194NF20lac, txtAmtWithdrwal194NF;
        internal DateTimePicker dtpDeducitonDate, dtpChqDate;
        internal Button btnEnter = new Button(), btnClose = new Button();
        ClsMethods obj;
        BLL.Class_Data objData;
        ListView lv1;
        ListViewItem lv1Item;
        RevisedReturn27 frmParent;
        /// <summary>
        /// Stays "0" until start finds at least one deductor record.
        /// </summary>
        string strFyYear = "0";
        /// <summary>
        /// Empty until GetChallanData27Q fills it; GetChallanSerialData hands out this same list.
        /// </summary>
        List<cls_serialno> challanSerials = new List<cls_serialno>();
        /// <summary>
        /// Counts the controls placed so far; Place reads and increments it, and the constructor
        /// sizes the form from its final value.
        /// </summary>
        int line;
        System.ComponentModel.IContainer components = null;

        // Names the pieces AddNewDeductee27.3.cs (and its twin rule in .2) give to the same controls.
        ComboBox cbAddnewDeductee { get { return cmbDeducteeType; } }
        /// <summary>
        /// These aliases point at differently named controls: TaxDeducted is the PAN box, PANNo the
        /// rate box, cbSection the reason combo and Amt the amount box, and cbCodes is the section
        /// combo.
        /// </summary>
        TextBox TaxDeducted { get { return txtPANno; } }
        string s_CED { get { return strFyYear; } }
        ComboBox cbCodes { get { return cmbSection; } }
        TextBox PANNo { get { return txtDedTaxRate; } }
        ComboBox cbSection { get { return cmbReason; } }
        TextBox Amt { get { return txtDedamtcredit; } }

        public AddNewDeductee27()
        {
            Text = "Add New Deductee";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            cmbSection = Combo("Section"); cmbDeducteeType = Combo("Deductee code"); txtPANno = Box("PAN"); txtPANRinNumber = Box("PAN ref. no");
            cbxIndividual = Combo("Name of deductee"); txtDedamtcredit = Box("Amount paid / credited"); dtpDeducitonDate = Date("Date of payment / credit");
            cmbBookEntry = Combo("Paid by book entry"); txtDedTaxRate = Box("Rate of deduction (%)"); cmbPartyDetail = Combo("Grossing up indicator");
            txtRateTax = Box("TDS"); txtSurcharge = Box("Surcharge"); txtCessRate = Box("Cess"); txtchqamtdate = Box("Total tax deducted");
            dtpChqDate = Date("Date of deduction"); txtChqdetails = Box("Total tax deposited"); txtBankcode = Box("BSR code");
            txtChallanNo = Box("Challan no"); cmbEarlierSerialNo = Combo("Challan serial no"); cmbReason = Combo("Reason for lower / no deduction");
            txtCertificateNo = Box("Certificate no"); cmbRateApp_Nat_SecCode = Combo("TDS rate code"); cmbState = Combo("Nature of remittance");
            txtPincode = Box("Form 15CA ack. no"); cmbRateDiff = Combo("Country of remittance"); txtAddressDed = Box("Address");
            txtEmailAdd = Box("E-mail"); txtContactNo = Box("Contact no"); txtTANNo = Box("Tax identification no");
            txtAmtWithdrwal194N = Box("Cash withdrawal 194N"); txtAmtWithdrwalSec194NF20lac = Box("Cash withdrawal 194N (20 lakh)"); txtAmtWithdrwal194NF = Box("Cash withdrawal 194N (1 crore)");
            // 32 controls are placed, so y = 14 + 28 × (33 / 2) = 14 + 28 × 16 = 462. That is one
            // row below the last row's top of 432, and the form is 502 pixels high.
            int y = 14 + 28 * ((line + 1) / 2);
            // The buttons sit in the right-hand column, under the last row.
            btnEnter.Text = "Enter"; btnEnter.Location = new Point(640, y); btnEnter.Click += btnEnter_Click;
            btnClose.Text = "Close"; btnClose.Location = new Point(730, y); btnClose.Click += btnClose_Click;
            Controls.Add(btnEnter); Controls.Add(btnClose);
            CancelButton = btnClose;
            ClientSize = new Size(820, y + 40);
            Load += AddNewDeductee27_Load;
            cmbDeducteeType.Leave += cbAddnewDeductee_Leave;
            txtDedamtcredit.Leave += Amt_Leave;
            KeyUp += AddNewDeductee_KeyUp;
        }

        Point Place(string caption)
        {
            int x = 10 + 410 * (line % 2), y = 12 + 28 * (line / 2);
            line++;
            // The caption is 2 pixels lower than its control so that the texts line up.
            Controls.Add(new Label { Text = caption, Location = new Point(x, y + 2), Size = new Size(190, 20) });
            return new Point(x + 195, y);
        }
        TextBox Box(string caption) { TextBox t = new TextBox { Location = Place(caption), Size = new Size(200, 20) }; Controls.Add(t); return t; }
        ComboBox Combo(string caption) { ComboBox c = new ComboBox { Location = Place(caption), Size = new Size(200, 21) }; Controls.Add(c); return c; }
        /// <summary>
        /// Dates are shown and typed as day/month/year.
        /// </summary>
        DateTimePicker Date(string caption) { DateTimePicker d = new DateTimePicker { Location = Place(caption), Size = new Size(200, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" }; Controls.Add(d); return d; }

        public void start(ClsMethods methods, BLL.Class_Data data)
        {
            obj = methods;
            objData = data;
            // Only the first deductor record is read for the financial year.
            if (data.ObservDeductordetails.Count > 0) strFyYear = data.ObservDeductordetails[0].FFinYear;
        }

        public void start1(ref ListView lv, RevisedReturn27 parent)
        {
            lv1 = lv;
            frmParent = parent;
        }

        /// <summary>Challan serials of the editor's challan list (column 0), for the serial combo.</summary>
        private void GetChallanData27Q()
        {
            // A new list each call, in the editor's challan order, taken from column 0 of each
            // challan row.
            challanSerials = new List<cls_serialno>();
            foreach (ListViewItem challan in frmParent.lvChallanDetail.Items)
                challanSerials.Add(new cls_serialno { serialno = challan.SubItems[0].Text });
        }

        private List<cls_serialno> GetChallanSerialData() { return challanSerials; }

        /// <summary>Blank rate; the rate of the chosen section is entered by hand.</summary>
        private void SetTDSRate()
        {
            txtDedTaxRate.Text = "";
        }

        private void ClearHeaderData()
        {
            // Only TextBoxes added directly to the form are cleared, which here is all of them;
            // the combos and date pickers keep their values.
            foreach (Control c in Controls)
                if (c is TextBox) c.Text = "";
        }

        /// <summary>PAN in its format, a positive amount paid and a challan serial chosen.</summary>
        private bool CheckDataValidation()
        {
            // The checks run in order, and the first failure shows its message, focuses that
            // control and returns false.
            if (!obj.CheckPAN(txtPANno.Text.Trim()))
            {
                MessageBox.Show("Please enter a valid PAN.");
                txtPANno.Focus();
                return false;
            }
            // An amount of zero or below fails.
            if (Class_Util.ConvertDecimal(txtDedamtcredit.Text) <= 0)
            {
                MessageBox.Show("Please enter the amount paid / credited.");
                txtDedamtcredit.Focus();
                return false;
            }
            if (cmbEarlierSerialNo.SelectedValue == null)
            {
                MessageBox.Show("Please select the challan serial no.");
                cmbEarlierSerialNo.Focus();
                return false;
            }
            return true;
        }
    }
}
