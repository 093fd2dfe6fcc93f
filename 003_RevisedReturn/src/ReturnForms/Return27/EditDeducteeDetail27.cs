/*
 * Validates the deductee edit form one rule at a time before the edited record is accepted. The
 * first rule that fails shows a message, moves focus to the offending control and returns false.
 * Most compared values and all message texts come from numbered ResourceString.GetString lookups,
 * so each comparison depends on that resource table. Rules are gated by the year in strGetYear, by
 * the financial year of the first entry in Program.frm_Main.ObservDeductordetails, by the section
 * chosen in Challan_DeducteeWise_A_B_E_F and by the booking/payment date. Some branches also write
 * into controls, such as txtPAN, Challan_TaxableAmount and
 * _update_IsLowerDeductionCertificateReceived. The total-tax rule reads the parent form's
 * lvChallanDetail rows and the focused row of lvShowDeducteeRecord, so both must be populated when
 * this runs.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DALC;
using RevisedReturn.Support_Classes;
using RevisedReturn.DALC;
using RevisedReturn.Support_Classes.OtherForm;

namespace RevisedReturn.ReturnForms.Return27
{
    public partial class EditDeducteeDetail27 : Form
    {
        /// <summary>
        /// This method is used to validate all the controls of the form
        /// </summary>
        /// <returns>Boolean</returns>
        private bool Validation()
        {
            #region Deductee's DeducteeCode
            // Each failing check returns at once, so only one message appears per call, and later
            // rules run only after every earlier one has passed. Here a code equal to resource
            // 105802 is rejected; an empty code passes this test and is caught later in the No PAN
            // region.
            if (Deductee_DeducteeCode.Text.ToString() == ResourceString.GetString(105802))
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(105887));
                Deductee_DeducteeCode.Focus();
                return false;
            }
            #endregion //Deductee's DeducteeCode

            #region Deductee's BuyerSeller
            // SelectedValue.ToString() throws NullReferenceException when a combo has no selected
            // value, so these combo checks need each combo to be bound with a selection.
            if (Deductee_BuyerSeller.SelectedValue.ToString() == ResourceString.GetString(35064))
            {
                MessageBox.Show(ResourceString.GetString(105936));
                Deductee_BuyerSeller.Focus();
                return false;
            }
            #endregion //Deductee's BuyerSeller

            #region Challan serial number
            if (Challan_SerialNumber.SelectedValue.ToString() == ResourceString.GetString(35064))
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(105979));
                Challan_SerialNumber.Focus();
                return false;
            }
            #endregion //Challan serial number

            #region Deductee's PAN
            // An empty PAN shows the PAN message, then fills txtPAN with resource 63948, which is
            // one of the three values treated specially further down. Focus goes to the account
            // number box rather than the PAN box.
            if (txtPAN.Text == "")
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(106032));
                txtPAN.Text = ResourceString.GetString(63948);
                Deductee_AccountNo.Focus();
                return false;
            }

            // A non-empty PAN must pass Utility.CheckPAN. A PAN written by the empty-PAN branch
            // above meets this test on the next call.
            if (!Support_Classes.Utility.CheckPAN(txtPAN.Text))
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(106032));
                txtPAN.Focus();
                return false;
            }
            #endregion //Deductee's PAN

            #region AmountPaid validation
            double _amtpaidperc = 0;
            _amtpaidperc = Math.Round((Convert.ToDouble(Deductee_AmountPaid.Text) * Convert.ToDouble(Challan_TaxableAmount.Text) / 100), 2);
            // The credited amount must be at least that product. For example, 4999.99 credited
            // against 5000.00 fails, and focus goes to Deductee_TaxDeducted.
            if (Convert.ToDouble(Deductee_AmountPaidCredited.Text) < _amtpaidperc)
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(106055));
                Deductee_TaxDeducted.Focus();
                return false;
            }

            // The trimmed, upper-cased PAN is compared with resources 63948, 63969 and 63990. The
            // same three values are tested again in the DateOfCredit region.
            if (txtPAN.Text.Trim().ToUpper() == ResourceString.GetString(63948) || txtPAN.Text.Trim().ToUpper() == ResourceString.GetString(63969) || txtPAN.Text.Trim().ToUpper() == ResourceString.GetString(63990))
            {

                // For those three PAN values an account number is required.
                if (Deductee_AccountNo.Text == "")
                {
                    MessageBox.Show(ResourceString.GetString(106092));
                    Deductee_AccountNo.Focus();
                    return false;
                }


                // The inner block runs only when strGetYear is from 2010 through 2015.
                // Convert.ToInt32 throws if strGetYear is not a whole number, and every later year
                // test depends on that too.
                if ((Convert.ToInt32(strGetYear) < 2016))
                {

                    if ((Convert.ToInt32(strGetYear) > 2009))
                    {

                        if (Challan_DeducteeWise_A_B_E_F.Text != ResourceString.GetString(51869))
                        {

                            // This only shows a message and does not return. Validation continues,
                            // and the combo below is set to resource 51209 whatever the rate is.
                            if (Class_Util.ConvertDouble(Challan_TaxableAmount.Text) < 20)
                            {
                                DialogResult _msg = MessageBox.Show(ResourceString.GetString(112855));
                            }

                            _update_IsLowerDeductionCertificateReceived.SelectedValue = ResourceString.GetString(51209);
                        }
                    }

                }
            }
            #endregion //AmountPaid validation

            #region For No PAN
            // An empty deductee code is rejected. Otherwise, a section whose text equals resource
            // 103150 is rejected instead.
            if (Deductee_DeducteeCode.Text == "")
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(105887));
                Deductee_DeducteeCode.Focus();
                return false;
            }
            else
                if (Challan_DeducteeWise_A_B_E_F.Text == ResourceString.GetString(103150))
                {
                    DialogResult _msg = MessageBox.Show(ResourceString.GetString(103179));
                    Challan_DeducteeWise_A_B_E_F.Focus();
                    return false;
                }
            #endregion  //For No PAN

            #region TaxDeducted and Lower
            // A zero rate is rejected when the combo's Text, not its SelectedValue, equals
            // resource 106230.
            if (Class_Util.ConvertDouble(Challan_TaxableAmount.Text) == 0)
            {
                if (_update_IsLowerDeductionCertificateReceived.Text == ResourceString.GetString(106230))
                {
                    DialogResult _msg = MessageBox.Show(ResourceString.GetString(113001));
                    _update_IsLowerDeductionCertificateReceived.Focus();
                    return false;
                }
            }
            #endregion //TaxDeducted and Lower


            #region Certificate number
            // A certificate number is required whenever the credited-amount text differs from
            // resource 35604. This is a raw string comparison, so an amount formatted differently
            // from that resource counts as different.
            if (Deductee_AmountPaidCredited.Text != ResourceString.GetString(35604) && _update_CertificateNumber.Text == "")
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(103340));
                _update_CertificateNumber.Focus();
                return false;
            }
            #endregion //Certificate number

            #region Section194H

            // Each date-gated section follows this pattern: when the section's SelectedValue
            // matches, a booking/payment date earlier than a cut-off parsed by Convert.ToDateTime
            // is rejected. Parsing uses the current culture, so each resource date must parse
            // under it.
            if (Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51529))
            {
                if (Challan_BookingPaymentDate.Value < Convert.ToDateTime(ResourceString.GetString(106317)))
                {
                    MessageBox.Show(ResourceString.GetString(106338));
                    Challan_DeducteeWise_A_B_E_F.Focus();
                    return false;
                }
            }
            #endregion Section194H

            #region Section194I(a)

            // Same date cut-off pattern for section value 51788, with cut-off 106425. That cut-off
            // is reused in the Nature of Payment region.
            if (Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51788))
            {
                if (Challan_BookingPaymentDate.Value < Convert.ToDateTime(ResourceString.GetString(106425)))
                {
                    DialogResult _msg = MessageBox.Show(ResourceString.GetString(106446));
                    Challan_DeducteeWise_A_B_E_F.Focus();
                    return false;
                }

            }
            #endregion Section194I(a)

            #region Section194I(b)
            // Same pattern for section value 106712, which the Section194IA check also tests.
            if (Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(106712))
            {
                if (Challan_BookingPaymentDate.Value < Convert.ToDateTime(ResourceString.GetString(106845)))
                {
                    DialogResult _msg = MessageBox.Show(ResourceString.GetString(106866));
                    Challan_DeducteeWise_A_B_E_F.Focus();
                    return false;
                }

            }
            #endregion Section194I(b)

            #region Section194J

            // These three section values are rejected outright when the financial year of the
            // first ObservDeductordetails entry is below 2020. Indexing [0] requires at least one
            // entry. The same three values are the only sections allowed with combo value 51215
            // further down.
            if (Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51561) || Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51585) || Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51609))
            {
                if (Convert.ToInt32(Program.frm_Main.ObservDeductordetails[0].FFinYear) < 2020)
                {
                    DialogResult _msg = MessageBox.Show(ResourceString.GetString(106623));
                    Challan_DeducteeWise_A_B_E_F.Focus();
                    return false;
                }
            }
            #endregion Section194J





            #region Section194IA
            // For section 106712 with a rate under 10, the combo must hold resource 4176 or 4161.
            // The first value is compared untrimmed and the second trimmed.
            if (Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(106712) && Class_Util.ConvertDouble(Challan_TaxableAmount.Text) < 10)
            {
                if (_update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() != ResourceString.GetString(4176))
                {
                    if (_update_IsLowerDeductionCertificateReceived.SelectedValue.ToString().Trim() != ResourceString.GetString(4161))
                    {
                        DialogResult _msg = MessageBox.Show(ResourceString.GetString(106265));
                        _update_IsLowerDeductionCertificateReceived.Focus();
                        return false;
                    }
                }
            }
            #endregion Section194IA





            #region Section194C
            // Same date cut-off pattern for section value 51536, with cut-off 106719.
            if (Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51536))
            {
                if (Challan_BookingPaymentDate.Value < Convert.ToDateTime(ResourceString.GetString(106719)))
                {
                    DialogResult _msg = MessageBox.Show(ResourceString.GetString(106742));
                    Challan_DeducteeWise_A_B_E_F.Focus();
                    return false;
                }
            }
            #endregion Section 194C

            #region Section 194C and 194Q
            // Rates of 0.1 or less skip this block. Larger rates are checked by a Class_Util rate
            // check chosen by the booking date against cut-off 106294: on or after it uses
            // CheckNewTDSRate26Q, before it uses CheckNewTDSRate26QBefore14May20.
            if (Class_Util.ConvertDouble(Challan_TaxableAmount.Text) > 0.1)
            {
                if (Challan_BookingPaymentDate.Value >= Convert.ToDateTime(ResourceString.GetString(106294)))
                {
                    // The section is passed as the combo's display Text. The rate is passed as
                    // ConvertDouble(...).ToString(), so "7.50" arrives as "7.5". A failed rate
                    // check is rejected only while the combo's value is empty; any combo value
                    // lets it through.
                    if (Class_Util.CheckNewTDSRate26Q(Challan_DeducteeWise_A_B_E_F.Text.ToString().Trim(), Class_Util.ConvertDouble(Challan_TaxableAmount.Text).ToString()) == false && _update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() == "")
                    {
                        DialogResult _msg = MessageBox.Show(ResourceString.GetString(106265));
                        _update_IsLowerDeductionCertificateReceived.Focus();
                        return false;
                    }
                }
                else
                {
                    if (Class_Util.CheckNewTDSRate26QBefore14May20(Challan_DeducteeWise_A_B_E_F.Text.ToString().Trim(), Class_Util.ConvertDouble(Challan_TaxableAmount.Text).ToString()) == false && _update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() == "")
                    {
                        MessageBox.Show(ResourceString.GetString(106265));
                        _update_IsLowerDeductionCertificateReceived.Focus();
                        return false;
                    }

                }

            }

            #endregion //Section 194C and 194Q

            #region Section194N
            // Only the first matching branch of this else-if chain fires. A positive Interest
            // needs section 51529, and a positive Others or Winnings needs 51536. With 51536,
            // exactly one of Others and Winnings must be positive. For example, Others 100,
            // Winnings 0 and section 51536 pass all five branches, while both zero or both
            // positive are rejected.
            if (Class_Util.ConvertDouble(Deductee_Interest.Text) > 0 && Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() != ResourceString.GetString(51529))
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(106969));
                Deductee_Interest.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(Deductee_Others.Text) > 0 && Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() != ResourceString.GetString(51536))
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(106969));
                Deductee_Others.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(Deductee_WinningsFromLotteries.Text) > 0 && Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() != ResourceString.GetString(51536))
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(106969));
                Deductee_WinningsFromLotteries.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(Deductee_Others.Text) == 0 && Class_Util.ConvertDouble(Deductee_WinningsFromLotteries.Text) == 0 && Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51536))
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(106969));
                Deductee_WinningsFromLotteries.Focus();
                return false;
            }
            else if (Class_Util.ConvertDouble(Deductee_Others.Text) > 0 && Class_Util.ConvertDouble(Deductee_WinningsFromLotteries.Text) > 0 && Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51536))
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(106969));
                Deductee_Others.Focus();
                return false;
            }

            #endregion //Section194N

            #region Section 194OCode
            // Combo value 189 is allowed only with section 51529, and combo value 4185 only with
            // section 51536.
            if (_update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() == ResourceString.GetString(189) && Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() != ResourceString.GetString(51529))
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(106265));
                _update_IsLowerDeductionCertificateReceived.Focus();
                return false;
            }
            else if (_update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() == ResourceString.GetString(4185) && Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() != ResourceString.GetString(51536))
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(106265));
                _update_IsLowerDeductionCertificateReceived.Focus();
                return false;
            }

            #endregion //Section 194OCode

            #region Section195(2)

            // Combo value 51215 is allowed only with one of the three section values tested in the
            // Section194J region.
            if (_update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() == ResourceString.GetString(51215))
            {
                if (Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() != ResourceString.GetString(51561) && Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() != ResourceString.GetString(51585) && Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() != ResourceString.GetString(51609))
                {
                    DialogResult _msg = MessageBox.Show(ResourceString.GetString(106265));
                    _update_IsLowerDeductionCertificateReceived.Focus();
                    return false;
                }
            }

            if (_update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() == ResourceString.GetString(189) && Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() != ResourceString.GetString(51529))
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(106265));
                _update_IsLowerDeductionCertificateReceived.Focus();
                return false;
            }
            else if (_update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() == ResourceString.GetString(189) && Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() != ResourceString.GetString(51529))
            {
                MessageBox.Show(ResourceString.GetString(106265));
                _update_IsLowerDeductionCertificateReceived.Focus();
                return false;
            }
            #endregion //Section 195(2)

            #region Section 194IB/194M
            // Same date cut-off pattern for section values 51809 and 51816, with cut-off 106998.
            if (Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51809) || Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51816))
            {
                if (Challan_BookingPaymentDate.Value < Convert.ToDateTime(ResourceString.GetString(106998)))
                {
                    MessageBox.Show(ResourceString.GetString(107019));
                    Challan_DeducteeWise_A_B_E_F.Focus();
                    return false;
                }
            }
            #endregion  //Section 194IB/194M

            #region Section 194S
            // Same date cut-off pattern for section values 51837 and 107106, with cut-off 107113.
            if (Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51837) || Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(107106))
            {
                if (Challan_BookingPaymentDate.Value < Convert.ToDateTime(ResourceString.GetString(107113)))
                {
                    MessageBox.Show(ResourceString.GetString(107134));
                    Challan_DeducteeWise_A_B_E_F.Focus();
                    return false;
                }
            }
            #endregion  //Section 194S

            #region Nature of Payment

            // From year 2021, section 51788 gets further rules on the nature of payment and the
            // rate. Convert.ToString returns an empty string for a null SelectedValue, so the
            // nature comparison does not throw.
            if (Convert.ToInt32(strGetYear) >= 2021)
            {
                if (Challan_DeducteeWise_A_B_E_F.SelectedValue.ToString().Trim() == ResourceString.GetString(51788))
                {
                    if(Convert.ToString(Deductee_NatureOfPayment.SelectedValue) != ResourceString.GetString(38337) && Convert.ToString(Deductee_NatureOfPayment.SelectedValue) == ResourceString.GetString(52740))
                    {
                        MessageBox.Show(ResourceString.GetString(106533));
                        Deductee_NatureOfPayment.Focus();
                        return false;
                    }

                    // On or after cut-off 106425, a zero rate needs combo value 4197 or 51212.
                    if ((Challan_BookingPaymentDate.Value >= Convert.ToDateTime(ResourceString.GetString(106425))) && (Class_Util.ConvertDouble(Challan_TaxableAmount.Text) == 0)
                            && (_update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() != ResourceString.GetString(4197)) && _update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() != ResourceString.GetString(51212))
                    {
                        DialogResult _msg = MessageBox.Show(ResourceString.GetString(106592));
                        _update_IsLowerDeductionCertificateReceived.Focus();
                        return false;
                    }

                    // On or after the same cut-off, a rate strictly between 0 and 20 needs combo
                    // value 4161. For example, rate 10 with combo 4197 fails here, while rate 20
                    // skips this rule.
                    if ((Challan_BookingPaymentDate.Value >= Convert.ToDateTime(ResourceString.GetString(106425))) && (Class_Util.ConvertDouble(Challan_TaxableAmount.Text) > 0)
                        && (Class_Util.ConvertDouble(Challan_TaxableAmount.Text) < 20) && (_update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() != ResourceString.GetString(4161)))
                    {
                        MessageBox.Show(ResourceString.GetString(106592));
                        _update_IsLowerDeductionCertificateReceived.Focus();
                        return false;
                    }

                }

            }

            #endregion //Nature of Payment

            #region Section 194N DateOfCredit

            // From year 2013 a nature of payment is required. A null SelectedValue, empty text, or
            // text equal to resource 107494 is rejected. The null test comes first, so the
            // SelectedValue.ToString() calls below never meet a null.
            if (Convert.ToInt32(strGetYear) >= 2013)
            {

                if (Deductee_NatureOfPayment.SelectedValue == null || Convert.ToString(Deductee_NatureOfPayment.Text) == string.Empty || Convert.ToString(Deductee_NatureOfPayment.Text) == ResourceString.GetString(107494))
                {
                    DialogResult _msg = MessageBox.Show(ResourceString.GetString(107529));
                    Deductee_NatureOfPayment.Focus();
                    return false;
                }


                // This block applies only to the three special PAN values with a rate under 20.
                // Natures in the listed set need nothing more. For any other nature, when the year
                // is above 2009, all four of bank name, email, cheque number and branch BSR must
                // be filled.
                if ((txtPAN.Text.Trim().ToUpper() == ResourceString.GetString(63948) || txtPAN.Text.Trim().ToUpper() == ResourceString.GetString(63969) || txtPAN.Text.Trim().ToUpper() == ResourceString.GetString(63990)) && Class_Util.ConvertDouble(Challan_TaxableAmount.Text) < 20)
                {
                    if (Deductee_NatureOfPayment.SelectedValue.ToString() == ResourceString.GetString(52930) || Deductee_NatureOfPayment.SelectedValue.ToString() == ResourceString.GetString(53516) ||
                         Deductee_NatureOfPayment.SelectedValue.ToString() == ResourceString.GetString(54677) || Deductee_NatureOfPayment.SelectedValue.ToString() == ResourceString.GetString(38337) || Deductee_NatureOfPayment.SelectedValue.ToString() == ResourceString.GetString(54677))
                    {
                        if (Convert.ToInt32(strGetYear) > 2009)
                        {
                        }
                    }
                    else
                        if (Deductee_NatureOfPayment.SelectedValue.ToString() != ResourceString.GetString(52930) && Deductee_NatureOfPayment.SelectedValue.ToString() != ResourceString.GetString(53516) && Deductee_NatureOfPayment.SelectedValue.ToString() != ResourceString.GetString(54677) && Deductee_NatureOfPayment.SelectedValue.ToString() != ResourceString.GetString(38337))
                        {
                            if (Convert.ToInt32(strGetYear) > 2009)
                            {
                                if (_txtBankName.Text == "" || _update_9ptAEmailID.Text == "" || _txtChequeNumber.Text == "" || cbBranchBSR.Text == "")
                                {
                                    // If any of the four is empty, a Yes/No box appears. Choosing
                                    // No returns false and focuses the rate box.
                                    DialogResult _msg = MessageBox.Show(ResourceString.GetString(108226) + Environment.NewLine + ResourceString.GetString(108158), ResourceString.GetString(97070), MessageBoxButtons.YesNo);
                                    if (_msg == DialogResult.No)
                                    {
                                        Challan_TaxableAmount.Focus();
                                        return false;
                                    }
                                    // Choosing Yes writes resource 108211 into the rate box and
                                    // resource 51209 into the combo, then returns true at once.
                                    // Every remaining check is skipped on this path: email format,
                                    // total tax, both future-date checks, Aadhaar and the email
                                    // combo.
                                    Challan_TaxableAmount.Text = ResourceString.GetString(108211);
                                    _update_IsLowerDeductionCertificateReceived.SelectedValue = ResourceString.GetString(51209);
                                    return true;
                                }

                            }
                        }

                }

            }

            #endregion //DateOfCredit

            #region Section 206CCA
            // From year 2016 a non-empty email must pass IsValidEmail; the checks below this block
            // run after it.
            if ((Convert.ToInt32(strGetYear) >= 2016))
            {
                if (_update_9ptAEmailID.Text != "")
                {
                    if (Class_Util.IsValidEmail(_update_9ptAEmailID.Text.Trim()) == false)
                    {
                        DialogResult _msg = MessageBox.Show(ResourceString.GetString(108384));
                        _update_9ptAEmailID.Focus();
                        return false;
                    }
                }
            }
            #endregion //Section 206CCA

            #region AmountPaidExceedTaxDeducted
            // Finds the first lvChallanDetail row whose column 0 equals Challan_SerialNumber.Text,
            // compared untrimmed, and stops there. If no row matches, the limit stays 0, so any
            // positive Challan_Amount fails the comparison below.
            double _taxpaidforthedeductee = 0;
            for (int i = 0; i < _parentForm.lvChallanDetail.Items.Count; i++)
            {
                if (Challan_SerialNumber.Text == _parentForm.lvChallanDetail.Items[i].SubItems[0].Text)
                {
                    if (Class_Util.ConvertDouble(_parentForm.lvChallanDetail.Items[i].SubItems[30].Text) >= 1)
                    {
                        // When column 30 is at least 1, the limit is column 30 plus
                        // Get_DeducteetaxamountForCurrentDeductee for the serial plus column 15 of
                        // the focused deductee row. FocusedItem must be set, or this throws
                        // NullReferenceException.
                        _taxpaidforthedeductee = Class_Util.ConvertDouble(_parentForm.lvChallanDetail.Items[i].SubItems[30].Text) + Get_DeducteetaxamountForCurrentDeductee(Challan_SerialNumber.Text.Trim()) + Convert.ToDouble(lvShowDeducteeRecord.FocusedItem.SubItems[15].Text);
                    }
                    else
                    {
                        // Otherwise the limit is column 8 minus
                        // Get_DeducteetaxamountForCurrentDeducteetoDEDUCT, plus column 15 of the
                        // focused row. For example, column 8 = 10000, the call returns 7000 and
                        // column 15 = 500 give 3500, so a Challan_Amount of 3600 is rejected.
                        _taxpaidforthedeductee = (Convert.ToDouble(_parentForm.lvChallanDetail.Items[i].SubItems[8].Text) - Get_DeducteetaxamountForCurrentDeducteetoDEDUCT(Challan_SerialNumber.Text.Trim())) + Convert.ToDouble(lvShowDeducteeRecord.FocusedItem.SubItems[15].Text);
                    }
                    break;
                }
            }
            if (Convert.ToDouble(Challan_Amount.Text) > _taxpaidforthedeductee)
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(113050));
                Challan_Amount.Focus();
                return false;
            }
            #endregion //AmountPaidExceedTaxDeducted

            #region DateOfDepositeBank
            // The deposit date must not be later than the current local date and time.
            if (_dtpDateOfDepositBank.Value > DateTime.Now)
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(107332));
                _dtpDateOfDepositBank.Focus();
                return false;
            }
            #endregion //DateOfDepositeBank

            #region BookingPaymentDate
            // The booking/payment date gets the same not-in-the-future rule.
            if (Challan_BookingPaymentDate.Value > DateTime.Now)
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(107411));
                Challan_BookingPaymentDate.Focus();
                return false;
            }
            #endregion //BookingPaymentDate

            #region Section206AA
            // Applies only when the financial year of the first deductor entry is above 2012.
            // Combo values 4161 and 4197 both require a non-empty trimmed Aadhaar value.
            if (Convert.ToInt32(Program.frm_Main.ObservDeductordetails[0].FFinYear) > 2012)
            {
                if (_update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() == ResourceString.GetString(4161) ||
                    _update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() == ResourceString.GetString(4197))
                {
                    if (Deductee_Aadhaar.Text.Trim() == "")
                    {
                        DialogResult _msg = MessageBox.Show(ResourceString.GetString(108439));
                        Deductee_Aadhaar.Focus();
                        return false;
                    }
                }

                // For combo 4197 with a booking date after cut-off 108486, the upper-cased first
                // character of Deductee_Aadhaar must equal resource 4173 or 4176. The non-empty
                // check above guarantees Substring(0, 1) has text to read.
                if (_update_IsLowerDeductionCertificateReceived.SelectedValue.ToString() == ResourceString.GetString(4197) && Challan_BookingPaymentDate.Value > Convert.ToDateTime(ResourceString.GetString(108486)))
                {
                    if (Deductee_Aadhaar.Text.ToUpper().Substring(0, 1) == ResourceString.GetString(4173) ||
                        Deductee_Aadhaar.Text.ToUpper().Substring(0, 1) == ResourceString.GetString(4176))
                    {
                    }
                    else
                    {
                        DialogResult _msg = MessageBox.Show(ResourceString.GetString(108439));
                        Deductee_Aadhaar.Focus();
                        return false;
                    }
                }
            }
            #endregion //Section206AA

            #region EmailID
            if (cmb_EmailID.SelectedValue == "")
            {
                DialogResult _msg = MessageBox.Show(ResourceString.GetString(113177));
                cmb_EmailID.Focus();
                return false;
            }
            #endregion //EmailID
            // Reaching this line means every rule has passed. The Yes answer in the DateOfCredit
            // prompt is the only other path that returns true.
            return true;
        }

    }
}
