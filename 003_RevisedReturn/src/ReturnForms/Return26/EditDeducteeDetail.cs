/*
 * Validates one deductee entry on this form by checking its controls in a fixed order. At the
 * first failing check it usually shows a MessageBox, moves focus to the control concerned and
 * returns false; it returns true only when a check returns early or every check passes. Besides
 * the form's own controls it reads the year in
 * PublicVars.Observ_details_DeductorInfo.ObservDeductordetails[0].FFinYear, the FinYear member,
 * rows of listViewDeductionDetail.lvChallanDetail, the focused row of listViewPayDetails1 and
 * several Class_Util helpers. Some checks also write to textBoxPan, textBoxTdsRt and
 * dropDownListIR, so checks that run later see the changed values.
 */
#region NameSpaces
using System;
using System.Windows.Forms;
#endregion

namespace RevisedReturn.ReturnForms.Return26
{
    public partial class EditDeducteeDetail : Form
    {
        #region validation
        /// <summary>
        /// textbox validation
        /// </summary>
        /// <returns></returns>
        private bool Validations()
        {
            // Returns false at the first failed rule, often after showing a message and focusing
            // the control involved. Returns true only if every rule passes or a branch accepts
            // early. The checks run in a fixed order, and some of them change control values, so
            // moving a check can change the result of the checks after it.
            double amt = 0;
            // A section value equal to the list's placeholder text counts as nothing chosen.
            if (sectionTextBox.Text.ToString() == "---चुने---")
            {
                DialogResult S = MessageBox.Show("कृपया प्रावधान का चयन करें ");
                this.sectionTextBox.Focus();
                return false;
            }
            // A SelectedValue of "-1" is the unselected entry in both dropDownListDC and
            // dropDownListSR.
            if (dropDownListDC.SelectedValue.ToString() == "-1")
            {
                DialogResult S = MessageBox.Show("कृपया कटौती योग्य दिनांक का चयन करें ");
                this.dropDownListDC.Focus();
                return false;
            }
            if (dropDownListSR.SelectedValue.ToString() == "-1")
            {
                DialogResult S = MessageBox.Show("कृपया कटौती स्थिति का चयन करें ");
                this.dropDownListSR.Focus();
                return false;
            }
            // An empty PAN is replaced with the marker "PANNOTAVBL", focus moves to textBoxReed,
            // and the check fails. On the next attempt the PAN matches a marker, so the marker
            // branch below then requires textBoxReed.
            if (textBoxPan.Text == "")
            {
                MessageBox.Show("कृपया पैन नम्बर दर्ज करें .");
                this.textBoxPan.Text = "PANNOTAVBL";
                this.textBoxReed.Focus();
                return false;
            }
            // Any PAN text that Class_Util.CheckPAN rejects fails here, including the marker
            // values, so they must pass that helper to get further.
            if (!Class_Util.CheckPAN(textBoxPan.Text))
            {
                DialogResult S = MessageBox.Show("कृपया पैन नम्बर दर्ज करें .");
                this.textBoxPan.Focus();
                return false;

            }
            double amtTds;

            amtTds = Math.Round((Convert.ToDouble(textBoxAmountDed.Text) * Convert.ToDouble(textBoxTdsRt.Text) / 100), 3);

            if (Convert.ToDouble(textBoxAmtTds.Text) < amtTds)
            {
                MessageBox.Show("आरोपित कर की गणना त्रुटिपूर्ण है , कृपया सुधार करे");
                this.textBoxAmtTds.Focus();
                return false;
            }
            // The three marker PAN values are treated the same way: a value in textBoxReed is
            // required, and the rate is restricted.
            if (this.textBoxPan.Text.Trim().ToUpper() == "PANNOTAVBL" || this.textBoxPan.Text.Trim().ToUpper() == "AAATT9999Z" || this.textBoxPan.Text.Trim().ToUpper() == "PANAPPLIED")
            {
                if (textBoxReed.Text == "")
                {
                    DialogResult S = MessageBox.Show("कृपया पैन प्रस्तुत प्राप्ति फार्मेट डाले।");
                    this.textBoxReed.Focus();
                    return false;
                }
                if (dropDownListST.SelectedValue.ToString().Trim() == "D")
                {
                    if (Class_Util.ConvertDouble(textBoxTdsRt.Text) < 5)
                    {
                        MessageBox.Show("आप गैर पैन की स्थिति मैं आधिक और निम्न कर दर पसंद नही कर सकते");
                        return false;
                    }
                }
                // For FFinYear above 2009, a rate below 20 shows a message and is set to "20.0",
                // but the method does not return here; it carries on with the corrected rate.
                // dropDownListIR is set to "A" whether or not the rate was changed.
                if (Convert.ToInt32(PublicVars.Observ_details_DeductorInfo.ObservDeductordetails[0].FFinYear) > 2009)
                {
                    if (Class_Util.ConvertDouble(textBoxTdsRt.Text) < 20)
                    {
                        DialogResult S = MessageBox.Show("गैर पैन की स्थिति में दर 20% आवेदित की जाएगी । कृपया स्थिति बदले" + Environment.NewLine + " या फिर विवरण पत्र को अनुदेशानुरूप तैयार करें |");
                        textBoxTdsRt.Text = "20.0";
                        this.textBoxTdsRt.Focus();
                    }
                    // Once dropDownListIR holds "A" and not "", the rate-table checks below, which
                    // fail only when it is "", cannot reject this entry.
                    dropDownListIR.SelectedValue = "A";
                }


            }

            // When dropDownListST is "D", a deduction date earlier than the fixed cutoff literal
            // is rejected.
            if (dropDownListST.SelectedValue.ToString().Trim() == "D")
            {
                if (dateTimePickerDateDeduction.Value < Convert.ToDateTime("01/04/2011"))
                {
                    DialogResult S = MessageBox.Show("कृपया कटौती की तिथि सही दर्ज करें ");
                    this.dropDownListST.Focus();
                    return false;
                }
            }
            if (sectionTextBox.Text == "")
            {
                MessageBox.Show("कृपया प्रावधान का चयन करें ");
                this.sectionTextBox.Focus();
                return false;
            }
            // This compares the displayed Text with the placeholder. The checks above already read
            // SelectedValue of the same list.
            if (dropDownListST.Text == "---Select---")
            {
                DialogResult S = MessageBox.Show("कृपया धारा का चयन करें ");
                this.dropDownListST.Focus();
                return false;
            }
            // Section "196D" is not accepted when FFinYear is above 2020.
            if (dropDownListST.SelectedValue.ToString().Trim() == "196D")
            {
                if (Convert.ToInt32(PublicVars.Observ_details_DeductorInfo.ObservDeductordetails[0].FFinYear) > 2020)
                {
                    MessageBox.Show("यह धारा इस वित्तीय वर्ष हेतु मान्य नहीं है |");
                    this.dropDownListST.Focus();
                    return false;
                }
            }
            // Only rates above 0.1 are checked against the rate tables. The deduction date chooses
            // which of the two Class_Util checks applies, and a rate that fails counts only when
            // dropDownListIR is empty.
            if (Class_Util.ConvertDouble(this.textBoxTdsRt.Text) > 0.1)
            {
                if (dateTimePickerDateDeduction.Value >= Convert.ToDateTime("14/05/2020"))
                {
                    if (!Class_Util.CheckNewTDSRate26Q(dropDownListST.Text.ToString().Trim(), Class_Util.ConvertDouble(textBoxTdsRt.Text).ToString()) && dropDownListIR.SelectedValue.ToString() == "")
                    {
                        DialogResult S = MessageBox.Show("कटौती की दर गलत है , कृपया लागु कर की दर सही भरें ");
                        this.dropDownListIR.Focus();
                        return false;
                    }
                }
                else
                {
                    if (!Class_Util.CheckNewTDSRate26QBefore14May20(dropDownListST.Text.ToString().Trim(), Class_Util.ConvertDouble(textBoxTdsRt.Text).ToString()) && dropDownListIR.SelectedValue.ToString() == "")
                    {
                        DialogResult S = MessageBox.Show("कटौती की दर गलत है , कृपया लागु कर की दर सही भरें ");
                        this.dropDownListIR.Focus();
                        return false;
                    }
                }
            }
            // This check reads the FinYear member, while the checks above read FFinYear from
            // PublicVars.
            if (Convert.ToInt32(FinYear) >= 2021)
            {
                if (dropDownListST.Text != "196" && dropDownListST.Text != "194BB" && dropDownListST.Text != "194NB" && dropDownListST.Text != "194D" && dropDownListST.Text != "196D" && dropDownListST.Text != "194BB" && dropDownListST.Text != "194NB"
                            && dropDownListST.Text != "194LA")
                {
                    // The higher rate from Class_Util is raised to at least 5. For example, a
                    // returned 2 becomes 5, so a rate of 4 with dropDownListIR "Y" and a deduction
                    // date on or after the cutoff is rejected.
                    double higher_Rate = Class_Util.GetHigherTDSRate26Q(dropDownListST.Text, Class_Util.ConvertDouble(this.textBoxTdsRt.Text));
                    if (higher_Rate < 5)
                    {
                        higher_Rate = 5;
                    }
                    // With "Y" selected, a date on or after the cutoff must carry at least the
                    // higher rate, and a date before the cutoff is rejected outright.
                    if (Convert.ToDateTime(dateTimePickerDateDeduction.Value) >= Convert.ToDateTime("01/04/2021") && dropDownListIR.SelectedValue.ToString() == "Y")
                    {
                        if (Class_Util.ConvertDouble(textBoxTdsRt.Text) < higher_Rate)
                        {
                            DialogResult S = MessageBox.Show("कटौती की दर गलत है, जो की अधिक कर की दर से कम है । कृपया सुधार करें |");
                            return false;
                        }
                    }
                    else if (Convert.ToDateTime(dateTimePickerDateDeduction.Value) < Convert.ToDateTime("01/04/2021") && dropDownListIR.SelectedValue.ToString() == "Y")
                    {
                        DialogResult S = MessageBox.Show("कटौती की दर गलत है, जो की अधिक कर की दर से कम है । कृपया सुधार करें |"); return false;
                    }
                }
                else
                {
                    // For the sections excluded above, selecting "Y" in dropDownListIR leads to
                    // the rejection below.
                    if (dropDownListIR.SelectedValue.ToString() == "Y")
                    {
                        if (dropDownListST.Text != "196" || dropDownListST.Text != "194BB" || dropDownListST.Text != "194NB" || dropDownListST.Text != "194D" || dropDownListST.Text != "196D" || dropDownListST.Text != "194BB" || dropDownListST.Text != "194NB"
                            || dropDownListST.Text != "194LA")
                        {
                            DialogResult S = MessageBox.Show("कटौती की दर गलत है , कृपया लागु कर की दर सही भरें ");
                            this.dropDownListIR.Focus();
                            return false;
                        }
                    }
                }
            }
            // A zero rate with dropDownListIR text "192" always ends the method in this branch.
            // With a marker PAN and FFinYear up to 2009 it returns true at once and skips every
            // later check; in all other cases it fails.
            if (Class_Util.ConvertDouble(textBoxTdsRt.Text) == 0 && dropDownListIR.Text == "192")
            {
                if (textBoxPan.Text.Trim().ToUpper() == "PANNOTAVBL" || textBoxPan.Text.Trim().ToUpper() == "AAATT9999Z" || textBoxPan.Text.Trim().ToUpper() == "PANAPPLIED")
                {
                    if (Convert.ToInt32(PublicVars.Observ_details_DeductorInfo.ObservDeductordetails[0].FFinYear) > 2009)
                    {
                        DialogResult S = MessageBox.Show("पैन उपलब्ध नहीं है जिसके कारण शून्य की कर दर आरोपित नहीं हो सकती | कृपया विकल्प सही चयन करें |");
                        this.dropDownListIR.Focus();
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    DialogResult S = MessageBox.Show("पैन उपलब्ध नहीं है जिसके कारण शून्य की कर दर आरोपित नहीं हो सकती | कृपया विकल्प सही चयन करें |");
                    this.dropDownListIR.Focus();
                    return false;
                }
            }
            else if (textBoxChequeNo.Text != "NA" && this.txtBsrCode.Text == "")
            {
                DialogResult S = MessageBox.Show("कृपया बीएसआर कोड दर्ज करें ");
                this.txtBsrCode.Focus();
                return false;
            }
            else
            {
                if (dropDownListST.SelectedValue.ToString().Trim() == "C")
                {
                    // For dropDownListST "C", the deduction date must not be earlier than the
                    // fixed cutoff literal.
                    if (dateTimePickerDateDeduction.Value < Convert.ToDateTime("01/04/2011"))
                    {
                        DialogResult S = MessageBox.Show(" कटौती की तिथि ०१-०४-२०११ से कम या उससे पहले नहीं हो सकती है | विवरण पत्र के माध्यम से टीसीएस आरोपित करने के लिए ०१-०४-२०२१ या उससे बाद की तिथि दर्ज करें | ");
                        this.dropDownListST.Focus();
                        return false;
                    }
                }
                // For any dropDownListST value other than "C", the amounts in textBoxAmountDed2,
                // textBoxAmountDed3 and textBoxAmountDed4 must not be above zero. For "C",
                // textBoxAmountDed2 is not checked.
                if (Class_Util.ConvertDouble(this.textBoxAmountDed2.Text) > 0 && dropDownListST.SelectedValue.ToString().Trim() != "C")
                {
                    DialogResult S = MessageBox.Show("Amount tobe collected Shall only be non zero if Deductable /Deductable at higher rate selected!");
                    this.textBoxAmountDed2.Focus();
                    return false;
                }
                else if (Class_Util.ConvertDouble(this.textBoxAmountDed4.Text) > 0 && dropDownListST.SelectedValue.ToString().Trim() != "C")
                {
                    DialogResult S = MessageBox.Show("Amount tobe collected Shall only be non zero if Deductable /Deductable at higher rate selected!");
                    this.textBoxAmountDed4.Focus();
                    return false;
                }
                else if (Class_Util.ConvertDouble(this.textBoxAmountDed3.Text) > 0 && dropDownListST.SelectedValue.ToString().Trim() != "C")
                {
                    DialogResult S = MessageBox.Show("Amount tobe collected Shall only be non zero if Deductable /Deductable at higher rate selected!");
                    this.textBoxAmountDed3.Focus();
                    return false;
                }
                else if (Class_Util.ConvertDouble(this.textBoxAmountDed4.Text) == 0 && Class_Util.ConvertDouble(this.textBoxAmountDed3.Text) == 0 && dropDownListST.SelectedValue.ToString().Trim() == "C")
                {
                    MessageBox.Show("Amount tobe collected Shall only be non zero if Deductable /Deductable at higher rate selected!");
                    this.textBoxAmountDed3.Focus();
                    return false;
                }
                else if (Class_Util.ConvertDouble(this.textBoxAmountDed4.Text) > 0 && Class_Util.ConvertDouble(this.textBoxAmountDed3.Text) > 0 && dropDownListST.SelectedValue.ToString().Trim() == "C")
                {
                    MessageBox.Show("Amount tobe collected Shall only be non zero if Deductable /Deductable at higher rate selected!");
                    this.textBoxAmountDed4.Focus();
                    return false;
                }
                else if (dropDownListIR.SelectedValue.ToString() == "192" && dropDownListST.SelectedValue.ToString().Trim() != "C")
                {
                    MessageBox.Show("कटौती की दर गलत है , कृपया लागु कर की दर सही भरें ");
                    dropDownListIR.Focus();
                    return false;
                }
                else if (dropDownListIR.SelectedValue.ToString() == "193" && dropDownListST.SelectedValue.ToString().Trim() != "C")
                {
                    MessageBox.Show("कटौती की दर गलत है , कृपया लागु कर की दर सही भरें ");
                    dropDownListIR.Focus();
                    return false;
                }
                else if (dropDownListIR.SelectedValue.ToString() == "194A" && dropDownListST.SelectedValue.ToString().Trim() != "F")
                {
                    DialogResult S = MessageBox.Show("कटौती की दर गलत है , कृपया लागु कर की दर सही भरें ");
                    dropDownListIR.Focus();
                    return false;
                }
                else
                {
                    // dropDownListIR "194C" needs dropDownListST "G" or "H". This check sits in
                    // the final else, so it runs only when none of the pairings above matched.
                    if (dropDownListIR.SelectedValue.ToString() == "194C")
                    {
                        if (dropDownListST.SelectedValue.ToString().Trim() != "G" && dropDownListST.SelectedValue.ToString().Trim() != "H")
                        {
                            MessageBox.Show("कटौती की दर गलत है , कृपया लागु कर की दर सही भरें ");
                            dropDownListIR.Focus();
                            return false;
                        }
                    }
                    // Each of these section groups has its own earliest deduction date, and an
                    // earlier date is rejected.
                    if (dropDownListST.SelectedValue.ToString().Trim() == "194O" || dropDownListST.SelectedValue.ToString().Trim() == "194Q")
                    {
                        if (dateTimePickerDateDeduction.Value < Convert.ToDateTime("01/10/2020"))
                        {
                            DialogResult S = MessageBox.Show("इस धारा में कटौती की तिथि सही दर्ज करें |");
                            dropDownListST.Focus();
                            return false;
                        }
                    }
                    else if (dropDownListST.SelectedValue.ToString().Trim() == "194N" || dropDownListST.SelectedValue.ToString().Trim() == "194NF")
                    {
                        if (dateTimePickerDateDeduction.Value < Convert.ToDateTime("01/09/2019"))
                        {
                            DialogResult S = MessageBox.Show("इस धारा हेतु कटौती की तिथि सही दर्ज करें |");
                            dropDownListST.Focus();
                            return false;
                        }
                    }
                    if (textBoxChequeNo.Text != "NA" && GetTotalDeductedAmount(0) > Convert.ToDouble(textBoxChequeNo.Text))
                    {
                        MessageBox.Show("कुल कटौती राशि सही नहीं है , कृपया सुधार करें |");
                        this.textBoxChequeNo.Focus();
                        return false;
                    }
                    // Finds the first challan row whose column 0 equals the selected
                    // dropDownListSR text and works out the remaining balance. If column 30 is at
                    // least 1, the balance is column 30 plus transfer_Tds_Tot. Otherwise it is
                    // column 8 minus Transered_Tds_Tot. Both results add column 15 of the focused
                    // listViewPayDetails1 row. For example, 1000 minus 300 plus 200 gives 900, so
                    // depositing 950 fails. If no row matches, the balance stays 0.
                    double remainingAmt = 0;
                    for (int i = 0; i < listViewDeductionDetail.lvChallanDetail.Items.Count; i++)
                    {
                        if (dropDownListSR.Text == listViewDeductionDetail.lvChallanDetail.Items[i].SubItems[0].Text)
                        {
                            if (Class_Util.ConvertDouble(listViewDeductionDetail.lvChallanDetail.Items[i].SubItems[30].Text) >= 1)
                                remainingAmt = (Class_Util.ConvertDouble(listViewDeductionDetail.lvChallanDetail.Items[i].SubItems[30].Text) + transfer_Tds_Tot(dropDownListSR.Text.Trim()) + Convert.ToDouble(listViewPayDetails1.FocusedItem.SubItems[15].Text));
                            else
                                remainingAmt = (Convert.ToDouble(listViewDeductionDetail.lvChallanDetail.Items[i].SubItems[8].Text) - Transered_Tds_Tot(dropDownListSR.Text.Trim()) + Convert.ToDouble(listViewPayDetails1.FocusedItem.SubItems[15].Text));
                            break;
                        }
                    }
                    // Compares the deposited amount with the balance worked out from the matching
                    // challan row.
                    if (Convert.ToDouble(this.textBoxTdsDeposited.Text) > remainingAmt)
                    {
                        DialogResult S = MessageBox.Show("यह आहरण अब राशि  बीएसआर चालान/चालान  में उपलब्ध स्टॉक से अधिक है | कृपया यह सुनिश्चित करें की चालान प्रविष्टि में कुल कटौती निकासी से अधिक या बराबर हो |");
                        this.textBoxTdsDeposited.Focus();
                        return false;
                    }
                    // Neither the challan date nor the deduction date may be later than the
                    // current system time.
                    if (Convert.ToDateTime(this.dateTimePickerChallanDt.Value) > System.DateTime.Now)
                    {                        
                        DialogResult S = MessageBox.Show("चालान की तिथि भविष्य की नहीं हो सकती | कृपया सही तिथि दर्ज करें |");
                        this.dateTimePickerChallanDt.Focus();
                        return false;
                    }
                    if (dateTimePickerDateDeduction.Value > DateTime.Now)
                    {
                        DialogResult S = MessageBox.Show("गैर-कटौती विवरण प्रतीत भविष्य ");
                        dateTimePickerDateDeduction.Focus();
                        return false;
                    }
                    if (Convert.ToInt32(PublicVars.Observ_details_DeductorInfo.ObservDeductordetails[0].FFinYear) > 2012)
                    {
                        if (dropDownListIR.SelectedValue.ToString() == "E" || dropDownListIR.SelectedValue.ToString() == "J")
                        {
                            // When dropDownListIR is "E" or "J", the date text must not be blank
                            // unless the section is "196D". This guarantees non-blank text before
                            // the Substring call below, because that call also skips "196D".
                            if (dateTimePickerDateOfDepostTax.Text.Trim() == "" && dropDownListST.SelectedValue.ToString().Trim() != "196D")
                            {
                                DialogResult S = MessageBox.Show("कटौती का पूर्व स्टेटमेंट की विवरण पत्र एवं कटौती की तिथि की रिटर्न प्रतिवेदन की तारीख दर्ज करें ");
                                dateTimePickerDateOfDepostTax.Focus();
                                return false;
                            }
                        }
                        if (dropDownListIR.SelectedValue.ToString() == "J" && dateTimePickerDateDeduction.Value > Convert.ToDateTime("01/10/2012") && dropDownListST.SelectedValue.ToString().Trim() != "196D")
                        {
                            // For "J" after the cutoff, the date text must start with "A" or "S",
                            // ignoring case.
                            if (dateTimePickerDateOfDepostTax.Text.ToUpper().Substring(0, 1) != "A" && dateTimePickerDateOfDepostTax.Text.ToUpper().Substring(0, 1) != "S")
                            {
                                DialogResult S = MessageBox.Show("कटौती का पूर्व स्टेटमेंट की विवरण पत्र एवं कटौती की तिथि की रिटर्न प्रतिवेदन की तारीख दर्ज करें ");
                                dateTimePickerDateOfDepostTax.Focus();
                                return false;
                            }
                        }
                    }
                    // From FinYear 2017 on, section "194DA" with a non-empty dropDownListIR
                    // returns true at once for "E" or "J". Any other value fails after moving
                    // focus, without a message. An empty value falls through to the final return.
                    if (Convert.ToInt32(FinYear) >= 2017)
                    {
                        if (dropDownListST.SelectedValue.ToString().Trim() == "194DA")
                        {
                            if (dropDownListIR.SelectedValue.ToString() != "")
                            {
                                if (dropDownListIR.SelectedValue.ToString() == "E" || dropDownListIR.SelectedValue.ToString() == "J")
                                {
                                    return true;
                                }
                                else
                                {
                                    dropDownListIR.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                    // Reached only when no earlier rule failed or returned early.
                    return true;
                }
            }
        }
        #endregion validation
    }
}
