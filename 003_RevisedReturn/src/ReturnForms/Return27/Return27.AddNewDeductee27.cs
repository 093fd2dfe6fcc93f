/*
 * Adds one new deductee to the open revised return, as a green row in the list view lv1 and as a
 * party record in A.GlobalData.Data. Load fills the lookup lists, binds the serial list and sets
 * default selections; Enter validates and then calls SetListView. SetListView builds the row in a
 * fixed column order, normalises its amount columns, gives it a serial, copies the same inputs
 * into A.GlobalData.Data.Party and calls AddParty. The row and the party share one index, so they
 * can be matched later. If building fails, the row is removed again and the form stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using RevisedReturn.Other;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace RevisedReturn.ReturnForms.Return27
{
    public partial class AddNewDeductee27 : Form
    {
        #region Events

        /// <summary>
        /// Lists are filled first (FillCombo with a list code per box, then challan data, serial
        /// list and rate), and the default selections and blank fields are set only after
        /// ClearHeaderData has run.
        /// </summary>
        private void AddNewDeductee27_Load(object sender, EventArgs e)
        {
            obj.FillCombo(ref cmbSection, 2);

            obj.FillCombo(ref cmbBookEntry, 5);

            obj.FillCombo(ref cmbState, 14);

            obj.FillCombo(ref cmbReason, 11);

            obj.FillCombo(ref cmbRateDiff, 13);

            obj.FillCombo(ref cmbRateApp_Nat_SecCode, 7);

            obj.FillCombo(ref cmbPartyDetail, 17);

            obj.FillCombo(ref cmbDeducteeType, 4);

            GetChallanData27Q();
            // The serial list uses serialno as both value and display text; SelectedValue is read
            // back in SetListView for column 18 and for taxdepno.
            List<cls_serialno> data = GetChallanSerialData();
            cmbEarlierSerialNo.DataSource = data;
            cmbEarlierSerialNo.ValueMember = "serialno";
            cmbEarlierSerialNo.DisplayMember = "serialno";

            SetTDSRate();

            ClearHeaderData();

            cmbRateDiff.SelectedIndex = 0;

            cmbRateApp_Nat_SecCode.SelectedIndex = 0;

            cmbState.SelectedIndex = 0;

            cbxIndividual.SelectedItem = 0;

            txtPANno.Text = "";

            txtDedTaxRate.Text = "";

            txtPANRinNumber.Text = "";

            // SelectedIndex 0 on these boxes assumes each list got at least one entry from
            // FillCombo, since setting index 0 on an empty list throws.
            cmbDeducteeType.SelectedIndex = 0;

            cmbSection.SelectedIndex = 0;
            cmbReason.Enabled = true;

            // All three withdrawal fields are enabled and then disabled by year; for example
            // strFyYear "2019" disables both 194NF fields but keeps 194N, while "2018" disables
            // all three; a non-numeric strFyYear makes Convert.ToInt32 throw.
            txtAmtWithdrwal194NF.Enabled = true;
            txtAmtWithdrwalSec194NF20lac.Enabled = true;
            txtAmtWithdrwal194N.Enabled = true;

            if (Convert.ToInt32(strFyYear) < 2020)
            {
                txtAmtWithdrwal194NF.Enabled = false;
                txtAmtWithdrwalSec194NF20lac.Enabled = false;
            }

            if (Convert.ToInt32(strFyYear) < 2019)
            {
                txtAmtWithdrwal194N.Enabled = false;
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Nothing is added unless CheckDataValidation returns true.
            if (CheckDataValidation())
            {
                // Raised only after SetListView returns; an exception inside SetListView is logged
                // there and removes the row, so the flag is set and the form closes only when a row was added.
                int countBefore = lv1.Items.Count;
                SetListView();
                if (lv1.Items.Count > countBefore)
                {
                    Class_Util.IsEdited = true;
                    Close();
                }
            }
        }

        #endregion Events

        #region Methods
        private void SetListView()
        {
            // One past the highest index of the open return's parties becomes the new row's index; it is stored in the row
            // and as BaseIndexDD so the list row and the party record can be matched later.
            int indx = A.GlobalData.Data.ObservParty.Select(p => p.BaseIndexDD + 1).DefaultIfEmpty(0).Max();
            try
            {

                // Column positions are fixed by the order of the Add calls: item text is column 0,
                // and later code refers to columns 5, 8, 10–13, 15, 18, 22 and 49–51 by number, so
                // inserting or removing an Add shifts all of them.
                lv1Item = lv1.Items.Add(cmbSection.Text);

                // SelectedValue must be non-null here and on the other SelectedValue.ToString
                // calls below, or the add stops part-way and the partly filled row is removed again.
                lv1Item.SubItems.Add(cmbDeducteeType.SelectedValue.ToString());
                lv1Item.SubItems.Add(txtPANno.Text);
                lv1Item.SubItems.Add(txtPANRinNumber.Text);
                lv1Item.SubItems.Add(cbxIndividual.Text);
                lv1Item.SubItems.Add(txtDedamtcredit.Text);
                lv1Item.SubItems.Add(dtpDeducitonDate.Value.ToString("dd/MM/yyyy"));
                lv1Item.SubItems.Add(cmbBookEntry.Text);
                lv1Item.SubItems.Add(txtDedTaxRate.Text);
                lv1Item.SubItems.Add(cmbPartyDetail.Text);
                lv1Item.SubItems.Add(txtRateTax.Text);
                lv1Item.SubItems.Add(txtSurcharge.Text);
                lv1Item.SubItems.Add(txtCessRate.Text);
                lv1Item.SubItems.Add(txtchqamtdate.Text);
                lv1Item.SubItems.Add(dtpChqDate.Value.ToString("dd/MM/yyyy"));

                lv1Item.SubItems.Add(txtChqdetails.Text);

                lv1Item.SubItems.Add(txtBankcode.Text);

                lv1Item.SubItems.Add(txtChallanNo.Text);

                lv1Item.SubItems.Add(cmbEarlierSerialNo.SelectedValue.ToString());

                lv1Item.SubItems.Add(cmbReason.SelectedValue.ToString());

                lv1Item.SubItems.Add(txtCertificateNo.Text);

                // These six blanks are columns 21–26; column 22 is overwritten below with the
                // serial.
                lv1Item.SubItems.Add("");

                lv1Item.SubItems.Add("");

                lv1Item.SubItems.Add("");

                lv1Item.SubItems.Add("");

                lv1Item.SubItems.Add("");

                lv1Item.SubItems.Add("");

                lv1Item.SubItems.Add(cmbRateApp_Nat_SecCode.SelectedValue.ToString());
               
                // A null or empty SelectedValue gives a blank column; otherwise the shown state
                // text is stored, not the value.
                if (cmbState.SelectedValue == null || cmbState.SelectedValue.ToString() == "")
                {
                    lv1Item.SubItems.Add("");
                }
                else
                {
                    lv1Item.SubItems.Add(cmbState.Text);
                }

                lv1Item.SubItems.Add(txtPincode.Text);

                //Rate Difference Reason
                if (cmbRateDiff.SelectedValue == null || cmbRateDiff.SelectedValue.ToString() == "")
                {
                    lv1Item.SubItems.Add("");
                }
                else
                {
                    lv1Item.SubItems.Add(cmbRateDiff.Text);
                }

                lv1Item.SubItems.Add(txtAddressDed.Text);

                lv1Item.SubItems.Add(txtEmailAdd.Text);

                lv1Item.SubItems.Add(txtContactNo.Text);

                lv1Item.SubItems.Add(txtTANNo.Text);

                lv1Item.SubItems.Add("");

                lv1Item.SubItems.Add("");

                // Column 37 carries the row's status text for a newly added deductee.
                lv1Item.SubItems.Add("Added New");

                lv1Item.SubItems.Add("");
                lv1Item.SubItems.Add("");
                lv1Item.SubItems.Add("");
                lv1Item.SubItems.Add("");
                lv1Item.SubItems.Add("");

                //Index to identify data from DB
                lv1Item.SubItems.Add(indx.ToString());

                // Surcharge Deducted
                lv1Item.SubItems.Add("0.00");
                //Surcharge Accounted
                lv1Item.SubItems.Add("0.00");
                //Surcharge Balance
                lv1Item.SubItems.Add("0.00");

                lv1Item.SubItems.Add("");
                lv1Item.SubItems.Add("");

                // These are columns 49, 50 and 51, the last three in the normalisation list.
                lv1Item.SubItems.Add(txtAmtWithdrwal194N.Text);

                lv1Item.SubItems.Add(txtAmtWithdrwalSec194NF20lac.Text);
                lv1Item.SubItems.Add(txtAmtWithdrwal194NF.Text);
                // Amounts and rate as numbers, blank ones 0.00 (the text file's deductee loader converts them).
                foreach (int c in new[] { 5, 8, 10, 11, 12, 13, 15, 49, 50, 51 }) lv1Item.SubItems[c].Text = Class_Util.ConvertDecimal(lv1Item.SubItems[c].Text).ToString("0.00");
                // Column 22 is the deductee's serial within its challan (column 18), saved as SrNo.
                lv1Item.SubItems[22].Text = Class_Util.NextSerial(lv1, lv1Item, 18, 22);

                //Set color to differentiate Add New data
                lv1Item.BackColor = Color.LightGreen;

                // The party record gets the same inputs as the row, with amounts converted by
                // ConvertDecimal instead of stored as text, so a value left unconverted in the row
                // can differ from the record.
                A.GlobalData.Data.Party.SectionDetail = cmbSection.Text;
                A.GlobalData.Data.Party.TaxSectionGrid27 = cmbSection.Text;
                A.GlobalData.Data.Party.DeducteeCode = cmbDeducteeType.Text;
                A.GlobalData.Data.Party.PANNo = txtPANno.Text;
                A.GlobalData.Data.Party.PANREFNO = txtPANRinNumber.Text;
                A.GlobalData.Data.Party.pname = cbxIndividual.Text;
                A.GlobalData.Data.Party.AmtOfTax = Class_Util.ConvertDecimal(txtDedamtcredit.Text);
                A.GlobalData.Data.Party.DteAmountPaid = dtpDeducitonDate.Value;
                A.GlobalData.Data.Party.PaidbyBookEntry = cmbBookEntry.Text;
                A.GlobalData.Data.Party.RateOfTax = Class_Util.ConvertDecimal(txtDedTaxRate.Text);
                A.GlobalData.Data.Party.RateAmount = Class_Util.ConvertDecimal(txtRateTax.Text);
                A.GlobalData.Data.Party.SurchargeAmount = Class_Util.ConvertDecimal(txtSurcharge.Text);
                A.GlobalData.Data.Party.CessAmount = Class_Util.ConvertDecimal(txtCessRate.Text);
                A.GlobalData.Data.Party.TotalAmountoftax = Class_Util.ConvertDecimal(txtchqamtdate.Text);
                A.GlobalData.Data.Party.DteOfDeduction = dtpChqDate.Value;
                A.GlobalData.Data.Party.AmountPaid = Class_Util.ConvertDecimal(txtChqdetails.Text);
                A.GlobalData.Data.Party.BankBrCode = txtBankcode.Text;
                A.GlobalData.Data.Party.ChallanNo = txtChallanNo.Text;
                // The serial from the list is stored as an int through ConvertInt; a null
                // SelectedValue throws here.
                A.GlobalData.Data.Party.taxdepno = Class_Util.ConvertInt(cmbEarlierSerialNo.SelectedValue.ToString());
                A.GlobalData.Data.Party.Reason = cmbReason.SelectedValue.ToString();
                A.GlobalData.Data.Party.CertificateNumber = txtCertificateNo.Text;
                A.GlobalData.Data.Party.AddressofDeductee = txtAddressDed.Text;
                A.GlobalData.Data.Party.Emailid_Deductee = txtEmailAdd.Text;
                A.GlobalData.Data.Party.ContactNo_Deductee = txtContactNo.Text;
                A.GlobalData.Data.Party.TaxIdentificationNo_Deductee = txtTANNo.Text;
                A.GlobalData.Data.Party.Amountwithdrawalsec194N = Class_Util.ConvertDecimal(txtAmtWithdrwal194N.Text);
                A.GlobalData.Data.Party.Amountwithdrawalsec194NF_20Lac = Class_Util.ConvertDecimal(txtAmtWithdrwalSec194NF20lac.Text);
                A.GlobalData.Data.Party.Amountwithdrawalsec194NF_1Crore = Class_Util.ConvertDecimal(txtAmtWithdrwal194NF.Text);

                // BaseIndexDD equals the index written to column 43, which links the row to this
                // party; all fields are set before AddParty, and AddParty is reached only when no
                // earlier step threw.
                A.GlobalData.Data.Party.BaseIndexDD = indx;
                A.GlobalData.Data.Party.IsAddNew = 1;
                A.GlobalData.Data.AddParty();

            }
            catch (Exception ex)
            {
                // The row is removed only while it still belongs to lv1, so the list keeps its old
                // count and btnEnter_Click leaves the form open; Party fields already assigned
                // before the failure are not reset here.
                Class_Util.CreateLog(ref ex, "Return:AddNewDeductee", "SetListView");
                if (lv1Item != null && lv1Item.ListView == lv1)
                {
                    lv1.Items.Remove(lv1Item);
                }
            }
        }

        #endregion Methods
    }
}
