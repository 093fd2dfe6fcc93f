/*
 * Validates the fields of an edited deductee record on a Windows Forms dialog before the record is
 * accepted. The single method reads the dialog's combo boxes, text boxes and date pickers. It also
 * reads the challan list on `frmmain` and the deductor details in `AppGlobals`, and it uses
 * `Class_Util` and `RevFunctions` for messages, rate tables and constants. The rules run in a
 * fixed order, and the first one that fails shows a message, moves focus to the offending control
 * and ends the check, so a user sees one problem at a time. Earlier checks make sure combos have a
 * choice before later checks read their values.
 */
namespace RevisedReturn.ReturnForms.Return27EQ
{
	using System;
	using System.Data.OleDb;
	using System.Windows.Forms;
	using MainInterface;
	using Microsoft.VisualBasic.CompilerServices;
	using RevisedReturn;
	using RevisedReturn.Utility;
	using RevisedReturn.ValidationOfReturns;
	using WebControlCS;
	using DALC;

	public partial class EditDeducteeDetail27EQ : Form
	{
        /// <summary>
        /// Returns true only when every rule passes, reaching the final `return true`. Each failing
        /// branch shows a localised message from `Class_Util` and, in most cases, focuses the
        /// control to correct before returning false. No data is written here; the caller decides
        /// what to do with the result. The order of the branches matters because later rules assume
        /// earlier ones passed, for example that a section and a sequence number are chosen.
        /// </summary>
        private bool validateForm()
        {
            // The section is checked first because nearly every later rule compares
            // `cmbSection.SelectedValue` against section codes.
            if (this.cmbSection.Text == "")
            {
                DialogResult dialogResult = MessageBox.Show(Class_Util.GetStrSectionNotEmptylocalise);
                bool flag = this.cmbSection.Focus();
                return false;
            }
            else if (this.cmbReasonNonDeduction.Text.ToString() == "(Select one)")
            {
                // Catches the combo still showing its placeholder entry. An entirely empty reason
                // text is caught later, in a separate check.
                DialogResult dialogResult2 = MessageBox.Show(Class_Util.GetStrReasonNzeroDeducLocalise);
                bool flag2 = this.cmbReasonNonDeduction.Focus();
                return false;
            }
            else if (this.cmbDE_Qualifier.SelectedValue == null || this.cmbDE_Qualifier.SelectedValue.ToString() == "-1")
            {
                // Both a null `SelectedValue` and the value "-1" count as no choice. The null test
                // comes first so that `ToString` is never called on null here.
                MessageBox.Show(Class_Util.GetStr27EQDEquaLocalise);
                this.cmbDE_Qualifier.Focus();
                return false;
            }
            else if (this.cmbSeqSl_16.SelectedValue.ToString() == "-1")
            {
                // "-1" means no sequence was picked. The sequence's display text is used further
                // down to find the matching challan row.
                MessageBox.Show(Class_Util.GetStrIncorSeqSerNoLocalise);
                bool flag3 = this.cmbSeqSl_16.Focus();
                return false;
            }
            else if (Operators.CompareString(this.chkPAN.Text, "", false) == 0)
            {
                // Besides the message, this branch writes `RevFunctions.StrYes` into the PAN box
                // and moves focus to the Aadhaar box rather than the PAN box.
                MessageBox.Show(Class_Util.GetStrEnterPANLocalise);
                this.chkPAN.Text = RevFunctions.StrYes;
                bool flag4 = this.txtAadhaarNo.Focus();
                return false;
            }
            else if (!RevFunctions.CheckPAN(this.chkPAN.Text))
            {
                // Any text that `RevFunctions.CheckPAN` rejects stops validation here with the
                // same message as the empty case.
                DialogResult dialogResult3 = MessageBox.Show(Class_Util.GetStrEnterPANLocalise);
                bool flag5 = this.chkPAN.Focus();
                return false;
            }
            else
            {
                double num = 0.0;
                // The lowest acceptable deducted amount is the charged amount times the rate over
                // 100, rounded to two decimals. For example, a charged amount of 25000 at a rate
                // of 2 gives 500.00, so entering 499.99 fails and entering 500 passes.
                num = Math.Round(Class_Util.ConvertDouble(this.txtAmtCharged_F.Text) * Class_Util.ConvertDouble(this.txtRate.Text) / 100.0, 2);
                if (Convert.ToDouble(this.txtAMTDEDU_H.Text) < num)
                {
                    MessageBox.Show(Class_Util.GetStrTDSTCSHeigher27EQLocalise);
                    bool flag6 = this.txtAMTDEDU_H.Focus();
                    return false;
                }
                else
                {
                    // The section's higher rate from `Class_Util` is raised to at least 5. For
                    // example, a table value of 1 becomes 5, while a value of 20 stays 20.
                    double num2 = Class_Util.GetHigherTCSRate27EQ(this.cmbSection.Text);
                    if (num2 < 5.0)
                    {
                        num2 = 5.0;
                    }
                    // The certificate value is compared with the quotes included ("'Y'"), which is
                    // different from the plain "Y" value handled further down.
                    // `Convert.ToDateTime` parses the date literal with the current culture each
                    // time.
                    if (this.dtpCheque.Value >= Convert.ToDateTime("14-May-20") && this.cmbTDSTCSCertNo.SelectedValue.ToString() == "'Y'")
                    {
                        if (Class_Util.ConvertDouble(this.txtRate.Text) < num2)
                        {
                            MessageBox.Show(Class_Util.GetStrBetwnFourAndTenLocalise);
                            return false;
                        }
                    }
                    else if (this.dtpCheque.Value < Convert.ToDateTime("14-May-20") && this.cmbTDSTCSCertNo.SelectedValue.ToString() == "'Y'")
                    {
                        // Before the cutoff date, the quoted "'Y'" value is refused whatever the
                        // rate, while on or after the cutoff it only needs the rate to reach
                        // `num2`.
                        DialogResult dialogResult4 = MessageBox.Show(Class_Util.GetStrBetwnFourAndTenLocalise);
                        return false;
                    }
                    bool flag7;
                    
                    // The nested ifs amount to an OR: `flag7` is true when the trimmed,
                    // upper-cased PAN text equals `StrYes`, `StrYES` or `StrNOT`. The same pattern
                    // is repeated later for `flag35` and `flag38`.
                    if (!(this.chkPAN.Text.Trim().ToUpper() == RevFunctions.StrYes))
                    {
                        if (!(this.chkPAN.Text.Trim().ToUpper() == RevFunctions.StrYES))
                        {
                            flag7 = (this.chkPAN.Text.Trim().ToUpper() == RevFunctions.StrNOT);
                        }
                        else
                        {
                            flag7 = true;
                        }
                    }
                    else
                    {
                        flag7 = true;
                    }
                    if (flag7)
                    {
                        // For those PAN values an Aadhaar number must be present. The text is only
                        // tested for emptiness, not for length or format.
                        if (this.txtAadhaarNo.Text == "")
                        {
                            DialogResult dialogResult5 = MessageBox.Show(Class_Util.GetStrAdhaarLenLocalise);
                            bool flag8 = this.txtAadhaarNo.Focus();
                            return false;
                        }
                        // These section-specific limits apply only for the PAN values above: 194A
                        // needs a rate of at least 5, and 194IA or 194I(a) need at least 10. All
                        // of these branches share the message `GetStrRate5Dot0Localise`.
                        if (this.cmbSection.SelectedValue.ToString().Trim() == "194A")
                        {
                            if (Class_Util.ConvertDouble(this.txtRate.Text) < 5.0)
                            {
                                DialogResult dialogResult6 = MessageBox.Show(Class_Util.GetStrRate5Dot0Localise);
                                bool flag9 = this.txtRate.Focus();
                                return false;
                            }
                        }
                        else if (this.cmbSection.SelectedValue.ToString().Trim() == "194IA" || this.cmbSection.SelectedValue.ToString().Trim() == "194I(a)")
                        {
                            if (Class_Util.ConvertDouble(this.txtRate.Text) < 10.0)
                            {
                                DialogResult dialogResult7 = MessageBox.Show(Class_Util.GetStrRate5Dot0Localise);
                                bool flag10 = this.txtRate.Focus();
                                return false;
                            }
                        }
                        else if (this.cmbSection.SelectedValue.ToString().Trim() == "206CC")
                        {
                            // For 206CC the limit is a ceiling rather than a floor. The rate may
                            // be at most 1 before the cutoff date and at most 0.1 on or after it.
                            if (this.dtpCheque.Value < Convert.ToDateTime("1-Oct-16"))
                            {
                                if (Class_Util.ConvertDouble(this.txtRate.Text) > 1.0)
                                {
                                    DialogResult dialogResult8 = MessageBox.Show(Class_Util.GetStrRate5Dot0Localise);
                                    bool flag11 = this.txtRate.Focus();
                                    return false;
                                }
                            }
                            else if (Class_Util.ConvertDouble(this.txtRate.Text) > 0.1)
                            {
                                DialogResult dialogResult9 = MessageBox.Show(Class_Util.GetStrRate5Dot0Localise);
                                bool flag12 = this.txtRate.Focus();
                                return false;
                            }
                        }
                    }
                    bool flag13;
                    
                    // `flag13` marks the sections 194A, 194IA and 194I(a). For these, an empty
                    // certificate value is allowed, but a non-empty one must be one of 'N', 'Y', Y
                    // or Y20.
                    if (!(this.cmbSection.SelectedValue.ToString().Trim() == "194A") && !(this.cmbSection.SelectedValue.ToString().Trim() == "194IA"))
                    {
                        flag13 = (this.cmbSection.SelectedValue.ToString().Trim() == "194I(a)");
                    }
                    else
                    {
                        flag13 = true;
                    }
                    if (flag13)
                    {
                        if (this.cmbTDSTCSCertNo.SelectedValue.ToString() != "")
                        {
                            if (!(this.cmbTDSTCSCertNo.SelectedValue.ToString() == "'N'") && !(this.cmbTDSTCSCertNo.SelectedValue.ToString() == "'Y'") && !(this.cmbTDSTCSCertNo.SelectedValue.ToString() == "Y") && !(this.cmbTDSTCSCertNo.SelectedValue.ToString() == "Y20"))
                            {
                                DialogResult dialogResult10 = MessageBox.Show(Class_Util.GetStrReasonLowDedNotYLocalise);
                                bool flag14 = this.cmbTDSTCSCertNo.Focus();
                                return false;
                            }
                        }
                    }
                    bool flag15;
                    // `flag15` is the reverse rule: the values 'Y', Y and Y20 are accepted only
                    // with one of those three sections. Any other section is rejected with the
                    // section message.
                    if (!(this.cmbTDSTCSCertNo.SelectedValue.ToString() == "'Y'") && !(this.cmbTDSTCSCertNo.SelectedValue.ToString() == "Y"))
                    {
                        flag15 = (this.cmbTDSTCSCertNo.SelectedValue.ToString() == "Y20");
                    }
                    else
                    {
                        flag15 = true;
                    }
                    if (flag15)
                    {
                        bool flag16;
                        if (this.cmbSection.SelectedValue.ToString().Trim() != "194IA" && this.cmbSection.SelectedValue.ToString().Trim() != "194A")
                        {
                            flag16 = (this.cmbSection.SelectedValue.ToString().Trim() != "194I(a)");
                        }
                        else
                        {
                            flag16 = false;
                        }
                        if (flag16)
                        {
                            DialogResult dialogResult11 = MessageBox.Show(Class_Util.GetStrSectionNotEmptylocalise);
                            bool flag17 = this.cmbSection.Focus();
                            return false;
                        }
                    }
                    // 'N' or N is accepted only for 206CC. Combined with the earlier list, a
                    // 194A-group section that passed with 'N' is still rejected here.
                    if (this.cmbTDSTCSCertNo.SelectedValue.ToString() == "'N'" || this.cmbTDSTCSCertNo.SelectedValue.ToString() == "N")
                    {
                        if (this.cmbSection.SelectedValue.ToString().Trim() != "206CC")
                        {
                            DialogResult dialogResult12 = MessageBox.Show(Class_Util.GetStrSectionNotEmptylocalise);
                            bool flag18 = this.cmbSection.Focus();
                            return false;
                        }
                    }
                    // The earlier reason check caught only the placeholder text. This one catches
                    // a reason combo whose text is empty.
                    if (this.cmbReasonNonDeduction.Text == "")
                    {
                        DialogResult dialogResult13 = MessageBox.Show(Class_Util.GetStrReasonNzeroDeducLocalise);
                        bool flag19 = this.cmbReasonNonDeduction.Focus();
                        return false;
                    }
                    else if (this.cmbSection.Text == RevFunctions.STR_various_OLD_Version_12_3)
                    {
                        DialogResult dialogResult14 = MessageBox.Show(Class_Util.GetStrSectionNotEmptylocalise);
                        bool flag20 = this.cmbSection.Focus();
                        return false;
                    }
                    else
                    {
                        // Rates above 0.1 are checked against the section's rate table, using the
                        // newer table on or after the cutoff date and the older one before it. The
                        // rate is passed as `double.ToString()`, so a typed "1.0" arrives as "1".
                        // A rate the table rejects blocks saving only when the certificate value
                        // is empty.
                        if (Class_Util.ConvertDouble(this.txtRate.Text) > 0.1)
                        {
                            if (this.dtpCheque.Value >= Convert.ToDateTime("14-May-20"))
                            {
                                if (!Class_Util.CheckNewTDSRate27EQ(this.cmbSection.SelectedValue.ToString().Trim(), Class_Util.ConvertDouble(this.txtRate.Text).ToString()) && this.cmbTDSTCSCertNo.SelectedValue.ToString() == "")
                                {
                                    DialogResult dialogResult16 = MessageBox.Show(Class_Util.GetStrRateLessLocalise);
                                    bool flag22 = this.cmbTDSTCSCertNo.Focus();
                                    return false;
                                }
                            }
                            else if (!Class_Util.CheckNewTDSRate27EQBefore14May20(this.cmbSection.SelectedValue.ToString().Trim(), Class_Util.ConvertDouble(this.txtRate.Text).ToString()) && this.cmbTDSTCSCertNo.SelectedValue.ToString() == "")
                            {
                                MessageBox.Show(Class_Util.GetStrRateLessLocalise);
                                this.cmbTDSTCSCertNo.Focus();
                                return false;
                            }
                        }
                        // The rate-reason value "189" cannot be combined with the quoted 'Y'
                        // certificate value.
                        if (this.cmbTDSRateReason.SelectedValue.ToString() == "189" && this.cmbTDSTCSCertNo.SelectedValue.ToString().Trim() == "'Y'")
                        {
                            MessageBox.Show(Class_Util.GetStrRateLessLocalise);
                            this.cmbTDSTCSCertNo.Focus();
                            return false;
                        }
                        // This rule compares the certificate combo's displayed `Text`, while the
                        // rules above compare its `SelectedValue`. A rate of exactly zero with
                        // that text is refused.
                        if (Class_Util.ConvertDouble(this.txtRate.Text) == 0.0 && this.cmbTDSTCSCertNo.Text == "'Y'")
                        {
                            MessageBox.Show(Class_Util.GetStrLowTDSNoneLocalise);
                            bool flag23 = this.cmbTDSTCSCertNo.Focus();
                            return false;
                        }
                        else if (this.cmbCertNo.Text != RevFunctions.X && this.txtCertNo.Text == "")
                        {
                            DialogResult dialogResult17 = MessageBox.Show(Class_Util.GetStrCertNoNotEmptyLocalise);
                            bool flag24 = this.txtCertNo.Focus();
                            return false;
                        }
                        else
                        {
                            bool flag25;
                            // `flag25` groups 194A, 194IA, 194I(a) and 206CC. Each of these needs
                            // a cheque date on or after the earliest cutoff in this method.
                            if (!(this.cmbSection.SelectedValue.ToString().Trim() == "194A") && !(this.cmbSection.SelectedValue.ToString().Trim() == "194IA") && !(this.cmbSection.SelectedValue.ToString().Trim() == "194I(a)"))
                            {
                                flag25 = (this.cmbSection.SelectedValue.ToString().Trim() == "206CC");
                            }
                            else
                            {
                                flag25 = true;
                            }
                            if (flag25)
                            {
                                if (this.dtpCheque.Value < Convert.ToDateTime("1-Jul-15"))
                                {
                                    DialogResult dialogResult18 = MessageBox.Show(Class_Util.GetStr27EQBefore1Jul15Localise);
                                    bool flag26 = this.cmbSection.Focus();
                                    return false;
                                }
                            }
                            // The remaining section date rules form an else-if chain, so a section
                            // meets at most one of these minimum dates. 192A and 195 share one
                            // date, 194LD has its own, and 194DA, 195A and 194 share a third.
                            if (this.cmbSection.SelectedValue.ToString().Trim() == "192A" || this.cmbSection.SelectedValue.ToString().Trim() == "195")
                            {
                                if (this.dtpCheque.Value < Convert.ToDateTime("1-Jun-16"))
                                {
                                    DialogResult dialogResult19 = MessageBox.Show(Class_Util.GetStr27EQBefore1Jun15Localise);
                                    bool flag27 = this.cmbSection.Focus();
                                    return false;
                                }
                            }
                            else if (this.cmbSection.SelectedValue.ToString().Trim() == "194LD" || this.cmbSection.SelectedValue.ToString().Trim() == "194LD")
                            {
                                if (this.dtpCheque.Value < Convert.ToDateTime("1-Sep-17"))
                                {
                                    MessageBox.Show(Class_Util.GetStr27EQBefore1Sep17Localise);
                                    bool flag28 = this.cmbSection.Focus();
                                    return false;
                                }
                            }
                            else
                            {
                                bool flag29;
                                if (!(this.cmbSection.SelectedValue.ToString().Trim() == "194DA") && !(this.cmbSection.SelectedValue.ToString().Trim() == "195A"))
                                {
                                    flag29 = (this.cmbSection.SelectedValue.ToString().Trim() == "194");
                                }
                                else
                                {
                                    flag29 = true;
                                }
                                if (flag29)
                                {
                                    if (this.dtpCheque.Value < Convert.ToDateTime("26-May-19"))
                                    {
                                        DialogResult dialogResult20 = MessageBox.Show(Class_Util.GetStr27EQBefore26May19Localise);
                                        bool flag30 = this.cmbSection.Focus();
                                        return false;
                                    }
                                }
                            }
                            if (this.cmbCertNo.Text != RevFunctions.X && this.GetTotalAmount(0.0) > Convert.ToDouble(this.cmbCertNo.Text))
                            {
                                DialogResult dialogResult21 = MessageBox.Show(Class_Util.GetStrLessAmtCreditCBDTLocalise);
                                bool flag31 = this.cmbCertNo.Focus();
                                return false;
                            }
                            // `num3` becomes the amount still available on the chosen challan. If
                            // no row in `frmmain.lvChallanDetail` has column 0 equal to the
                            // sequence text, it stays 0, and then any positive TDS amount fails
                            // the check below.
                            double num3 = 0.0;
                            int i = 0;
                            while (i < this.frmmain.lvChallanDetail.Items.Count)
                            {
                                if (this.cmbSeqSl_16.Text == this.frmmain.lvChallanDetail.Items[i].SubItems[0].Text)
                                {
                                    // When column 31 of the challan row is at least 1, the
                                    // available amount is column 31 plus `getallocatedAmt27EQ`
                                    // plus column 16 of the focused deductee row. For example, 100
                                    // + 50 + 20 gives 170.
                                    if (Class_Util.ConvertDouble(this.frmmain.lvChallanDetail.Items[i].SubItems[31].Text) >= 1.0)
                                    {
                                        num3 = Class_Util.ConvertDouble(this.frmmain.lvChallanDetail.Items[i].SubItems[31].Text) + this.getallocatedAmt27EQ(this.cmbSeqSl_16.Text.Trim()) + Convert.ToDouble(this.lvDeducteeDetail.FocusedItem.SubItems[16].Text);
                                        break;
                                    }
                                    // Otherwise the available amount starts from column 8, minus
                                    // `getAllocatedAmount`, plus the focused row's column 16. For
                                    // example, 1000 - 600 + 200 leaves 600 available. Both
                                    // branches break out, so only the first matching row is used.
                                    num3 = Convert.ToDouble(this.frmmain.lvChallanDetail.Items[i].SubItems[8].Text) - this.getAllocatedAmount(this.cmbSeqSl_16.Text.Trim()) + Convert.ToDouble(this.lvDeducteeDetail.FocusedItem.SubItems[16].Text);
                                    break;
                                }
                                else
                                {
                                    i++;
                                }
                            }
                            // The TDS amount must not exceed what the challan has left. For
                            // example, with 600 available, 600.01 fails.
                            if (Convert.ToDouble(this.txtTDSAmount.Text) > num3)
                            {
                                MessageBox.Show(Class_Util.GetStrTDSAmountError);
                                bool flag32 = this.txtTDSAmount.Focus();
                                return false;
                            }
                            else if (this.dtpBooked.Value > DateTime.Now)
                            {
                                MessageBox.Show(Class_Util.GetStrBookedNotgtCurrdtLocalise);
                                bool flag33 = this.dtpBooked.Focus();
                                return false;
                            }
                            else if (this.dtpCheque.Value > DateTime.Now)
                            {
                                DialogResult dialogResult22 = MessageBox.Show(Class_Util.GetStrPayDebDtNotgtCurrDtLocalise);
                                bool flag34 = this.dtpCheque.Focus();
                                return false;
                            }
                            else
                            {
                                // These endorsement rules apply only when the first entry of
                                // `ObservDeductordetails` has an `FFinYear` above the literal
                                // year. `FFinYear` must parse as an integer, or `Convert.ToInt32`
                                // throws.
                                if (Convert.ToInt32(AppGlobals.GlobalVariable.ObservDeductordetails[0].FFinYear) > 2016)
                                {
                                    bool flag35;
                                    if (!(this.chkPAN.Text.Trim().ToUpper() == RevFunctions.StrYes))
                                    {
                                        if (!(this.chkPAN.Text.Trim().ToUpper() == RevFunctions.StrYES))
                                        {
                                            flag35 = (this.chkPAN.Text.Trim().ToUpper() == RevFunctions.StrNOT);
                                        }
                                        else
                                        {
                                            flag35 = true;
                                        }
                                    }
                                    else
                                    {
                                        flag35 = true;
                                    }
                                    if (flag35)
                                    {
                                        // For the PAN values in `flag35`, a deduction flag must be
                                        // chosen, and its value must be "2" or "189". An empty
                                        // combo text fails just as a different value does.
                                        if (this.cmbDedFlag.Text != "")
                                        {
                                            if (this.cmbDedFlag.SelectedValue.ToString().Trim() != "2" && this.cmbDedFlag.SelectedValue.ToString().Trim() != "189")
                                            {
                                                MessageBox.Show(Class_Util.GetStrvalidendosForPANLocalise);
                                                bool flag36 = this.cmbDedFlag.Focus();
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            DialogResult dialogResult23 = MessageBox.Show(Class_Util.GetStrvalidendosForPANLocalise);
                                            bool flag37 = this.cmbDedFlag.Focus();
                                            return false;
                                        }
                                    }
                                    bool flag38;
                                    if (!(this.chkPAN.Text.Trim().ToUpper() == RevFunctions.StrYes))
                                    {
                                        if (!(this.chkPAN.Text.Trim().ToUpper() == RevFunctions.StrYES))
                                        {
                                            flag38 = (this.chkPAN.Text.Trim().ToUpper() == RevFunctions.StrNOT);
                                        }
                                        else
                                        {
                                            flag38 = true;
                                        }
                                    }
                                    else
                                    {
                                        flag38 = true;
                                    }
                                    // When the deduction flag value is "2" for the same PAN
                                    // values, the rate-reason combo must also be set to "2" or
                                    // "189".
                                    if (flag38 && this.cmbDedFlag.SelectedValue.ToString().Trim() == "2")
                                    {
                                        if (this.cmbTDSRateReason.Text != "")
                                        {
                                            if (this.cmbTDSRateReason.SelectedValue.ToString().Trim() != "2" && this.cmbTDSRateReason.SelectedValue.ToString().Trim() != "189")
                                            {
                                                DialogResult dialogResult24 = MessageBox.Show(Class_Util.GetStrvalidendosReason2Localise);
                                                bool flag39 = this.cmbTDSRateReason.Focus();
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            DialogResult dialogResult25 = MessageBox.Show(Class_Util.GetStrvalidendosReason2Localise);
                                            bool flag40 = this.cmbTDSRateReason.Focus();
                                            return false;
                                        }
                                    }
                                }
                                // On or after the booked-date cutoff, the values 'Y' or Y require
                                // an original-certificate choice. The value "2" requires
                                // `txtOrgNoIssue` to be filled, and "189" requires it to be empty.
                                if (this.dtpBooked.Value >= Convert.ToDateTime("1-Oct-15"))
                                {
                                    if (this.cmbTDSTCSCertNo.SelectedValue.ToString() == "'Y'" || this.cmbTDSTCSCertNo.SelectedValue.ToString() == "Y")
                                    {
                                        if (this.cmbOrgCertificateNo.SelectedValue.ToString() == "")
                                        {
                                            DialogResult dialogResult26 = MessageBox.Show(Class_Util.GetStrOrgCertEmptyLocalise);
                                            bool flag41 = this.cmbOrgCertificateNo.Focus();
                                            return false;
                                        }
                                        if (this.cmbOrgCertificateNo.SelectedValue.ToString() == "2" && this.txtOrgNoIssue.Text == "")
                                        {
                                            DialogResult dialogResult27 = MessageBox.Show(Class_Util.GetStrOrgCertNotEmpLocalise);
                                            this.txtOrgNoIssue.Focus();
                                            return false;
                                        }
                                        if (this.cmbOrgCertificateNo.SelectedValue.ToString() == "189" && this.txtOrgNoIssue.Text != "")
                                        {
                                            DialogResult dialogResult28 = MessageBox.Show(Class_Util.GetStrOrgCertNotEmpLocalise);
                                            bool flag42 = this.txtOrgNoIssue.Focus();
                                            return false;
                                        }
                                    }
                                }
                                // With a financial year above the lower threshold and certificate
                                // value "9", the BSR/officer box must hold non-blank text. It is
                                // trimmed first, so spaces alone fail.
                                if (Convert.ToInt32(AppGlobals.GlobalVariable.ObservDeductordetails[0].FFinYear) > 2012 && this.cmbTDSTCSCertNo.SelectedValue.ToString() == "9")
                                {
                                    if (Operators.CompareString(this.txtBSROfficer.Text.Trim(), "", false) == 0)
                                    {
                                        MessageBox.Show(Class_Util.GetStr27EQSBRCodeLocalise);
                                        this.txtBSROfficer.Focus();
                                        return false;
                                    }
                                }
                                // Reached only after every rule above has passed; this is the
                                // single success exit of the method.
                                return true;
                            }
                        }
                    }
                }
            }
        }
	}
}
