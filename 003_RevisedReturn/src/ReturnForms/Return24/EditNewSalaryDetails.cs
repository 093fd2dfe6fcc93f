/*
 * Moves one salary record between the focused row of the LVSalaryDetails list view and the form's
 * edit controls. PopulateGridData copies the focused row's sub-items into text boxes, combo boxes
 * and date pickers and keeps the row's source marker in sourceRow. UpdateGridData writes the
 * control values back into the same sub-items, so the focused row must stay the same between the
 * two calls. Both methods use the SalaryDetails enumeration as column indices and handle the
 * scheme and deduction columns only when the financial year of the first entry in
 * clsVariables.ObservDeductordetails is above 2015. Both log exceptions through
 * Class_Util.CreateLog instead of rethrowing them.
 */
using A;
using Ionic.Zip;
using Ionic.Zlib;
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return24
{
    public partial class EditNewSalaryDetails : System.Windows.Forms.Form
    {
        #region " Methods "
        /// <summary>
        /// Fills the edit controls from the focused row, one column per control, in the order of
        /// the SalaryDetails columns. It must run before UpdateGridData, because that method writes
        /// every control straight back into the row and does not check what it overwrites.
        /// </summary>
        private void PopulateGridData()
        {
            // Fields are assigned one at a time inside a single try. If anything throws, such as
            // no focused item or a date text that will not parse, every control after that point
            // keeps its previous value and the error is only logged.
            try
            {

                // The serial number is shown in a label rather than a text box. UpdateGridData
                // copies the label back unchanged, so the row's number survives the edit.
                lblSr.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Sno].Text;
                txtEmpPAN.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.EmployeePAN].Text;
                txtNameofEmployee.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.NameofEmployee].Text;
                // Gender and residential status are chosen by SelectedValue, so the stored text
                // has to match a value in the combo box's bound list rather than its displayed
                // text.
                cmb_Gender.SelectedValue = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Gender].Text;
                // Convert.ToDateTime parses with the current culture. A blank DOB or period-from
                // cell throws here and stops the rest of the fill, unlike the loan dates further
                // down, which fall back to defaultStartDate.
                dtpDateofBirth.Value = Convert.ToDateTime(LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.DOB].Text);
                dtpFromDate.Value = Convert.ToDateTime(LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.PeriodFrom].Text);
                // The period end is kept as plain text, not a date picker. It round-trips exactly
                // as stored, while the period start is reformatted on write-back.
                txtPeriodTo.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.PeriodTo].Text;
                txt3.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Total1a].Text;
                txt4.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Total1b].Text;
                txtTotal5.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Total1d].Text;
                txt6.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Total1e].Text;
                txt7.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Total1f].Text;
                txtAllowStandDeduction.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AllowStandDeduction].Text;
                txt9.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.GrossTotalIncome].Text;
                txt10.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.ChapterVIADeductions].Text;
                txtEightyCU.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.EightyCU].Text;
                txtNameofDonee80G.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.NameofDonee80G].Text;
                txtTotalDeductibleDetails.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TotalDeductibleDetails].Text;
                txtOtherDeductionEightyCU.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SectionUnderWhichDeductionCUMade].Text;
                txtEducationLoan.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanTakenforHigherEducation].Text;
                txt11.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TotalAmount].Text;
                txt12.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TaxableIncome].Text;
                txtTaxPayable.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TaxPayable].Text;
                txtSurcharge.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Surcharge].Text;
                txtEducationCess.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.EducationCess].Text;
                txt16.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.NetTaxPayable].Text;
                txt17.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TotalTaxDeducted].Text;
                txt18.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TotalTaxDeposited].Text;
                txt19.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TaxBalance].Text;
                cmbResidential.SelectedValue = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Residential].Text;

                // The financial year is stored as text and converted on each call. For a year of
                // 2015 or earlier, none of the scheme, 80G, 80I or 80E controls are touched, so
                // they keep whatever they last held.
                if (Convert.ToInt32(clsVariables.ObservDeductordetails[0].FFinYear) > 2015)
                {
                    if (LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SchemeCodeC].Text.Trim() != "")
                        cmb_Scheme.SelectedValue = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SchemeCodeC].Text;
                    else
                    {
                        // When the row has no scheme code, the combo is set to the value from
                        // HelpFiller.GetIndex(189). The selection handler is then called directly
                        // so that its dependent updates run for this default as well.
                        cmb_Scheme.SelectedValue = HelpFiller.GetIndex(189).ToString();
                        cmb_Scheme_SelectedIndexChanged();
                    }
                    // The recipient status, cheque or DD number and the amount columns are copied
                    // as stored even when the scheme code above was defaulted. Blank cells leave
                    // the controls blank.
                    cmbRecipientStatusC.SelectedValue = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.RecipientStatusC].Text;
                    txtChqDDNoC.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.ChqDDNoC].Text;
                    txtAmtCodeA.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmtCodeA].Text;
                    txtGrossAmtC.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.GrossAmtC].Text;
                    txtQualifyingAmt.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.QualifyingAmtC].Text;
                    txtDeductPer.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.DeductPerC].Text;
                    txtAmountDeducted.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmtToBeDeductedC].Text;
                    txtSchemeCode80GGA.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SchemeCode80GGA].Text;
                    txtAdditionalAmtC.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AdditionalAmtC].Text;


                    // This uses the same blank-to-default rule as the scheme combo above, using
                    // the same GetIndex(189) value, followed by a direct call to the 80I selection
                    // handler.
                    if (LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SchemeCode80IA].Text.Trim() != "")
                        cmb_SchemeCode80I.SelectedValue = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SchemeCode80IA].Text;
                    else
                    {
                        cmb_SchemeCode80I.SelectedValue = HelpFiller.GetIndex(189).ToString();
                        cmb_SchemeCode80I_SelectedIndexChanged();
                    }
                    cmbRecipientStatusA.SelectedValue = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.RecipientStatusA].Text;
                    txtAmountDeducted80I.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmtDeducted80I].Text;
                    txtAmtofAct.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmountofAct80I].Text;
                    txtQualifyingAmt80I.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.QualifyingAmt80I].Text;
                    txtDeductPer80I.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.DeductPer80I].Text;
                    txt80GInAmtDeducted.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmountDeducted80G].Text;
                    txt80GInAmtofDonation.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmountofDonation80G].Text;
                    txt80GInDoneePAN.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.DoneePAN80G].Text;
                    txt80GInQualifyingAmt.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.QualifyingAmt80G].Text;

                    // The 80CC combo gets the same default when blank, but no selection handler is
                    // called afterwards. Any logic tied to that combo's selection does not run on
                    // this path.
                    if (LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SchemeCode80CC].Text.Trim() != "")
                        cmb_SchemeCode80CC.SelectedValue = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SchemeCode80CC].Text;
                    else
                        cmb_SchemeCode80CC.SelectedValue = HelpFiller.GetIndex(189).ToString();

                    txt80ELoanAmtPaidPrInterest.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanAmtPaidPrInterest80E].Text;

                    // A blank or whitespace-only loan date falls back to defaultStartDate instead
                    // of throwing. Any other text goes through Class_Util.ConvertDate, the helper
                    // that also reads back what UpdateGridData stores for these two dates.
                    if (LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanAccNo80E].Text.Trim() == "")
                        dtpLoanAccNo80E.Value = Convert.ToDateTime(defaultStartDate);
                    else
                        dtpLoanAccNo80E.Value = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanAccNo80E].Text == "" ? Class_Util.ConvertDate(defaultStartDate) : Class_Util.ConvertDate(LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanAccNo80E].Text);

                    if (LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanSancDt80E].Text.Trim() == "")
                        dtpLoanSancDt80E.Value = Class_Util.ConvertDate(defaultStartDate);
                    else
                        dtpLoanSancDt80E.Value = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanSancDt80E].Text == "" ? Class_Util.ConvertDate(defaultStartDate) : Class_Util.ConvertDate(LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanSancDt80E].Text);
                    // The 80E amounts are copied whatever the 80CC scheme code is. On write-back
                    // they are kept only for the loan scheme code and are otherwise replaced with
                    // the empty resource value.
                    txt80ELoanAmtPaid.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanAmtPaid80E].Text;
                    txt80EAmtInterestPaid.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmtInterestPaid80E].Text;
                    txt80EQualifyingAmt.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.QualifyingAmt80E].Text;
                    txt80EDeductAmt.Text = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.DeductAmt80E].Text;
                }
                // The row's source marker is kept in the form's sourceRow field. UpdateGridData
                // does not read that field; it reads the marker from the row itself.
                sourceRow = LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SourceId].Text;

            }
            catch (Exception ex)
            {
                // The log entry is tagged with the class name resource and this method's name. The
                // caller gets no signal, so it cannot tell a complete fill from a partial one.
                Class_Util.CreateLog(ref ex, Properties.Resources.ClassName, "PopulateGridData");
            }

        }
        /// <summary>
        /// Writes the edited control values back into the same focused row, then marks the row as
        /// changed. It assumes PopulateGridData ran for this row, because blank combo selections or
        /// untouched date pickers are written back as they stand.
        /// </summary>
        private void UpdateGridData()
        {
            try
            {
                // Each column is overwritten in turn, so an exception partway leaves the row with
                // a mix of new and old values. The source marker and row colour then stay
                // unchanged.
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Sno].Text = lblSr.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.EmployeePAN].Text = txtEmpPAN.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.NameofEmployee].Text = txtNameofEmployee.Text;
                // SelectedValue.ToString() throws when the combo has no selection. This ends the
                // write-back at this column, and the failure is only logged.
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Gender].Text = cmb_Gender.SelectedValue.ToString();
                // Dates are written with the Properties.Resources.Date format string.
                // PopulateGridData reads them back with Convert.ToDateTime, so that format must
                // stay parseable in the current culture for the next edit to load.
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.DOB].Text = dtpDateofBirth.Value.ToString(Properties.Resources.Date);
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.PeriodFrom].Text = dtpFromDate.Value.ToString(Properties.Resources.Date);
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.PeriodTo].Text = txtPeriodTo.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Total1a].Text = txt3.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Total1b].Text = txt4.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Total1d].Text = txtTotal5.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Total1e].Text = txt6.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Total1f].Text = txt7.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AllowStandDeduction].Text = txtAllowStandDeduction.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.GrossTotalIncome].Text = txt9.Text; //grossincome 
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.ChapterVIADeductions].Text = txt10.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.EightyCU].Text = txtEightyCU.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.NameofDonee80G].Text = txtNameofDonee80G.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TotalDeductibleDetails].Text = txtTotalDeductibleDetails.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SectionUnderWhichDeductionCUMade].Text = txtOtherDeductionEightyCU.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanTakenforHigherEducation].Text = txtEducationLoan.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TotalAmount].Text = txt11.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TaxableIncome].Text = txt12.Text; //taxableincome 
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TaxPayable].Text = txtTaxPayable.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Surcharge].Text = txtSurcharge.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.EducationCess].Text = txtEducationCess.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.NetTaxPayable].Text = txt16.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TotalTaxDeducted].Text = txt17.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TotalTaxDeposited].Text = txt18.Text;
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.TaxBalance].Text = txt19.Text; //taxbalance 
                LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.Residential].Text = cmbResidential.SelectedValue.ToString();     //residential f1

                // The year gate mirrors the one in PopulateGridData. For 2015 and earlier, the
                // row's scheme and deduction columns are left exactly as they were, not cleared.
                if (Convert.ToInt32(clsVariables.ObservDeductordetails[0].FFinYear) > 2015)
                {

                    // Combo-backed columns store the selected value, not the displayed text. This
                    // matches how PopulateGridData selects them by SelectedValue on the next load.
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SchemeCodeC].Text = cmb_Scheme.SelectedValue.ToString();
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.RecipientStatusC].Text = cmbRecipientStatusC.SelectedValue.ToString();
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.ChqDDNoC].Text = txtChqDDNoC.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmtCodeA].Text = txtAmtCodeA.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.GrossAmtC].Text = txtGrossAmtC.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.QualifyingAmtC].Text = txtQualifyingAmt.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.DeductPerC].Text = txtDeductPer.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmtToBeDeductedC].Text = txtAmountDeducted.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SchemeCode80GGA].Text = txtSchemeCode80GGA.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AdditionalAmtC].Text = txtAdditionalAmtC.Text;

                    // The 80I scheme code and recipient status need a selection as well. A
                    // defaulted value from PopulateGridData is written back like any other choice.
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SchemeCode80IA].Text = cmb_SchemeCode80I.SelectedValue.ToString();
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.RecipientStatusA].Text = cmbRecipientStatusA.SelectedValue.ToString();
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmtDeducted80I].Text = txtAmountDeducted80I.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmountofAct80I].Text = txtAmtofAct.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.QualifyingAmt80I].Text = txtQualifyingAmt80I.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.DeductPer80I].Text = txtDeductPer80I.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmountDeducted80G].Text = txt80GInAmtDeducted.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmountofDonation80G].Text = txt80GInAmtofDonation.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.DoneePAN80G].Text = txt80GInDoneePAN.Text;
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.QualifyingAmt80G].Text = txt80GInQualifyingAmt.Text;

                    // The 80CC scheme code is stored first. The branch below then compares the
                    // same selection with the loan scheme code resource to decide whether the 80E
                    // columns keep their edited values.
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SchemeCode80CC].Text = cmb_SchemeCode80CC.SelectedValue.ToString();
                    // Only the loan scheme keeps 80E data. For any other code, all seven loan
                    // columns are overwritten with the empty resource value, so switching away
                    // from the loan scheme discards previously entered loan details on save.
                    if (cmb_SchemeCode80CC.SelectedValue.ToString() == Properties.Resources.LoanSchemeCode)
                    {
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanAmtPaidPrInterest80E].Text = txt80ELoanAmtPaidPrInterest.Text;
                        // Both loan date pickers are written with DateTime.ToString() in the
                        // current culture, not with the Date resource format used for DOB.
                        // PopulateGridData reads them back through Class_Util.ConvertDate.
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanAccNo80E].Text = dtpLoanAccNo80E.Value.ToString();
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanSancDt80E].Text = dtpLoanSancDt80E.Value.ToString();
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanAmtPaid80E].Text = txt80ELoanAmtPaid.Text;
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmtInterestPaid80E].Text = txt80EAmtInterestPaid.Text;
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.QualifyingAmt80E].Text = txt80EQualifyingAmt.Text;
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.DeductAmt80E].Text = txt80EDeductAmt.Text;
                    }
                    else
                    {
                        // The same empty resource value goes into every 80E column. On the next
                        // PopulateGridData, the two date columns fall back to defaultStartDate
                        // only if this value trims to blank.
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanAmtPaidPrInterest80E].Text = Properties.Resources.EmptyValue;
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanAccNo80E].Text = Properties.Resources.EmptyValue;
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanSancDt80E].Text = Properties.Resources.EmptyValue;
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.LoanAmtPaid80E].Text = Properties.Resources.EmptyValue;
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.AmtInterestPaid80E].Text = Properties.Resources.EmptyValue;
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.QualifyingAmt80E].Text = Properties.Resources.EmptyValue;
                        LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.DeductAmt80E].Text = Properties.Resources.EmptyValue;
                    }
                }

                // An empty or "S" marker becomes "S" with a yellow row; a row the editor added keeps
                // "Added"; any other marker becomes "H" with a light green row. The colour and marker are set only after every field
                // has been written back, so a failure partway leaves the row uncoloured.
                if (LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SourceId].Text == "S" || LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SourceId].Text == "")
                {
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SourceId].Text = "S";
                    LVSalaryDetails.FocusedItem.BackColor = System.Drawing.Color.Yellow;
                }
                else if (LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SourceId].Text != "Added")
                {
                    LVSalaryDetails.FocusedItem.SubItems[(int)SalaryDetails.SourceId].Text = "H";
                    LVSalaryDetails.FocusedItem.BackColor = System.Drawing.Color.LightGreen;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed here. The caller gets no indication of
                // whether the row was fully written, partly written or not written at all.
                Class_Util.CreateLog(ref ex, Properties.Resources.ClassName, "UpdateGridData");
            }
        }
        #endregion
    }
}
