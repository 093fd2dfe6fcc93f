/*
 * Validates the fields of a deductee entry form for a revised return before the entry is accepted.
 * One method runs a fixed sequence of rules over the form's text boxes, combo boxes and date
 * pickers. It compares the deductee type, certificate rate, rate reason and deposit date with each
 * other and with financial-year values held on the form and in Class_Preferences. At the first
 * rule that fails, it shows a message, moves focus to the field to correct and returns false, so
 * the user fixes one problem per attempt. A few branches also rewrite the PAN, rate or rate reason
 * on the form, which changes what the next call sees.
 */
using System;
using System.Windows.Forms;
using BrasatiaDownload.Ext;
using FormResizer;

namespace RevisedReturn.ReturnForms.Return27
{
	public partial class AddNewDeductee27 : Form
	{
		/// <summary>
		/// Returns true when every rule passes, or early when the user accepts the higher rate in
		/// the branch for other discrepancy causes. Every false return comes after a message box
		/// and a Focus call. The rewrites of txtPAN, txtCerRate and cmboCerRateReason made by some
		/// branches stay on the form into the next call, so the order of the rules decides which
		/// message a user meets first.
		/// </summary>
		private bool CheckAll()
		{
            // These first checks call SelectedValue.ToString() on the combos, which needs a
            // selected value; when SelectedValue is null the call throws instead of showing the
            // prompt.
            if (this.txtdeductessrno.Text.ToString() == "")
            {
                MessageBox.Show("Please Enter Serial No.");
                txtdeductessrno.Focus();
                return false;
            }
            else if (this.cmboDeducteeType.SelectedValue.ToString() == "")
            {
                DialogResult dr = MessageBox.Show("Please Select Deductee Type");
                this.cmboDeducteeType.Focus();
                return false;
            }
            else if (this.cmboAlertNoticeCategory.SelectedValue.ToString() =="")
            {
                MessageBox.Show("Please Select Alert/Notice Category");
                this.cmboAlertNoticeCategory.Focus();
                return false;
            }
            else if (this.txtPAN.Text=="")
            {
                // An empty PAN is not simply rejected. The field is filled with the placeholder
                // "PANAPPLIED" and focus moves to txtDeducteeRefNo. If Class_Standards.CheckPAN
                // accepts that placeholder on the next call, the placeholder rule further down
                // then demands a reason in txtDeducteeRefNo.
                MessageBox.Show("Please Enter PAN");
                this.txtPAN.Text = "PANAPPLIED";
                this.txtDeducteeRefNo.Focus();
                return false;
            }
            else if (Class_Standards.CheckPAN(this.txtPAN.Text) == false)
            {
                // Anything Class_Standards.CheckPAN rejects stops here, so the placeholder values
                // tested later reach those rules only if CheckPAN lets them through.
                DialogResult dr = MessageBox.Show("Please Enter PAN");
                this.txtPAN.Focus();
                return false;
            }

            double BalanceAmt = 0; 
            BalanceAmt = Math.Round( Convert.ToDouble(this.txtCerTDSAmount.Text) * Convert.ToDouble(this.txtCerRate.Text)/100 ,2);
            if (Convert.ToDouble(this.txtNetAmountPaid.Text) < BalanceAmt)
            {
                MessageBox.Show("Income Amount Cannot be less than TDS Amount");
                this.txtNetAmountPaid.Focus();
                return false;
            }

            // Placeholder PAN values need a reason in txtDeducteeRefNo. The comparison trims and
            // upper-cases the text, so " panapplied" also counts as a placeholder.
            if (this.txtPAN.Text.Trim().ToUpper() == "PANAPPLIED" || this.txtPAN.Text.Trim().ToUpper() == "PANINVALID" || this.txtPAN.Text.Trim().ToUpper() =="PANNOTAVBL")
            {
                if (this.txtDeducteeRefNo.Text == "")
                {
                    MessageBox.Show("Reason For PAN not Available is Mandatory, Please go back and enter Reason For PAN not Available");
                    this.txtDeducteeRefNo.Focus();
                    return false;
                }
            }
            if (this.txtdeductessrno.Text == "")
                {
                    DialogResult dr = MessageBox.Show("Please Enter Serial No.");
                    this.txtdeductessrno.Focus();
                    return false;
                }

            else if (this.cmboHHDeducteeType.Text == "Select")
                {
                    // "Select" is the combo's placeholder text, so this rule checks that a real
                    // type was chosen by what is displayed, not by SelectedValue.
                    MessageBox.Show("Please Select Alert Category");
                    this.cmboHHDeducteeType.Focus();
                    return false;
                }

            else if (this.txtCerTDSAmount.Text == "0.00")
                {
                    // The comparison is on exact text, so only the formatted "0.00" is stopped;
                    // "0" or an empty field passes this test.
                    DialogResult dr = MessageBox.Show("Please Enter Certificate TDS/TCS Amount");
                    this.txtCerTDSAmount.Focus();
                    return false;
                }
            else if (Class_Util.ConvertDouble(this.txtCerRate.Text) == 0 && this.cmboCerRateReason.Text=="") {
                DialogResult dr = MessageBox.Show("Please Select Certificate Rate Reason");
                this.cmboCerRateReason.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(this.txtCerRate.Text) >0.1)
            {
                // Rates above 0.1 are checked against Class_Util's rate lookup for the deductee
                // type, and the deposit date chooses which lookup is used. The rate is parsed and
                // turned back into a string, so "10.00" is looked up as "10". A reason is required
                // only when the lookup returns false and the selected reason value is empty.
                if (this.mskDtTDSDeposited.Value >= Convert.ToDateTime("01-Jun-2023"))
                {
                    if (!Class_Util.CheckNewTDSRate26Q(this.cmboHHDeducteeType.Text.ToString().Trim(), Class_Util.ConvertDouble(this.txtCerRate.Text).ToString()) && this.cmboCerRateReason.SelectedValue.ToString() == "")
                    {
                        DialogResult dr = MessageBox.Show("Please Select Certificate Rate Reason");
                        this.cmboCerRateReason.Focus();
                        return false;
                    }
                }
                else
                {
                    if (!Class_Util.CheckNewTDSRate26QBefore14May20(this.cmboHHDeducteeType.Text.ToString().Trim(), Class_Util.ConvertDouble(this.txtCerRate.Text).ToString()) && this.cmboCerRateReason.SelectedValue.ToString() == "")
                    {
                        DialogResult dr = MessageBox.Show("Please Select Certificate Rate Reason");
                        this.cmboCerRateReason.Focus();
                        return false;
                    }
                }
            }

            // This else-if chain stops at the first true branch. The date rules for types "189"
            // and "158" therefore run only when the 194LD tax is "0.00" or a section code is
            // present. Each of those types needs the deposit date on or after its own cutoff.
            if (this.txt194LDTaxDeducted.Text != "0.00" && this.txtSecCode.Text=="")
            {
                DialogResult dr = MessageBox.Show("Please Enter Section Code");
                this.txtSecCode.Focus();
                return false;
            }


            else if (this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "189")
            {
                if (this.mskDtTDSDeposited.Value < Convert.ToDateTime("01-Jun-2015"))
                {
                    DialogResult dr = MessageBox.Show("For Deductee Type 157 Date of Payment/Credit and Tax Deposited Date Should be On or After 01-Jun-2015");
                    this.cmboHHDeducteeType.Focus();
                    return false;
                }
            }
            else if (this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "158")
            {
                if (this.mskDtTDSDeposited.Value < Convert.ToDateTime("01-Apr-2020"))
                {
                    DialogResult dr = MessageBox.Show("For Deductee Type 158 Date of Payment/Credit and Tax Deposited Date Should be On or After 01-Apr-2014");
                    this.cmboHHDeducteeType.Focus();
                    return false;
                }
            }

		    // FinYear is parsed with Convert.ToInt32, so it must hold an integer string. This
		    // block applies only to type "158" from 2021 on.
		    if(Convert.ToInt32(this.FinYear) >= 2021)
		    {
                if (this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "158")
                {
                    // The first test is implied by the second, so only the value "52a" with a
                    // deposit date before 01-Apr-2021 triggers this.
                    if (Convert.ToString(this.cmboVioLevelDed.SelectedValue) != "" && Convert.ToString(this.cmboVioLevelDed.SelectedValue)=="52a" && this.mskDtTDSDeposited.Value < Convert.ToDateTime("01-Apr-2021"))
                    {
                        MessageBox.Show("Section 52a can be selected for period only from 01-Apr-2021");
                        this.cmboVioLevelDed.Focus();
                        return false;
                    }
                    // For type "158" with a deposit date on or after the cutoff, a zero rate needs
                    // reason "20" or "211". A rate above 0 and below 20 needs reason "206". For
                    // example, rate 5 with reason "20" fails the second test, and rate 0 with
                    // reason "206" fails the first.
                    if (this.mskDtTDSDeposited.Value >= Convert.ToDateTime("01-Apr-2020") && Class_Util.ConvertDouble(this.txtCerRate.Text) == 0 && (this.cmboCerRateReason.SelectedValue.ToString() != "211" && this.cmboCerRateReason.SelectedValue.ToString() != "20"))
                    {
                        DialogResult dr = MessageBox.Show("For Deductee Type 158 and Transaction Entry On/After 01-Apr-2020 the valid values for Certificate Rate Reason is 20 and 206");
                        this.cmboCerRateReason.Focus();
                        return false;
                    }
                    else if(this.mskDtTDSDeposited.Value >= Convert.ToDateTime("01-Apr-2020") && Class_Util.ConvertDouble(this.txtCerRate.Text) > 0 && Class_Util.ConvertDouble(this.txtCerRate.Text)<20 && this.cmboCerRateReason.SelectedValue.ToString() != "206")
                    {
                        DialogResult dr = MessageBox.Show("For Deductee Type 158 and Transaction Entry On/After 01-Apr-2020 the valid values for Certificate Rate Reason is 20 and 206");
                        this.cmboCerRateReason.Focus();
                        return false;
                    }

                }
		    }

            // Types "52", "53" and "54" are refused when the deductor's financial year is before
            // 2020. That year comes from the first entry in ObservDeductordetails, so the list
            // must have at least one element.
            if (this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "52" || this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "53" || this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "54")
            {
                if (Convert.ToInt32(Class_Preferences.MyReturnPreferngs.ObservDeductordetails[0].FFinYear) < 2020)
                {
                    MessageBox.Show("For month May'20 onwards only select valid section code. Please Refer FAQs with section code 130");
                    this.cmboHHDeducteeType.Focus();
                    return false;
                }
            }

            // Type "350" with a rate below 10 needs reason "6" or "206"; a rate of 10 or more
            // skips this rule.
            if (this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "350" && Class_Util.ConvertDouble(this.txtCerRate.Text) < 10)
            {
                if (this.cmboCerRateReason.SelectedValue.ToString() != "6" && this.cmboCerRateReason.SelectedValue.ToString().Trim() != "206")
                {
                    MessageBox.Show("Please Select Certificate Rate Reason");
                    this.cmboCerRateReason.Focus();
                    return false;
                }
            }
            // The one-argument MessageBox.Show has only an OK button. Despite the question in its
            // text, the entry is rejected whenever the type is "190" and the deposit date is
            // before the cutoff.
            if (this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "190")
            {
                if (this.mskDtTDSDeposited.Value < Convert.ToDateTime("01-Feb-2020"))
                {
                    DialogResult dr = MessageBox.Show("This section is applicable from 01-02-2020. Do you want to continue?");
                    this.cmboHHDeducteeType.Focus();
                    return false;
                }
            }
            // Type "350" also needs a deposit date on or after its own cutoff. This rule runs
            // after the rate rule above, so a low rate without a valid reason is reported first.
            if (this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "350")
            {
                if (this.mskDtTDSDeposited.Value < Convert.ToDateTime("01-Jun-2019"))
                {
                    DialogResult dr = MessageBox.Show("Tax Withheld and Deposited date Should Be On or After 01-Jun-2019");
                    this.cmboHHDeducteeType.Focus();
                    return false;
                }
            }
            // For type 158 on or after 01-Apr-2020, a rate above 0 and below 1 with reason "20" or "211" is
            // rejected. This branch is reached only when line 150 did not already reject the
            // entry.
            if (this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "158")
            {
                if (this.mskDtTDSDeposited.Value >= Convert.ToDateTime("01-Apr-2020") && Class_Util.ConvertDouble(this.txtCerRate.Text) > 0 && Class_Util.ConvertDouble(this.txtCerRate.Text) < 1)
                {
                    if (this.cmboCerRateReason.SelectedValue.ToString() == "20" || this.cmboCerRateReason.SelectedValue.ToString() == "211")
                    {
                        MessageBox.Show("Please Select Certificate Rate Reason");
                        this.cmboCerRateReason.Focus();
                        return false;
                    }
                }
            }
            // A fee in txtFeeUnsec234E needs type "189". A fee in txta234ENet or
            // txtFeeLateDeductee needs type "190", and type "190" needs exactly one of those two
            // above zero. For example, type "190" with net 500 and late fee 0 passes, 0 and 0
            // fails, and 500 and 300 fails. The chain stops at its first match, so the reason
            // rules after it run only when no fee rule fired.
            if (Class_Util.ConvertDouble(this.txtFeeUnsec234E.Text) > 0 && this.cmboHHDeducteeType.SelectedValue.ToString().Trim() != "189")
            {
                DialogResult dr = MessageBox.Show("Fees U/s 234E cannot be paid for Deductee Type different from 189");
                this.txtFeeUnsec234E.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(this.txta234ENet.Text) > 0 &&  this.cmboHHDeducteeType.SelectedValue.ToString().Trim() != "190")
            {
                MessageBox.Show("Fees U/s 234E cannot be paid for Deductee Type different from 189");
                this.txta234ENet.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(this.txtFeeLateDeductee.Text) > 0 && this.cmboHHDeducteeType.SelectedValue.ToString().Trim() != "190")
            {
                DialogResult dr = MessageBox.Show("Fees U/s 234E cannot be paid for Deductee Type different from 189");
                this.txtFeeLateDeductee.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(this.txta234ENet.Text) == 0 && Class_Util.ConvertDouble(this.txtFeeLateDeductee.Text) == 0 && this.cmboHHDeducteeType.SelectedValue.ToString().Trim()=="190")
            {
                MessageBox.Show("Fees U/s 234E cannot be paid for Deductee Type different from 189");
                this.txtFeeLateDeductee.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(this.txta234ENet.Text) > 0 && Class_Util.ConvertDouble(this.txtFeeLateDeductee.Text) > 0 && this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "190")
            {
                DialogResult dr = MessageBox.Show("Fees U/s 234E cannot be paid for Deductee Type different from 189");
                this.txta234ENet.Focus();
                return false;
            }

            else if (this.cmboCerRateReason.SelectedValue.ToString()=="197" && this.cmboHHDeducteeType.SelectedValue.ToString().Trim()!="189")
            {
                DialogResult dr = MessageBox.Show("Please Select Certificate Rate Reason");
                this.cmboCerRateReason.Focus();
                return false;
            }
            else if (this.cmboCerRateReason.SelectedValue.ToString()=="201" && this.cmboHHDeducteeType.SelectedValue.ToString().Trim()!="190")
            {
                MessageBox.Show("Please Select Certificate Rate Reason");
                this.cmboCerRateReason.Focus();
                return false;
            }
            else
            {
                // Reason "B" is accepted only with types "52", "53" or "54". Earlier branches of
                // this chain already tied reason "197" to type "189" and reason "201" to type
                // "190".
                if (this.cmboCerRateReason.SelectedValue.ToString() == "B")
                {
                    if (this.cmboHHDeducteeType.SelectedValue.ToString().Trim() != "52" && this.cmboHHDeducteeType.SelectedValue.ToString().Trim() != "53" && this.cmboHHDeducteeType.SelectedValue.ToString().Trim() != "54")
                    {
                        DialogResult dr = MessageBox.Show("Please Select Certificate Rate Reason");
                        this.cmboCerRateReason.Focus();
                        return false;
                    }
                }
                // The else-if branches here are reached only when the reason-"197" test is false.
                // Types "198" and "206", or "56" and "60", then need the deposit date on or after
                // their cutoffs. The type has a single value, so at most one of the two groups
                // matches.
                if (this.cmboCerRateReason.SelectedValue.ToString() == "197" && this.cmboHHDeducteeType.SelectedValue.ToString().Trim() != "189")
                {
                    DialogResult dr = MessageBox.Show("Please Select Certificate Rate Reason");
                    this.cmboCerRateReason.Focus();
                    return false;
                }
                else if (this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "198" || this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "206")
                {
                    if (this.mskDtTDSDeposited.Value < Convert.ToDateTime("01-Apr-2022"))
                    {
                        DialogResult dr = MessageBox.Show("Tax Withheld and Deposited date Should Be On or After 01-Apr-2022");
                        this.cmboHHDeducteeType.Focus();
                        return false;
                    }
                }
                else if (this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "56" || this.cmboHHDeducteeType.SelectedValue.ToString().Trim() == "60")
                {
                    if (this.mskDtTDSDeposited.Value < Convert.ToDateTime("01-Sep-2021"))
                    {
                        MessageBox.Show("Tax Withheld and Deposited date Should Be On or After 01-Sep-2021");
                        this.cmboHHDeducteeType.Focus();
                        return false;
                    }
                }
            }

            // The earlier-filing year in erfin is checked only while that control is visible. Both
            // it and txtFinYear are parsed as numbers, so erfin "2022" against "2021" is rejected.
            // The two future-date rules after it run only when this rule passes.
            if (this.erfin.Visible && Convert.ToDouble(this.erfin.Text) >= Convert.ToDouble(this.txtFinYear.Text))
            {
                DialogResult dr = MessageBox.Show("Financial Year of Earlier Filing should be less than Current Financial");
                this.txtFinYear.Focus();
                return false;
            }

            else if (this.mskDateOrder.Value > DateTime.Now)
            {
                DialogResult dr = MessageBox.Show("Date of Order/Notice/Letter cannot be greater than Current Date");
                this.mskDateOrder.Focus();
                return false;
            }
            else if (this.mskDtTDSDeposited.Value > DateTime.Now)
            {
                DialogResult dr = MessageBox.Show("Tax Withheld and Deposited date cannot be greater than Current Date");
                this.mskDtTDSDeposited.Focus();
                return false;
            }
            // From FinYear 2013 a cause of discrepancy is required. A null SelectedValue, empty
            // text or the "Select" placeholder all count as blank. Passing this rule means
            // SelectedValue is non-null for the ToString() calls below.
            if (Convert.ToInt32(this.FinYear) >= 2013)
            {
                if (this.cmboVioLevelDed.SelectedValue == null ||  Convert.ToString(this.cmboVioLevelDed.Text)=="" || Convert.ToString(this.cmboVioLevelDed.Text) == "Select")
                {
                    DialogResult result = MessageBox.Show("Cause of Discrepancy column cannot be blank");
                    this.cmboVioLevelDed.Focus();
                    return false;
                }
                // A placeholder PAN with a rate below 20 leads to the missing-details prompt when
                // address, e-mail, contact number or tax identification number is blank. Answering
                // Yes sets the rate to 20.00 and the reason to "C". On the next call the rate is
                // no longer below 20, so the prompt does not come back.
                if ((this.txtPAN.Text.Trim().ToUpper() == "PANAPPLIED" || this.txtPAN.Text.Trim().ToUpper() == "PANINVALID" || this.txtPAN.Text.Trim().ToUpper() == "PANNOTAVBL") && Class_Util.ConvertDouble(this.txtCerRate.Text) < 20)
                {
                    if (this.cmboVioLevelDed.SelectedValue.ToString() == "193" || this.cmboVioLevelDed.SelectedValue.ToString() == "194" || this.cmboVioLevelDed.SelectedValue.ToString() == "197" || this.cmboVioLevelDed.SelectedValue.ToString() == "" || this.cmboVioLevelDed.SelectedValue.ToString() == "197")
                    {
                        if (Convert.ToInt32(this.FinYear) > 2009)
                        {
                            if (this.txtAddress.Text == "" || this.txtEmailTin.Text == "" || this.txtContactNo.Text == "" || this.txtTaxIdNo.Text == "")
                            {
                                DialogResult result = MessageBox.Show("Some details of this deductee are blank:" + Environment.NewLine + "Address" + Environment.NewLine + "Email-ID" + Environment.NewLine + "Contact Number" + Environment.NewLine + "Tax Identification Number" + Environment.NewLine + "Without these details the higher rate applies" + Environment.NewLine + "and the Certificate Rate Reason is set accordingly." + Environment.NewLine + "Do you want to continue?", "eFiling-Revised Return", MessageBoxButtons.YesNo);
                                if (result == DialogResult.No)
                                {
                                    this.txtAddress.Focus();
                                    return false;
                                }
                                // These rewrites happen only after the user answers Yes. For these
                                // cause values the method then goes on to the e-mail and Remitter
                                // BSR Code rules instead of returning.
                                this.txtCerRate.Text = "20.00";
                                this.cmboCerRateReason.SelectedValue = "C";
                            }
                        }
                    }
                    else
                    {
                        // For any other cause value, a Yes answer sets the same rate and reason
                        // and returns true at once. The e-mail and Remitter BSR Code rules below
                        // are then not applied to this entry on this call.
                        if (Convert.ToInt32(this.FinYear) > 2009)
                        {
                            if (this.txtAddress.Text == "" || this.txtEmailTin.Text == "" || this.txtContactNo.Text == "" || this.txtTaxIdNo.Text == "")
                            {
                                DialogResult result = MessageBox.Show("Some details of this deductee are blank, the higher rate applies." + Environment.NewLine + "Do you want to continue?", "eFiling-Revised Return", MessageBoxButtons.YesNo);
                                if (result == DialogResult.No)
                                {
                                    this.txtCerRate.Focus();
                                    return false;
                                }
                                this.txtCerRate.Text = "20.00";
                                this.cmboCerRateReason.SelectedValue = "C";
                                return true;
                            }
                        }
                    }
                }
            }
            // The e-mail rule applies from FinYear 2016 and only when the field is not empty; an
            // empty e-mail passes.
            if (Convert.ToInt32(this.FinYear) >= 2016)
            {
                if (Convert.ToString(this.txtEmailTin.Text) != "")
                {
                    // A non-empty e-mail must be valid; the Remitter BSR Code checks below run
                    // after it.
                    if (!Class_Util.IsValidEmail(this.txtEmailTin.Text.Trim()))
                    {
                        DialogResult dr1 = MessageBox.Show("Please Enter a Valid Email Address");
                        this.txtEmailTin.Focus();
                        return false;
                    }
                }
            }

            // This block reads the deductor's year from the first ObservDeductordetails entry, not
            // from FinYear. Reasons "206" and "211" need a Remitter BSR Code that is not blank
            // after trimming.
            if (Convert.ToInt32(Class_Preferences.MyReturnPreferngs.ObservDeductordetails[0].FFinYear) > 2012)
            {
                if (this.cmboCerRateReason.SelectedValue.ToString() == "206" || this.cmboCerRateReason.SelectedValue.ToString() == "211")
                {
                    if (this.txtRemitterBSRCode.Text.Trim() == "")
                    {
                        DialogResult result = MessageBox.Show("Remitter BSR Code is Mandatory when Deductee Type is 206 / 211");
                        this.txtRemitterBSRCode.Focus();
                        return false;
                    }
                }
                // For reason "211" with a deposit date after the cutoff, the code must start with
                // "0" or "6". Reaching this point with reason "211" means the blank check above
                // passed, so the text has at least one character for Substring(0, 1) to read. A
                // leading space fails the test.
                if (this.cmboCerRateReason.SelectedValue.ToString() == "211" && this.mskDtTDSDeposited.Value > Convert.ToDateTime("30-Sep-2014"))
                {
                    if (this.txtRemitterBSRCode.Text.ToUpper().Substring(0, 1) == "0" || this.txtRemitterBSRCode.Text.ToUpper().Substring(0, 1) == "6")
                    {
                    }
                    else
                    {
                        DialogResult result = MessageBox.Show("Remitter BSR Code is Mandatory when Deductee Type is 206 / 211");
                        this.txtRemitterBSRCode.Focus();
                        return false;
                    }
                }

            }
            // Reached only when no rule returned false and the early return after the higher-rate
            // prompt did not happen.
            return true;
		}
	}
}
