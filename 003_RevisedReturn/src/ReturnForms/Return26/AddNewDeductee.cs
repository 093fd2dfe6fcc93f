/*
 * Validates the entries on a deductee form before they are accepted, checking one rule at a time
 * and stopping at the first failure. ValidateDeductee reads the form's text boxes, combo boxes and
 * date pickers, the form's financialYear field and the first entry of
 * AllStatic.DeductordetailsClass.ObservDeductordetails. It calls Class_Util for number parsing and
 * rate lookups, and panValidator for the PAN. Each failure shows a message box, usually moves
 * focus to the offending control, and returns false. A return of true means every check that
 * applied has passed.
 */
#region
using A;
using System;
using System.Windows.Forms;
using RevisedReturn.Other;
#endregion

namespace RevisedReturn.ReturnForms.Return26
{
    public partial class AddNewDeductee : Form
    {
        /// <summary>
        /// Runs the checks in a fixed order, so a form with several problems reports only the first
        /// one, and moving a check changes which message the user sees. Every combo box whose
        /// SelectedValue is read must have a selection, because ToString on a null SelectedValue
        /// throws. Two year values are used: the financial year of the first deductor detail entry
        /// and the form's own financialYear field. They come from different sources and are
        /// compared against different thresholds. The only control value the method changes is the
        /// PAN box, and only when it is empty.
        /// </summary>
        private bool ValidateDeductee()
        {
            // The text "PA" in the deductor box is rejected as invalid. An empty deductor box is
            // checked separately further down.
            if (this.txtDeductor.Text.ToString() == "PA")
            {
                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Invalid Deductor Detail !!!");
                bool flag = this.txtDeductor.Focus();
                return false;
            }
            // "?" is the value that means no choice in the status combos, so both combos must hold
            // a real selection.
            if (this.cmbDeducteeStatus.SelectedValue.ToString() == "?")
            {
                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please deductee's status");
                bool flag = this.cmbDeducteeStatus.Focus();
                return false;
            }
            if (this.cmbResidentialStatus.SelectedValue.ToString() == "?")
            {
                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Residential Status");
                bool flag = this.cmbResidentialStatus.Focus();
                return false;
            }
            // An empty PAN is rejected, but the box is first filled with "N". Later checks treat
            // "N" as a placeholder PAN that requires a deductee name. Focus then goes to the name
            // box, not the PAN box.
            if (this.txtDeducteePan.Text == "")
            {
                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Enter Deductee's PAN No.");
                this.txtDeducteePan.Text = "N";
                bool flag = this.txtDeducteeName.Focus();
                return false;
            }
            // A non-empty PAN is passed to panValidator.CheckPAN. Anything that method rejects
            // gets the same message as an empty PAN.
            if (!this.panValidator.CheckPAN(this.txtDeducteePan.Text))
            {
                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Enter Deductee's PAN No.");
                bool flag = this.txtDeducteePan.Focus();
                return false;
            }
            // Expected tax is the amount paid times the rate as a percent, rounded to three
            // decimals. Class_Util.ConvertDouble parses each box. Deducting more than the expected
            // tax passes and deducting less fails. Example: an amount of 10000 at a rate of 2
            // gives 200.000, so a tax deducted of 150 is rejected, while 200 or 250 is accepted.
            double value = Math.Round(Class_Util.ConvertDouble(this.txtAmountPaid.Text) * Class_Util.ConvertDouble(this.txtTdsRate.Text) / 100.0, 3);
            if (Class_Util.ConvertDouble(this.txtTaxDeducted.Text) < value)
            {
                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Check Amount Group !");
                bool flag = this.txtTaxDeducted.Focus();
                return false;
            }
            // Sections are compared using the trimmed selected value. 194Q is refused once the
            // deductor financial year is above 2020.
            if (this.cmbSection.SelectedValue.ToString().Trim() == "194Q" && Convert.ToInt32(AllStatic.DeductordetailsClass.ObservDeductordetails[0].FFinYear) > 2020)
            {
                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Section 194Q is Omitted.");
                bool flag = this.cmbSection.Focus();
                return false;
            }
            // The sections 194LA, 194IH and 194IB need a deductor financial year of 2020 or later.
            // The inner if runs only when the outer section test matches.
            if (this.cmbSection.SelectedValue.ToString().Trim() == "194LA" || this.cmbSection.SelectedValue.ToString().Trim() == "194IH" || this.cmbSection.SelectedValue.ToString().Trim() == "194IB") if (Convert.ToInt32(AllStatic.DeductordetailsClass.ObservDeductordetails[0].FFinYear) < 2020)
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter Proper Section Code.");
                    bool flag = this.cmbSection.Focus();
                    return false;
                }
            // 194N and 194O are refused for payment dates before their cutoff dates in the code;
            // dates on or after the cutoff pass these two checks.
            if (this.cmbSection.SelectedValue.ToString().Trim() == "194N" && this.dtpPaymentDate.Value < Convert.ToDateTime("2019-09-01"))
            {
                System.Windows.Forms.MessageBox.Show("Please Select Proper Section");
                bool flag = this.cmbSection.Focus();
                return false;
            }
            if (this.cmbSection.SelectedValue.ToString().Trim() == "194O" && this.dtpPaymentDate.Value < Convert.ToDateTime("2019-10-01"))
            {
                System.Windows.Forms.MessageBox.Show("Please Select Proper Section");
                bool flag = this.cmbSection.Focus();
                return false;
            }
            // 194LC is refused for payment dates before its cutoff date.
            if (this.cmbSection.SelectedValue.ToString().Trim() == "194LC")
            {
                if (this.dtpPaymentDate.Value < Convert.ToDateTime("2012-06-01"))
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Proper Section");
                    bool flag = this.cmbSection.Focus();
                    return false;
                }
            }
            // These two tests accept 194P only for payment dates on or after the lower cutoff and
            // strictly before the upper cutoff. A date equal to the upper cutoff is rejected.
            if (this.cmbSection.SelectedValue.ToString().Trim() == "194P")
            {
                if (this.dtpPaymentDate.Value >= Convert.ToDateTime("2019-09-01"))
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please select appropriate section code. As per amendment in section 194P, relevant assessment year is 2019 -20 and onwards.");
                    bool flag = this.cmbSection.Focus();
                    return false;
                }
                if (this.dtpPaymentDate.Value < Convert.ToDateTime("2018-10-01"))
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please select appropriate section code. Section 194P is applicable from 01-Apr-2018.");
                    bool flag = this.cmbSection.Focus();
                    return false;
                }
            }
            // The PAN values N, F and PF, compared after trimming and uppercasing, stand in for a
            // missing PAN. Such deductees must have a name. Under 194O, a rate below 5 is also
            // refused. Example: the PAN "pf " with a rate of 2 under 194O fails here, and focus is
            // not moved.
            if (this.txtDeducteePan.Text.Trim().ToUpper() == "N" || this.txtDeducteePan.Text.Trim().ToUpper() == "F" || this.txtDeducteePan.Text.Trim().ToUpper() == "PF")
            {
                if (this.txtDeducteeName.Text == "")
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Enter Deductee's Name");
                    bool flag = this.txtDeducteeName.Focus();
                    return false;
                }
                if (this.cmbSection.SelectedValue.ToString().Trim() == "194O")
                {
                    if (Class_Util.ConvertDouble(this.txtTdsRate.Text) < 5.0)
                    {
                        System.Windows.Forms.MessageBox.Show("Tax rate for Section 194P should not be less than 5.00%");
                        return false;
                    }
                }
            }
            // An empty deductor box is refused here, after the "PA" check at the top.
            if (this.txtDeductor.Text == "")
            {
                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Invalid Deductor Detail !!!");
                this.txtDeductor.Focus();
                return false;
            }
            if (this.cmbSection.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Please select Section");
                bool flag = this.cmbSection.Focus();
                return false;
            }
            // Only the exact text "0.00" counts as no amount here; other ways of writing zero do
            // not trigger this check.
            if (this.txtAmountPaid.Text == "0.00")
            {
                System.Windows.Forms.MessageBox.Show("Please Enter Total Amount");
                bool flag = this.txtAmountPaid.Focus();
                return false;
            }
            // A zero rate with the reason "Non-Deduction" is settled entirely inside this branch.
            // With a placeholder PAN and a deductor financial year of 2009 or lower, the method
            // returns true at once and skips every later check. Any other PAN, or a later year, is
            // refused. All other cases continue in the else branch.
            if (Class_Util.ConvertDouble(this.txtTdsRate.Text) == 0.0 && this.cmbReason.Text == "Non-Deduction")
            {
                if (this.txtDeducteePan.Text.Trim().ToUpper() == "N" || this.txtDeducteePan.Text.Trim().ToUpper() == "F" || this.txtDeducteePan.Text.Trim().ToUpper() == "PF")
                {
                    if (Convert.ToInt32(AllStatic.DeductordetailsClass.ObservDeductordetails[0].FFinYear) > 2009)
                    {
                        System.Windows.Forms.MessageBox.Show("You can not select Non Deduction");
                        bool flag = this.cmbReason.Focus();
                        return false;
                    }
                    return true;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("You can not select Non Deduction");
                    bool flag = this.cmbReason.Focus();
                    return false;
                }
            }
            else
            {
                // From financial year 2021 on, using the form's own field, sections outside the
                // listed set get a minimum-rate check tied to the reason "194".
                if (Convert.ToInt32(this.financialYear) >= 2021)
                {
                    if (this.cmbSection.Text != "194IA" && this.cmbSection.Text != "194IB" && this.cmbSection.Text != "194J" && this.cmbSection.Text != "194ICC" && this.cmbSection.Text != "194LA" && this.cmbSection.Text != "194IB" && this.cmbSection.Text != "194J" && this.cmbSection.Text != "194IH")
                    {
                        // The rate returned by GetHigherTDSRate26Q is raised to at least 5.
                        // Example: if it returns 2, the minimum becomes 5. A rate of 4 entered
                        // with reason "194" for a payment on or after the cutoff then fails, while
                        // 5 passes.
                        double higherTDSRate26Q = Class_Util.GetHigherTDSRate26Q(this.cmbSection.Text, Class_Util.ConvertDouble(this.txtTdsRate.Text));
                        if (higherTDSRate26Q < 5.0)
                        {
                            higherTDSRate26Q = 5.0;
                        }
                        if (this.dtpPaymentDate.Value >= Convert.ToDateTime("2020-05-14") && this.cmbReason.SelectedValue.ToString() == "194")
                        {
                            if (Class_Util.ConvertDouble(this.txtTdsRate.Text) < higherTDSRate26Q)
                            {
                                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Invalid TDS Rate, as per section 194 TDS cannot be deducted at a rate lower than specified in section 194");
                                return false;
                            }
                        }
                        else
                        {
                            // For payments before the cutoff, the reason "194" is refused whatever
                            // rate is entered.
                            if (this.dtpPaymentDate.Value < Convert.ToDateTime("2020-05-14") && this.cmbReason.SelectedValue.ToString() == "194")
                            {
                                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Invalid TDS Rate, as per section 194 TDS cannot be deducted at a rate lower than specified in section 194");
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // In this branch the section is one of the listed ones, so choosing the
                        // reason "194" is refused and focus goes to the reason box.
                        if (this.cmbReason.SelectedValue.ToString() == "194" && (this.cmbSection.Text != "194IA" || this.cmbSection.Text != "194IB" || this.cmbSection.Text != "194J" || this.cmbSection.Text != "194ICC" || this.cmbSection.Text != "194LA" || this.cmbSection.Text != "194IB" || this.cmbSection.Text != "194J" || this.cmbSection.Text != "194IH"))
                        {
                            DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Reason");
                            this.cmbReason.Focus();
                            return false;
                        }
                    }
                }
                // Both values are compared as text: a total tax other than exactly "0.00" requires
                // a non-empty tax deposited box.
                if (this.txtTotalTax.Text != "0.00" && this.txtTaxDeposited.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter Tax Deposited");
                    bool flag = this.txtTaxDeposited.Focus();
                    return false;
                }
                // This test compares against "194-IA" with a hyphen, unlike the "194IA" used in
                // the list above. It requires the form's financial year to be 2017 or later.
                if (this.cmbSection.SelectedValue.ToString().Trim() == "194-IA")
                {
                    if (Convert.ToInt32(financialYear) < 2017)
                    {
                        DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("For financial year 2016-2017 and below this section is not applicable !!");
                        this.cmbSection.Focus();
                        return false;
                    }
                }
                // Rates of 0.1 or less skip the rate-table check entirely.
                if (Class_Util.ConvertDouble(this.txtTdsRate.Text) > 0.10000000000000001)
                {
                    // Payments from 14 May 2020 are checked against one rate table, earlier
                    // ones against the table named for dates before 14 May 2020. A mismatching
                    // rate is allowed only when a reason is selected.
                    if (this.dtpPaymentDate.Value >= Convert.ToDateTime("2020-05-14"))
                    {
                        // The rate is parsed and then turned back into a string before the lookup,
                        // so a rate typed as "2.00" is passed as "2".
                        if (Class_Util.CheckNewTDSRate26Q(this.cmbSection.Text.ToString().Trim(), Class_Util.ConvertDouble(this.txtTdsRate.Text).ToString()) == false && this.cmbReason.SelectedValue.ToString() == "")
                        {
                            DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Reason");
                            this.cmbReason.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        if (Class_Util.CheckNewTDSRate26QBefore14May20(this.cmbSection.Text.ToString().Trim(), Class_Util.ConvertDouble(this.txtTdsRate.Text).ToString()) == false && this.cmbReason.SelectedValue.ToString() == "")
                        {
                            System.Windows.Forms.MessageBox.Show("Please Select Reason");
                            this.cmbReason.Focus();
                            return false;
                        }
                    }
                }
                // 194P payments before the lower cutoff date are refused in this branch as well.
                if (this.cmbSection.SelectedValue.ToString().Trim() == "194P")
                {
                    if (this.dtpPaymentDate.Value < Convert.ToDateTime("2018-10-01"))
                    {
                        DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Proper Section");
                        this.cmbSection.Focus();
                        return false;
                    }
                }
                // The extra amount belongs only to 194P, and the two special amounts belong only
                // to 194N. A positive value under any other section is refused.
                if (Class_Util.ConvertDouble(this.txtExtraAmount.Text) > 0.0 && this.cmbSection.SelectedValue.ToString().Trim() != "194P")
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Proper Section");
                    bool flag = this.txtExtraAmount.Focus();
                    return false;
                }
                if (Class_Util.ConvertDouble(this.txtSpecialAmountOne.Text) > 0.0 && this.cmbSection.SelectedValue.ToString().Trim() != "194N")
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Proper Section");
                    bool flag = this.txtSpecialAmountOne.Focus();
                    return false;
                }
                if (Class_Util.ConvertDouble(this.txtSpecialAmountTwo.Text) > 0.0 && this.cmbSection.SelectedValue.ToString().Trim() != "194N")
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Proper Section");
                    bool flag = this.txtSpecialAmountTwo.Focus();
                    return false;
                }
                // Under 194N, exactly one of the two special amounts must be positive. Example:
                // 500 and 0 passes; 0 and 0 fails here; 500 and 300 fails at the next check.
                if (Class_Util.ConvertDouble(this.txtSpecialAmountOne.Text) == 0.0 && Class_Util.ConvertDouble(this.txtSpecialAmountTwo.Text) == 0.0 && this.cmbSection.SelectedValue.ToString().Trim() == "194N")
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Proper Section");
                    bool flag = this.txtSpecialAmountTwo.Focus();
                    return false;
                }
                if (Class_Util.ConvertDouble(this.txtSpecialAmountOne.Text) > 0.0 && Class_Util.ConvertDouble(this.txtSpecialAmountTwo.Text) > 0.0 && this.cmbSection.SelectedValue.ToString().Trim() == "194N")
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Proper Section");
                    bool flag = this.txtSpecialAmountOne.Focus();
                    return false;
                }
                // Some reason codes are tied to one section each. A mismatch is refused with the
                // same message, and focus goes to the reason box.
                if (this.cmbReason.SelectedValue.ToString() == "NA_Foriegn" && this.cmbSection.SelectedValue.ToString().Trim() != "194P")
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Reason");
                    bool flag = this.cmbReason.Focus();
                    return false;
                }
                if (this.cmbReason.SelectedValue.ToString() == "SCard" && this.cmbSection.SelectedValue.ToString().Trim() != "194N")
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Reason");
                    bool flag = this.cmbReason.Focus();
                    return false;
                }
                if (this.cmbReason.SelectedValue.ToString() == "194_seminar" && this.cmbSection.SelectedValue.ToString().Trim() != "194IA")
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Select Reason");
                    bool flag = this.cmbReason.Focus();
                    return false;
                }
                // The reason "599_164IA" is allowed only with 194LA or 194IH.
                if (this.cmbReason.SelectedValue.ToString() == "599_164IA")
                {
                    if (this.cmbSection.SelectedValue.ToString().Trim() != "194LA" && this.cmbSection.SelectedValue.ToString().Trim() != "194IH")
                    {
                        System.Windows.Forms.MessageBox.Show("Please Select Reason");
                        bool flag = this.cmbReason.Focus();
                        return false;
                    }
                }
                // 194B and 194BB, and below them 194LBA and 194LBB, each have a floor on the
                // payment date.
                if (this.cmbSection.SelectedValue.ToString().Trim() == "194B" || this.cmbSection.SelectedValue.ToString().Trim() == "194BB")
                {
                    if (this.dtpPaymentDate.Value < Convert.ToDateTime("2010-10-01"))
                    {
                        DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Invalid Date, date should be greater than or equal to 1st October, 2010");
                        bool flag = this.cmbSection.Focus();
                        return false;
                    }
                }
                if (this.cmbSection.SelectedValue.ToString().Trim() == "194LBA" || this.cmbSection.SelectedValue.ToString().Trim() == "194LBB")
                {
                    if (this.dtpPaymentDate.Value < Convert.ToDateTime("2010-06-01"))
                    {
                        DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Invalid Date, date should be greater than or equal to 1st June, 2010");
                        bool flag = this.cmbSection.Focus();
                        return false;
                    }
                }
                // For 194-IC from financial year 2017, an empty reason passes. Any reason other
                // than "599_194IC" is refused without a message box; only the focus moves.
                if (Convert.ToInt32(financialYear) >= 2017)
                {
                    if (this.cmbSection.SelectedValue.ToString().Trim() == "194-IC")
                    {
                        if (this.cmbReason.SelectedValue.ToString() != "")
                        {
                            if (this.cmbReason.SelectedValue.ToString() != "599_194IC")
                            {
                                bool flag = this.cmbReason.Focus();
                                return false;
                            }
                        }
                    }
                }
                // The limit check runs only while the limit box is visible. Example: a limit of
                // 50000 with a paid amount of 60000 fails, and a paid amount of 50000 passes.
                if (this.txtLimitAmount.Visible && Class_Util.ConvertDouble(this.txtLimitAmount.Text) < Class_Util.ConvertDouble(this.txtPaidAmount.Text))
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Check Paid Amount !!!");
                    bool flag = this.txtPaidAmount.Focus();
                    return false;
                }
                // Both dates are compared with DateTime.Now, including the time of day, so neither
                // may lie in the future.
                if (this.dtpRollOverDate.Value > DateTime.Now)
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Monthly roll over date should be less than or equal to current date");
                    bool flag = this.dtpRollOverDate.Focus();
                    return false;
                }
                if (this.dtpPaymentDate.Value > DateTime.Now)
                {
                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Payment date should be less than or equal to current date");
                    bool flag = this.dtpPaymentDate.Focus();
                    return false;
                }
                // The certificate checks apply only when the deductor financial year is above
                // 2012. They read the certificate box even though the messages mention the PAN.
                if (Convert.ToInt32(AllStatic.DeductordetailsClass.ObservDeductordetails[0].FFinYear) > 2012)
                {
                    if (this.cmbSection.SelectedValue.ToString().Trim() == "194Q")
                    {
                        // Under 194Q, the reason SCard requires a non-blank certificate number.
                        if (this.cmbReason.SelectedValue.ToString() == "SCard")
                        {
                            if (this.txtCertificateNo.Text.Trim() == "")
                            {
                                System.Windows.Forms.MessageBox.Show("Please Enter Deductee's PAN No.");
                                bool flag = this.txtCertificateNo.Focus();
                                return false;
                            }
                        }
                        // This check applies with reason 599_194IC, a payment date after the
                        // cutoff and a non-empty certificate. The first character, uppercased,
                        // must then be M or P, and the empty then-branch is the accepting case.
                        // Example: "m123" passes and "X123" fails. Substring(0, 1) cannot throw
                        // here because the text is non-empty.
                        if (this.cmbReason.SelectedValue.ToString() == "599_194IC" && this.dtpPaymentDate.Value > Convert.ToDateTime("2010-10-01") && this.txtCertificateNo.Text != "")
                        {
                            if (this.txtCertificateNo.Text.ToUpper().Substring(0, 1) == "M" || this.txtCertificateNo.Text.ToUpper().Substring(0, 1) == "P")
                            {
                            }
                            else
                            {
                                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Enter Deductee's PAN No.");
                                this.txtCertificateNo.Focus();
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Outside 194Q, both SCard and 599_194IC require a non-blank certificate.
                        // A whitespace-only entry therefore fails here, before the prefix test
                        // below.
                        if (this.cmbReason.SelectedValue.ToString() == "SCard" || this.cmbReason.SelectedValue.ToString() == "599_194IC")
                        {
                            if (this.txtCertificateNo.Text.Trim() == "")
                            {
                                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Enter Deductee's PAN No.");
                                bool flag = this.txtCertificateNo.Focus();
                                return false;
                            }
                        }
                        if (this.cmbReason.SelectedValue.ToString() == "599_194IC" && this.dtpPaymentDate.Value > Convert.ToDateTime("2010-10-01") && this.txtCertificateNo.Text != "")
                        {
                            if (this.txtCertificateNo.Text.ToUpper().Substring(0, 1) == "M" || this.txtCertificateNo.Text.ToUpper().Substring(0, 1) == "P")
                            {
                            }
                            else
                            {
                                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Please Enter Deductee's PAN No.");
                                bool flag = this.txtCertificateNo.Focus();
                                return false;
                            }
                        }
                    }
                }
                // Both exits return true; reaching this point means no earlier check failed.
                if (Class_Util.ConvertDouble(this.txtTotalTax.Text) == 0.0 && this.cmbReason.SelectedValue.ToString() != "")
                {
                    return true;
                }
                return true;
            }
        }
    }
}
