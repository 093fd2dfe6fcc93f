/*
 * Handles a Windows Forms dialog for entering one deductee record. It sets up the dialog for the
 * current quarter and financial year, recomputes tax amounts when the user leaves the amount and
 * rate fields, fills in party details from stored party records, and pulls challan details for a
 * chosen branch and TAN. The handlers share form fields such as FinYear, Quarter, mindate and
 * maxdate. Per-PAN totals are read from the main form's deductee and challan list views by fixed
 * sub-item column positions. CalculateAmount writes txtIncumTax, and that text box's TextChanged
 * handler copies the value into txtTaxDeposited. The rules for enabling controls by year appear
 * both in frm_load and in cmbReason_TextChanged, so a change to one needs the same change in the
 * other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using System.Data;
using System.Collections;
using System.Drawing;

namespace RevisedReturn.ReturnForms.Return27
{
    public partial class AddNewDeductee27 : Form
    {
        /// <summary>
        /// Reads Objclass.cls.ObservDeductordetails[0], so that list must hold at least one entry
        /// before this runs. When FinYear is later than 2012, cmbReason must already have a
        /// selected value, or SelectedValue.ToString() throws.
        /// </summary>
        void frm_load()
        {
            lblType.Text = Common.Validation.TempMsgBox(189);
            if (Objclass.cls.ObservDeductordetails[0].DeductorType == Common.Validation.TempMsgBox(4161) || Objclass.cls.ObservDeductordetails[0].DeductorType == Common.Validation.TempMsgBox(4164))
            {
                chkDeducteeBook.Text = Common.Validation.TempMsgBox(25167);
            }
            else
            {
                chkDeducteeBook.Text = Common.Validation.TempMsgBox(189);
            }

            // Quarter picks one of four pairs of start and end prefixes, and each prefix is joined
            // to FinYear. Any Quarter that matches none of the three compared texts takes the last
            // branch, which adds one to the year: FinYear "2015" gives dates ending in "2016", so
            // FinYear must parse as an integer.
            if (Quarter == Common.Validation.TempMsgBox(108509))
            {
                mindate = Common.Validation.TempMsgBox(108514) + FinYear;
                maxdate = Common.Validation.TempMsgBox(108527) + FinYear;
            }
            else if (Quarter == Common.Validation.TempMsgBox(108540))
            {
                mindate = Common.Validation.TempMsgBox(108545) + FinYear;
                maxdate = Common.Validation.TempMsgBox(108558) + FinYear;
            }
            else if (Quarter == Common.Validation.TempMsgBox(108571))
            {
                mindate = Common.Validation.TempMsgBox(108576) + FinYear;
                maxdate = Common.Validation.TempMsgBox(108589) + FinYear;
            }
            else
            {
                mindate = Common.Validation.TempMsgBox(108602) + Convert.ToString(Convert.ToInt32(FinYear) + 1);
                maxdate = Common.Validation.TempMsgBox(97184) + Convert.ToString(Convert.ToInt32(FinYear) + 1);
            }
            // The DateTimePicker setters throw if MinDate would exceed MaxDate or if Value falls
            // outside the range. Both limits are therefore set before Value, and mindate is used
            // as the starting value because it lies inside the new range. Only dtp2 is bounded
            // here; dtp just starts on the same date.
            dtp2.MaxDate = Convert.ToDateTime(maxdate);
            dtp2.MinDate = Convert.ToDateTime(mindate);
            dtp.Value = Convert.ToDateTime(mindate);
            dtp2.Value = Convert.ToDateTime(mindate);

            // For years up to 2012 the phone, address lookup, country, code and state controls are
            // disabled. Both branches clear the country and state selections.
            if (Convert.ToInt32(FinYear) <= 2012)
            {
                BphoneNoMask.Enabled = false;
                btnBaddressLookup.Enabled = false;
                cmbCountry.Enabled = false;
                BcountryCodeMask.Enabled = false;
                txtState.Enabled = false;
                cmbCountry.SelectedIndex = -1;
                txtState.SelectedIndex = -1;
            }
            else
            {
                // The phone mask is enabled only when the reason matches one of two looked-up
                // values.
                if (cmbReason.SelectedValue.ToString() == Common.Validation.TempMsgBox(4161) || cmbReason.SelectedValue.ToString() == Common.Validation.TempMsgBox(4197))
                {
                    BphoneNoMask.Enabled = true;
                }
                else
                {
                    BphoneNoMask.Enabled = false;
                }
                btnBaddressLookup.Enabled = true;
                cmbCountry.Enabled = true;
                BcountryCodeMask.Enabled = true;
                txtState.Enabled = true;
                cmbCountry.SelectedIndex = -1;
                txtState.SelectedIndex = -1;
            }
            // Before 2016 the address text boxes are disabled and greyed. Nothing here re-enables
            // them for later years, so they keep their designer state.
            if (Convert.ToInt32(FinYear) < 2016)
            {
                txtHouseNo.Enabled = false;
                txtstreet.Enabled = false;
                txtArea.Enabled = false;
                txtCity.Enabled = false;
                txtHouseNo.BackColor = System.Drawing.Color.Gainsboro;
                txtstreet.BackColor = System.Drawing.Color.Gainsboro;
                txtArea.BackColor = System.Drawing.Color.Gainsboro;
                txtCity.BackColor = System.Drawing.Color.Gainsboro;
            }
        }
        void CalculateAmount()
        {
            if (txtComAmt.Text == "")
            {
                txtComAmt.Text = Common.Validation.TempMsgBox(35604);
            }
            if (txtSChrgAmt.Text == "")
            {
                txtSChrgAmt.Text = Common.Validation.TempMsgBox(35604);
            }
            if (TxtEduCessAmt.Text == "")
            {
                TxtEduCessAmt.Text = Common.Validation.TempMsgBox(35604);
            }
            txtComAmt.Text = Math.Round(Convert.ToDouble(txtAmtPaid.Text) * Convert.ToDouble(txtRate.Text) / 100, 2).ToString(Common.Validation.TempMsgBox(35604));
            txtIncumTax.Text = (Convert.ToDouble(txtComAmt.Text) + Convert.ToDouble(txtSChrgAmt.Text) + Convert.ToDouble(TxtEduCessAmt.Text)).ToString(Common.Validation.TempMsgBox(35604));
        }
        /// <summary>
        /// Recomputes the total from the parts already on screen without recalculating the rated
        /// amount.
        /// </summary>
        private void txtAmtPaid_Enter(object sender, EventArgs e)
        {
            txtIncumTax.Text = (Convert.ToDouble(txtComAmt.Text) + Convert.ToDouble(txtSChrgAmt.Text) + Convert.ToDouble(TxtEduCessAmt.Text)).ToString(Common.Validation.TempMsgBox(35604));
        }

        /// <summary>
        /// An empty field is given the default text before recalculating, so CalculateAmount does
        /// not try to parse an empty string.
        /// </summary>
        private void txtAmtPaid_Leave(object sender, EventArgs e)
        {
            if (txtAmtPaid.Text == "")
            {
                txtAmtPaid.Text = Common.Validation.TempMsgBox(35604);
            }
            CalculateAmount();
        }

        /// <summary>
        /// Same as for the amount field, but uses the rate's own default text.
        /// </summary>
        private void txtRate_Leave(object sender, EventArgs e)
        {
            if (txtRate.Text == "")
            {
                txtRate.Text = Common.Validation.TempMsgBox(35618);
            }
            CalculateAmount();
        }

        /// <summary>
        /// Repeats frm_load's rule for the phone mask so that it follows each change of reason.
        /// </summary>
        private void cmbReason_TextChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(FinYear) <= 2012)
            {
                BphoneNoMask.Enabled = false;
            }
            else
            {
                if (cmbReason.SelectedValue.ToString() == Common.Validation.TempMsgBox(4161) || cmbReason.SelectedValue.ToString() == Common.Validation.TempMsgBox(4197))
                {
                    BphoneNoMask.Enabled = true;
                }
                else
                {
                    BphoneNoMask.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Save is enabled first and may be disabled again below. branchTaxAmt is indexed by the
        /// branch combo's SelectedIndex, so both must list branches in the same order. More than
        /// one matching entry makes SingleOrDefault throw; that and any other exception in the
        /// block is logged by the catch rather than shown to the user.
        /// </summary>
        private void btnDeducteeBookEntry_Click(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            try
            {
                lblTDSDue.Text = branchTaxAmt[cmbBranch.SelectedIndex].ToString(Common.Validation.TempMsgBox(35604));
                var results = lstTaxDeduction.Where(s => s.BranchCode == cmbBranch.SelectedValue.ToString() && s.TAN == cmbTAN.SelectedItem.ToString()).ToList().SingleOrDefault();

                // The branch challan number is preferred, and the voucher number is used when it
                // is empty.
                if (results.BranchChallanNo.ToString() != "")
                {
                    txtChallanNo.Text = results.BranchChallanNo;
                }
                else
                {
                    txtChallanNo.Text = results.VoucherNo;
                }
                txtBankCode.Text = results.BranchCode;
                txtPayment.Text = results.TotalTaxAmt.ToString(Common.Validation.TempMsgBox(35604));
                dtp.Value = results.dateOfPayment;


                // Save stays enabled when the total tax is zero and a reason is chosen. It is
                // disabled, after a message, only when the branch due shows the default text and
                // the branch value parses to non-zero. Every other case keeps the enabled state
                // set at the start of the method.
                if (Class_Util.ConvertDouble(txtIncumTax.Text) == 0 && cmbReason.SelectedValue.ToString() != "")
                {
                    btnSave.Enabled = true;
                }
                else if (lblTDSDue.Text == Common.Validation.TempMsgBox(35604) && Class_Util.ConvertDouble(cmbBranch.SelectedValue.ToString()) != 0)
                {
                    DialogResult dr = MessageBox.Show(Common.Validation.TempMsgBox(108615));
                    btnSave.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, Common.Validation.TempMsgBox(108694), Common.Validation.TempMsgBox(108723));
            }
        }
        /// <summary>
        /// To calculate tax amount
        /// </summary>
        double CalculateTaxAmount(string panno)
        {
            // Sums sub-item 15 over every deductee row whose sub-item 18 equals the PAN. For
            // example, two matching rows with 500 and 250 give 750, and no match gives 0.
            double taxamt = 0;
            for (int i = 0; i < objMainForm.lvDeducteeDetail.Items.Count; i++)
            {
                if (panno == objMainForm.lvDeducteeDetail.Items[i].SubItems[18].Text.Trim())
                {
                    taxamt += Class_Util.ConvertDouble(objMainForm.lvDeducteeDetail.Items[i].SubItems[15].Text.Trim());
                }
            }
            return taxamt;
        }
        /// <summary>
        /// To calculate interest amount
        /// </summary>
        double CalculateInterest(string panno)
        {
            // For each matching row, adds sub-item 25 minus sub-item 15, then subtracts the amount
            // from the challan list. For example, rows (1200, 1000) and (600, 500) give 300; with
            // a challan amount of 100 the result is 200.
            double intamt = 0;
            for (int i = 0; i < objMainForm.lvDeducteeDetail.Items.Count; i++)
            {
                if (panno == objMainForm.lvDeducteeDetail.Items[i].SubItems[18].Text.Trim())
                {
                    intamt += Class_Util.ConvertDouble(objMainForm.lvDeducteeDetail.Items[i].SubItems[25].Text.Trim()) - Class_Util.ConvertDouble(objMainForm.lvDeducteeDetail.Items[i].SubItems[15].Text.Trim());
                }
            }
            intamt = intamt - CalculateInterestInChallanDetails(panno);
            return intamt;
        }
        /// <summary>
        /// To calculate interest for perticular PAN amoungst challan
        /// </summary>
        double CalculateInterestInChallanDetails(string panno)
        {
            // Takes sub-item 21 from only the first challan row whose first column equals the PAN
            // and whose sub-item 31 matches the looked-up text. It returns 0 when no row matches.
            double chlnintamt = 0;
            for (int i = 0; i < objMainForm.lvChallanDetail.Items.Count; i++)
            {
                if (panno == objMainForm.lvChallanDetail.Items[i].Text.Trim() && objMainForm.lvChallanDetail.Items[i].SubItems[31].Text.Trim() == Common.Validation.TempMsgBox(49760))
                {
                    chlnintamt = Class_Util.ConvertDouble(objMainForm.lvChallanDetail.Items[i].SubItems[21].Text.Trim());
                    break;
                }
            }
            return chlnintamt;
        }
        private void radPartyExist_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the name, PAN, rate and reference fields and resets both combos to their
            // first item, which throws if either combo is empty. The Simple style lets the user
            // type a name.
            cmbNameDe.DropDownStyle = ComboBoxStyle.Simple;
            cmbNameDe.Text = "";
            txtPANNo.Text = "";
            txtRate.Text = "";
            txtPANRefNo.Text = "";
            cmbDeducteeStatus.SelectedIndex = 0;
            cmbSectionOfTaxCreation.SelectedIndex = 0;
        }

        private void UpdatePartyNames()
        {
            int i = 0;
            // Grouping by pname keeps one entry per distinct name. A placeholder is added first,
            // but Sorted then orders all items, so index 0 selects whichever item sorts first.
            var uniqueItem = from uitem in objModclsParty.GetParty()
                             group uitem by uitem.pname into g
                             select new { pname = g.Key };
            i = cmbNameDe.Items.Add(Common.Validation.TempMsgBox(105802));
            foreach (var uitem in uniqueItem)
            {
                cmbNameDe.Items.Add(uitem.pname);
            }
            cmbNameDe.Sorted = true;
            btnNew.Visible = false;
            cmbNameDe.SelectedIndex = 0;
        }

        void SelectPartyNames()
        {
            try
            {
                // Filters parties whose name equals the typed text after one character is swapped
                // for another. Among those, the first record whose name matches the text
                // case-insensitively fills the fields and ends the loop.
                IEnumerable<mstParty> records = objModclsParty.GetParty().Where(s => s.pname == cmbNameDe.Text.ToString().Replace(Convert.ToChar(Common.Validation.TempMsgBox(4047)), Convert.ToChar(Common.Validation.TempMsgBox(3970))));
                foreach (var mstPartyReader in records)
                {
                    if (mstPartyReader.pname.ToString().Trim().ToLower() == cmbNameDe.Text.Trim().ToLower())
                    {
                        txtPANRefNo.Text = mstPartyReader.PANREFNO.ToString();
                        // One deductee code maps to status index 1, and any other code maps to
                        // index 2.
                        if (mstPartyReader.DeducteeCode == Common.Validation.TempMsgBox(41409))
                        {
                            cmbDeducteeStatus.SelectedIndex = 1;
                        }
                        else
                        {
                            cmbDeducteeStatus.SelectedIndex = 2;
                        }
                        cmbSectionOfTaxCreation.Text = mstPartyReader.TaxSectionGrid27;
                        txtRate.Text = mstPartyReader.RateOfTax.ToString();
                        // An empty book-entry value falls back to the same text that frm_load uses
                        // for its non-matching deductor types.
                        if (mstPartyReader.PaidbyBookEntry == "")
                        {
                            chkDeducteeBook.Text = Common.Validation.TempMsgBox(189);
                        }
                        else
                        {
                            chkDeducteeBook.Text = mstPartyReader.PaidbyBookEntry;
                        }
                        cmbReason.SelectedValue = mstPartyReader.Reason;
                        txtPANNo.Text = mstPartyReader.PANNo.ToString();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, Common.Validation.TempMsgBox(105833), Common.Validation.TempMsgBox(108798));
            }
        }

        private void rad_partyNew_CheckedChanged(object sender, EventArgs e)
        {
            cmbNameDe.Visible = true;
            // Puts the placeholder text back and switches to a pick-only list.
            cmbNameDe.Text = Common.Validation.TempMsgBox(105802);
            cmbNameDe.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNameDe.SelectedItem = 0;
        }

        private void btnResetDeductee_Click(object sender, EventArgs e)
        {
            // Re-reads the stored party for the name currently shown, overwriting any edits.
            SelectPartyNames();
        }

        private void txtIncumTax_TextChanged(object sender, EventArgs e)
        {
            // Keeps the deposited amount equal to the total deducted, including updates made by
            // CalculateAmount.
            txtTaxDeposited.Text = txtIncumTax.Text;
        }

        /// <summary>
        /// Does nothing while the name combo shows the placeholder.
        /// </summary>
        private void cmbDeducteeStatus_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbNameDe.Text.ToString() != Common.Validation.TempMsgBox(105802))
                {

                    // For the three listed PAN texts with a section other than the compared one,
                    // and only before 2016, a rate below 20 is replaced with a fixed text, and the
                    // reason is set and locked.
                    if ((txtPANNo.Text.Trim().ToUpper() == Common.Validation.TempMsgBox(63948)) || (txtPANNo.Text.Trim().ToUpper() == Common.Validation.TempMsgBox(63969)) || txtPANNo.Text.Trim().ToUpper() == Common.Validation.TempMsgBox(63990))
                    {
                        if (cmbSectionOfTaxCreation.Text != Common.Validation.TempMsgBox(51869))
                        {

                            if (Convert.ToInt32(FinYear) < 2016)
                            {
                                if (Class_Util.ConvertDouble(txtRate.Text) < 20)
                                {
                                    txtRate.Text = Common.Validation.TempMsgBox(108211);
                                }
                                cmbReason.SelectedValue = Common.Validation.TempMsgBox(51209);
                                cmbReason.Enabled = false;
                                cmbDeducteeStatus.Enabled = true;
                            }
                        }

                    }
                    else if (txtPANNo.Text.Trim().ToUpper().Substring(3, 1).ToString() == Common.Validation.TempMsgBox(51209))
                    {
                        cmbDeducteeStatus.SelectedIndex = 1;
                        cmbDeducteeStatus.Enabled = false;
                        // The reason is cleared and unlocked only if an earlier PAN had locked it.
                        if (!cmbReason.Enabled)
                        {
                            cmbReason.SelectedValue = "";
                            cmbReason.Enabled = true;
                        }
                    }
                    else if (txtPANNo.Text.Trim().ToUpper().Substring(3, 1).ToString() != Common.Validation.TempMsgBox(51209))
                    {
                        cmbDeducteeStatus.SelectedIndex = 2;
                        cmbDeducteeStatus.Enabled = false;
                        if (!cmbReason.Enabled)
                        {
                            cmbReason.SelectedValue = "";
                            cmbReason.Enabled = true;
                        }
                    }
                    else
                    {
                        cmbReason.SelectedValue = "";
                        cmbReason.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, Common.Validation.TempMsgBox(108694), Common.Validation.TempMsgBox(108831));
            }
        }
    }
}
