/*
 * Edits one row of the lvCollecteeDetails list view. CollecteeDetail_ListRowClicked copies the
 * focused row's columns into the form's controls, and UpdateDeducteDetailGrid writes them back
 * into the same column numbers, then sets the row's flag and colour. Both methods work on
 * FocusedItem, so the same row must stay focused between loading and saving. Text-changed handlers
 * fill blanks with zero and recompute the tax total, which is then copied into the box saved to
 * column 16. Party records from obj_mparty fill the name list and, on reset, other fields for the
 * chosen name, while the helper sums read the upload form's collectee and challan lists by challan
 * serial number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using WebControl;

using RevisedReturn.BLL;
using Ionic.Zip;
using System.Drawing;
using System.Data.SqlClient;

namespace RevisedReturn.ReturnForms.Return27EQ
{
    public partial class EditDeducteeDetail27EQ : Form
    {
        #region Private Methods
        private double GetAmountMaxLimit(double basicAmount)
        {
            double dblMaxLimit = 0;
            dblMaxLimit = Convert.ToDouble(txtRateOfTax.Text) * Convert.ToDouble(txtBasicAmount.Text) / 100;
            dblMaxLimit = Math.Round(dblMaxLimit, 2);
            if (dblMaxLimit >= 1)
                dblMaxLimit = dblMaxLimit - 1;
            return dblMaxLimit;
        }

        /// <summary>
        /// Scans the upload form's collectee list for rows whose column 19 (trimmed) equals the
        /// given serial. For each such row it adds column 26 minus column 16, then subtracts the
        /// challan's fee once. For example, rows giving 500−450 and 300−300 with a fee of 20 return
        /// 50 + 0 − 20 = 30.
        /// </summary>
        private double GetSumFromChallanDetail(string ChallanSrNO)
        {
            double sumAmount = 0;

            for (int i = 0; i < this.frmUploadExcelBook.lvCollecteeDetails.Items.Count; i++)
            {
                if (ChallanSrNO == this.frmUploadExcelBook.lvCollecteeDetails.Items[i].SubItems[19].Text.Trim())
                {
                    sumAmount = sumAmount + Class_Util.ConvertDouble(this.frmUploadExcelBook.lvCollecteeDetails.Items[i].SubItems[26].Text.Trim()) - Class_Util.ConvertDouble(this.frmUploadExcelBook.lvCollecteeDetails.Items[i].SubItems[16].Text.Trim());
                }
            }

            // The fee comes from the challan list, so it is taken off once per challan, not once
            // per collectee row.
            sumAmount = sumAmount - GetFeeAmountForChallanSrNO(ChallanSrNO);
            return sumAmount;
        }

        /// <summary>
        /// Returns column 21 of the first challan row whose item text matches the serial and whose
        /// column 32 is "Y". It returns 0 when no row matches. Only the row side is trimmed, so a
        /// serial passed in with spaces never matches.
        /// </summary>
        private double GetFeeAmountForChallanSrNO(string ChallanSrNO)
        {
            double sumAmount = 0;
            for (int i = 0; i < this.frmUploadExcelBook.lvChallanDetail.Items.Count; i++)
            {
                if (ChallanSrNO == this.frmUploadExcelBook.lvChallanDetail.Items[i].Text.Trim() && this.frmUploadExcelBook.lvChallanDetail.Items[i].SubItems[32].Text.Trim() == "Y")
                {
                    sumAmount = Class_Util.ConvertDouble(this.frmUploadExcelBook.lvChallanDetail.Items[i].SubItems[21].Text.Trim());
                    break;
                }
            }
            return sumAmount;
        }

        /// <summary>
        /// Totals column 16 over the upload form's collectee rows that carry this challan serial in
        /// column 19. It returns 0 when none match.
        /// </summary>
        private double SumAmtTransFromChallanDetail(string ChallanSrNO)
        {
            double sumAmount = 0;
            for (int i = 0; i < this.frmUploadExcelBook.lvCollecteeDetails.Items.Count; i++)
            {
                if (ChallanSrNO == this.frmUploadExcelBook.lvCollecteeDetails.Items[i].SubItems[19].Text.Trim())
                {
                    sumAmount = sumAmount + Class_Util.ConvertDouble(this.frmUploadExcelBook.lvCollecteeDetails.Items[i].SubItems[16].Text.Trim());
                }
            }
            return sumAmount;
        }
        #endregion

        #region Events
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // When ValidateSave fails, the form closes without writing anything back. When it
            // passes and the controls validate, the row is saved and IsEdited is set. If the
            // controls fail validation or the row cannot be written, the form stays open.
            if (!ValidateSave())
            {
                this.Close(); return;
            }
            else if (ValidateAllFormControls() && UpdateDeducteDetailGrid())
            {
                Class_Util.IsEdited = true;
                this.Close();
            }

        }

        /// <summary>
        /// Copies the focused row's columns into the controls, in column order except the
        /// remittance date, which is set last. Any exception, for example when no item is focused,
        /// is only logged. Controls assigned before the failure keep their new values, and the rest
        /// keep their old ones.
        /// </summary>
        private void CollecteeDetail_ListRowClicked()
        {
            try
            {
                // Column 4 holds the name, while the status is bound through SelectedValue from
                // column 31. Column 0 is a shortened text copy written by UpdateDeducteDetailGrid.
                cmbDeducteeName.Text = lvCollecteeDetails.FocusedItem.SubItems[4].Text;

                cmbDeducteeStatus.SelectedValue = lvCollecteeDetails.FocusedItem.SubItems[31].Text;

                cmbDeducteeCode.SelectedValue = lvCollecteeDetails.FocusedItem.SubItems[1].Text;

                cmbSection.Text = lvCollecteeDetails.FocusedItem.SubItems[2].Text;
                txtDeducteePAN.Text = lvCollecteeDetails.FocusedItem.SubItems[3].Text;
                txtDeducteeType.Text = lvCollecteeDetails.FocusedItem.SubItems[5].Text;
                txtRateOfTax.Text = lvCollecteeDetails.FocusedItem.SubItems[6].Text;

                // ConvertDate reads the list's dd/MM/yyyy date whatever the machine's culture. A
                // blank one the picker refuses; the catch only logs it.
                dtPaymentDate.Value = Class_Util.ConvertDate(lvCollecteeDetails.FocusedItem.SubItems[7].Text);
                txtPaymentNature.Text = lvCollecteeDetails.FocusedItem.SubItems[8].Text;
                txtBasicAmount.Text = lvCollecteeDetails.FocusedItem.SubItems[9].Text;
                txtChequeNo.Text = lvCollecteeDetails.FocusedItem.SubItems[10].Text;
                txtSurchargeAmt.Text = lvCollecteeDetails.FocusedItem.SubItems[11].Text;
                txtEducessAmt.Text = lvCollecteeDetails.FocusedItem.SubItems[12].Text;
                txtSAndEAmt.Text = lvCollecteeDetails.FocusedItem.SubItems[13].Text;
                txtTaxDeductedAtSource.Text = lvCollecteeDetails.FocusedItem.SubItems[14].Text;
                txtDateTaxDeduction.Text = lvCollecteeDetails.FocusedItem.SubItems[16].Text;
                txtAmountTransferToGovt.Text = lvCollecteeDetails.FocusedItem.SubItems[17].Text;
                txtInterestAmt.Text = lvCollecteeDetails.FocusedItem.SubItems[18].Text;
                txtSerialNoOfTheTransfer.Text = lvCollecteeDetails.FocusedItem.SubItems[19].Text;
                cmbTransferAmountBetweenBSR.SelectedValue = lvCollecteeDetails.FocusedItem.SubItems[20].Text;
                txtWhetherSurcharge.Text = lvCollecteeDetails.FocusedItem.SubItems[21].Text;
                dtDateTaxRemitted.Value = Class_Util.ConvertDate(lvCollecteeDetails.FocusedItem.SubItems[15].Text); ;

                // An empty column 28 or 29 shows the placeholder text instead of trying to select
                // a value.
                if (lvCollecteeDetails.FocusedItem.SubItems[28].Text == "")
                {
                    cmbbajeetArrearCess.Text = WebControl.Messages.msgIsSelect;
                }
                else
                {
                    cmbbajeetArrearCess.SelectedValue = lvCollecteeDetails.FocusedItem.SubItems[28].Text;
                }

                if (lvCollecteeDetails.FocusedItem.SubItems[29].Text == "")
                {
                    cmbbajeetHEcess.Text = WebControl.Messages.msgIsSelect;
                }
                else
                {
                    cmbbajeetHEcess.SelectedValue = lvCollecteeDetails.FocusedItem.SubItems[29].Text;
                }
            }
            catch (System.Exception ERR)
            {
                Class_Util.CreateLog(ref ERR, "Error  ", "CollecteeDetail_ListRowClicked");
            }
        }

        /// <summary>
        /// Writes every control back into the focused row and returns true, or logs the error and
        /// returns false. Any null SelectedValue that is converted with ToString throws here.
        /// Columns written before that point keep their new text.
        /// </summary>
        private bool UpdateDeducteDetailGrid()
        {

            try
            {
                // The status text is cut to at most its first five characters; a shorter status
                // is written whole.
                lvCollecteeDetails.FocusedItem.SubItems[0].Text = cmbDeducteeStatus.Text.Substring(0, Math.Min(5, cmbDeducteeStatus.Text.Length));
                // The deductee code and BSR columns store the combo's SelectedValue, not its
                // displayed text.
                lvCollecteeDetails.FocusedItem.SubItems[1].Text = cmbDeducteeCode.SelectedValue.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[2].Text = cmbSection.Text;
                lvCollecteeDetails.FocusedItem.SubItems[3].Text = txtDeducteePAN.Text;
                lvCollecteeDetails.FocusedItem.SubItems[4].Text = cmbDeducteeName.Text;
                lvCollecteeDetails.FocusedItem.SubItems[5].Text = txtDeducteeType.Text;
                lvCollecteeDetails.FocusedItem.SubItems[6].Text = txtRateOfTax.Text;
                lvCollecteeDetails.FocusedItem.SubItems[7].Text = dtPaymentDate.Value.ToString("dd/MM/yyyy");
                lvCollecteeDetails.FocusedItem.SubItems[8].Text = txtPaymentNature.Text;
                lvCollecteeDetails.FocusedItem.SubItems[9].Text = txtBasicAmount.Text;
                lvCollecteeDetails.FocusedItem.SubItems[10].Text = txtChequeNo.Text;
                lvCollecteeDetails.FocusedItem.SubItems[11].Text = txtSurchargeAmt.Text;
                lvCollecteeDetails.FocusedItem.SubItems[12].Text = txtEducessAmt.Text;
                lvCollecteeDetails.FocusedItem.SubItems[13].Text = txtSAndEAmt.Text;
                lvCollecteeDetails.FocusedItem.SubItems[14].Text = txtTaxDeductedAtSource.Text;
                lvCollecteeDetails.FocusedItem.SubItems[15].Text = dtDateTaxRemitted.Value.ToString("dd/MM/yyyy");
                lvCollecteeDetails.FocusedItem.SubItems[16].Text = txtDateTaxDeduction.Text;
                lvCollecteeDetails.FocusedItem.SubItems[17].Text = txtAmountTransferToGovt.Text;
                lvCollecteeDetails.FocusedItem.SubItems[18].Text = txtInterestAmt.Text;
                lvCollecteeDetails.FocusedItem.SubItems[19].Text = txtSerialNoOfTheTransfer.Text;
                lvCollecteeDetails.FocusedItem.SubItems[20].Text = cmbTransferAmountBetweenBSR.SelectedValue.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[21].Text = txtWhetherSurcharge.Text;

                // Column 29 is kept only when column 28 is "Yes"; for any other arrear-cess value
                // it is blanked.
                if (Convert.ToString(cmbbajeetArrearCess.SelectedValue) == "Yes")
                {
                    lvCollecteeDetails.FocusedItem.SubItems[28].Text = cmbbajeetArrearCess.SelectedValue.ToString();

                    if (cmbbajeetHEcess.SelectedValue == null)
                        lvCollecteeDetails.FocusedItem.SubItems[29].Text = "";
                    else
                        lvCollecteeDetails.FocusedItem.SubItems[29].Text = cmbbajeetHEcess.SelectedValue.ToString();
                }
                else
                {
                    lvCollecteeDetails.FocusedItem.SubItems[28].Text = cmbbajeetArrearCess.SelectedValue.ToString();
                    lvCollecteeDetails.FocusedItem.SubItems[29].Text = "";
                }

                // A flag of "Y" or blank becomes "Y" and colours columns 0–21 yellow. Any other
                // value, including "E", becomes "E" and turns them light green. The loop bound of
                // 22 matches the editable columns 0 through 21.
                if (lvCollecteeDetails.FocusedItem.SubItems[30].Text == "Y" | lvCollecteeDetails.FocusedItem.SubItems[30].Text == "")
                {

                    lvCollecteeDetails.FocusedItem.SubItems[30].Text = "Y";
                    for (int i = 0; i < 22; i++)
                    {
                        lvCollecteeDetails.FocusedItem.SubItems[i].BackColor = System.Drawing.Color.Yellow;
                    }
                }
                else
                {
                    lvCollecteeDetails.FocusedItem.SubItems[30].Text = "E";
                    for (int i = 0; i < 22; i++)
                    {
                        lvCollecteeDetails.FocusedItem.SubItems[i].BackColor = System.Drawing.Color.LightGreen;
                    }
                }

                // Column 31 keeps the status SelectedValue that CollecteeDetail_ListRowClicked
                // reads back.
                lvCollecteeDetails.FocusedItem.SubItems[31].Text = cmbDeducteeStatus.SelectedValue.ToString();

                // Remittance dates before the cutoff in this condition leave column 41 blank.
                // Later dates store the central-government transfer choice.
                if (dtDateTaxRemitted.Value < new DateTime(2012, 9, 1))
                {
                    lvCollecteeDetails.FocusedItem.SubItems[41].Text = "";
                }
                else
                {
                    lvCollecteeDetails.FocusedItem.SubItems[41].Text = cmbTransferedAmtToCentaralGovt.SelectedValue.ToString();
                }

                // This check runs regardless of the date branch above. A "Yes" stores the interest
                // amount and date in columns 42 and 43, and any other value blanks both.
                if (cmbTransferedAmtToCentaralGovt.SelectedValue.ToString() == "Yes")
                {
                    lvCollecteeDetails.FocusedItem.SubItems[42].Text = txtInterestTransferCentralGovt.Text;
                    lvCollecteeDetails.FocusedItem.SubItems[43].Text = dtInterestTransferCenGovt.Value.ToString("dd/MM/yyyy");
                }
                else
                {
                    lvCollecteeDetails.FocusedItem.SubItems[42].Text = "";
                    lvCollecteeDetails.FocusedItem.SubItems[43].Text = "";
                }
                return true;
            }
            catch (System.Exception ERR)
            {
                Class_Util.CreateLog(ref ERR, "Error  ", "UpdateDeducteDetailGrid");
                return false;
            }
        }

        /// <summary>
        /// Adds the placeholder, then one entry per distinct party name, because grouping by pname
        /// removes duplicates. Unlike FillDetails, it does not filter on IsDelete.
        /// </summary>
        void FillDeducteeNameAndFoundEight()
        {
            IEnumerable<mstParty> dtPartys = obj_mparty.GetParty();

            var partys = from p in dtPartys
                         group p by p.pname into g
                         select new
                         {
                             pname = g.Key.ToString()
                         };

            cmbDeducteeName.Items.Add(WebControl.Messages.msgIsSelect);

            foreach (var item in partys)
            {
                int index = this.cmbDeducteeName.Items.Add(item.pname);
            }
            
            // Sorting reorders every item, including the placeholder, so index 0 afterwards is
            // whichever entry sorts first.
            cmbDeducteeName.Sorted = true;
            cmbDeducteeName.SelectedIndex = 0;
            cmbDeducteeName.SelectedText = WebControl.Messages.msgIsSelect;
        }

        /// <summary>
        /// Finds the first party with IsDelete of 0 whose trimmed name matches the combo text,
        /// ignoring case. It copies that party's fields into the controls and stops. If nothing
        /// matches, every control is left as it is.
        /// </summary>
        void FillDetails()
        {
            IEnumerable<mstParty> dtPartys = obj_mparty.GetParty();

            IEnumerable<mstParty> dtPartyFilter = dtPartys.Where(x => x.IsDelete == 0);

            foreach (var item in dtPartyFilter)
            {
                if (item.pname.ToString().Trim().ToLower() == cmbDeducteeName.Text.Trim().ToLower())
                {
                    // The fields are assigned to the controls exactly as listed here, for example
                    // PANNo into cmbSection and RateOfTax into txtBasicAmount.
                    cmbSection.Text = item.PANNo.ToString();
                    txtDeducteePAN.Text = item.PANREFNO.ToString();

                    // "N" selects index 1 and any other code selects index 2, so the combo must
                    // hold at least three items.
                    if (item.DeducteeCode == "N")
                    {
                        cmbDeducteeCode.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbDeducteeCode.SelectedIndex = 2;
                    }

                    txtBasicAmount.Text = item.RateOfTax.ToString();

                    // An empty PaidbyBookEntry is shown as "N".
                    if (item.PaidbyBookEntry == "")
                    {
                        txtPaymentNature.Text = "N";
                    }
                    else
                    {
                        txtPaymentNature.Text = item.PaidbyBookEntry;
                    }

                    // Each listed section string maps to a fixed status index, for example "194C"
                    // to 5 and "195" to 11. Any other section is typed into the combo as text, so
                    // these indexes must match the order in which the status items are loaded.
                    if (item.SectionDetail == "194J")
                    {
                        cmbDeducteeStatus.SelectedIndex = 1;
                    }
                    else if (item.SectionDetail == "192")
                    {
                        cmbDeducteeStatus.SelectedIndex = 2;
                    }
                    else if (item.SectionDetail == "194(1)")
                    {
                        cmbDeducteeStatus.SelectedIndex = 3;
                    }
                    else if (item.SectionDetail == "194A")
                    {
                        cmbDeducteeStatus.SelectedIndex = 4;
                    }
                    else if (item.SectionDetail == "194C")
                    {
                        cmbDeducteeStatus.SelectedIndex = 5;
                    }
                    else if (item.SectionDetail == "194I")
                    {
                        cmbDeducteeStatus.SelectedIndex = 6;
                    }
                    else if (item.SectionDetail == "194H")
                    {
                        cmbDeducteeStatus.SelectedIndex = 7;
                    }
                    else if (item.SectionDetail == "194Q")
                    {
                        cmbDeducteeStatus.SelectedIndex = 8;
                    }
                    else if (item.SectionDetail == "195")
                    {
                        cmbDeducteeStatus.SelectedIndex = 11;
                    }
                    else
                    {
                        cmbDeducteeStatus.Text = item.SectionDetail;
                    }
                    break;
                }
            }
        }

        private void txtSurchargeAmt_TextChanged(object sender, EventArgs e)
        {
            if (txtRateOfTax.Text == "")
            {
                txtRateOfTax.Text = "0";
            }
        }

        /// <summary>
        /// Puts "0" in a blank basic amount box, for the same reason.
        /// </summary>
        private void txtEdDues_TextChanged(object sender, EventArgs e)
        {
            if (txtBasicAmount.Text == "")
            {
                txtBasicAmount.Text = "0";
            }
        }

        void CalculateSAndE()
        {
            if (txtSurchargeAmt.Text == "")
            {
                txtSurchargeAmt.Text = "0";
            }

            if (txtEducessAmt.Text == "")
            {
                txtEducessAmt.Text = "0";
            }

            if (txtSAndEAmt.Text == "")
            {
                txtSAndEAmt.Text = "0";
            }

            txtTaxDeductedAtSource.Text = (Convert.ToDouble(txtSurchargeAmt.Text) + Convert.ToDouble(txtEducessAmt.Text) + Convert.ToDouble(txtSAndEAmt.Text)).ToString("0");
        }

        /// <summary>
        /// Unlike CalculateSAndE, this handler leaves blanks in place and counts them as 0.
        /// </summary>
        private void txtSAndE_TextChanged(object sender, EventArgs e)
        {
            // Setting this box fires txtTaxDeductedAtSource_TextChanged, which copies the new
            // total into txtDateTaxDeduction.
            txtTaxDeductedAtSource.Text = (Class_Util.ConvertDouble(txtSurchargeAmt.Text) + Class_Util.ConvertDouble(txtEducessAmt.Text) + Class_Util.ConvertDouble(txtSAndEAmt.Text)).ToString("0");
        }

        private void txtTaxDeductedAtSource_TextChanged(object sender, EventArgs e)
        {
            // txtDateTaxDeduction is saved to column 16, the column the challan helpers subtract
            // and total. A change to the tax total therefore changes those sums once the row is
            // saved.
            txtDateTaxDeduction.Text = txtTaxDeductedAtSource.Text;
        }

        /// <summary>
        /// Convert.ToInt32 throws unless strAssessmentYear holds digits only. For years at or below
        /// the cutoff in the condition, the surcharge box is always disabled. For later years it is
        /// enabled only while the BSR combo's value is "194J", so "194C" disables it.
        /// </summary>
        private void InitialiseDateTimePicker(object sender, EventArgs e)
        {
            int accYear = Convert.ToInt32(strAssessmentYear);

            if (accYear <= 2012)
            {
                txtWhetherSurcharge.Enabled = false;
            }
            else
            {
                if (cmbTransferAmountBetweenBSR.SelectedValue.ToString() == "194J")
                {
                    txtWhetherSurcharge.Enabled = true;
                }
                else
                {
                    txtWhetherSurcharge.Enabled = false;
                }
            }
        }

        private void CollecteeDetail_txtAmountTransferToGovtTextChanged(object sender, EventArgs e)
        {


        }
        #endregion

        /// <summary>
        /// Refills fields from the party record for the name currently shown. Fields that
        /// FillDetails does not assign keep their edits, and nothing is written to the grid until
        /// it is saved.
        /// </summary>
        private void btnResetAll_Click(object sender, EventArgs e)
        {
            FillDetails();
        }
    }
}
