using System;
using System.Windows.Forms;
using RevisedReturn.ReturnForms;
using RevisedReturn;
using RevisedReturn.BLL;
using WebControlCS;


namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27 : Form
    {

        /// <summary>
        /// Reads the focused summary row's text, so lvSummary.FocusedItem must be non-null; with no
        /// focused item the Trim call throws a NullReferenceException. Text other than I, II, III
        /// or IV matches no case, and then the columns, caption and flags are all left as they
        /// were.
        /// </summary>
        private void setColumns()
        {
            switch (lvSummary.FocusedItem.Text.Trim())
            {
                case "I":
                    // Sections I, II and III all set GroupISelected and clear GroupIISelected;
                    // only section IV does the reverse.
                    GroupISelected = true;
                    GroupIISelected = false;
                    // Clearing first is needed because Add appends, so without it each change of
                    // section would stack new headers onto the old ones.
                    lvParticulars.Columns.Clear();
                    ColumnHeader hIn;
                    ColumnHeader hBank;
                    ColumnHeader hChln;
                    ColumnHeader hAmtDed;
                    ColumnHeader hAmtChln;
                    // A zero-width first column holds the item's own Text, which fillDetails sets
                    // to the record's BaseIndexCD, so each row carries that key without showing
                    // it.
                    hIn = lvParticulars.Columns.Add(lvParticulars_EmptyColumn, 0);
                    hBank = lvParticulars.Columns.Add(lvParticulars_SerialNo, 80);
                    hChln = lvParticulars.Columns.Add(lvParticulars_TotalTaxAmt,150,HorizontalAlignment.Right);
                    hAmtDed = lvParticulars.Columns.Add(lvParticulars_BankCode, 120, HorizontalAlignment.Right);
                    hAmtChln = lvParticulars.Columns.Add(lvParticulars_BRCD, 130);
                    hAmtDed = lvParticulars.Columns.Add(lvParticulars_NoCoupleMarried, 130, HorizontalAlignment.Right);
                    hChln = lvParticulars.Columns.Add(lvParticulars_Assessment, 150, HorizontalAlignment.Right);
                    gbAssesment2.Text = grpParticulars_SectionI;
                    break;
                case "II":
                    GroupISelected = true;
                    GroupIISelected = false;
                    lvParticulars.Columns.Clear();
                    hIn = lvParticulars.Columns.Add(lvParticulars_EmptyColumn, 0);
                    hBank = lvParticulars.Columns.Add(lvParticulars_SerialNo, 80);
                    hChln = lvParticulars.Columns.Add(lvParticulars_TotalTaxAmt, 150, HorizontalAlignment.Right);
                    hAmtDed = lvParticulars.Columns.Add(lvParticulars_BankCode, 120, HorizontalAlignment.Right);
                    hAmtChln = lvParticulars.Columns.Add(lvParticulars_BRCD, 130);
                    hAmtDed = lvParticulars.Columns.Add(lvParticulars_NoCoupleMarried, 130, HorizontalAlignment.Right);
                    hChln = lvParticulars.Columns.Add(lvParticulars_Assessment, 150, HorizontalAlignment.Right);
                    hAmtChln = lvParticulars.Columns.Add(lvParticulars_BalanceChallanAmt, 150, HorizontalAlignment.Right);
                    gbAssesment2.Text = grpParticulars_SectionII;
                    break;
                case "III":
                    GroupISelected = true;
                    GroupIISelected = false;
                    lvParticulars.Columns.Clear();
                    hIn = lvParticulars.Columns.Add(lvParticulars_EmptyColumn, 0);
                    hBank = lvParticulars.Columns.Add(lvParticulars_SerialNo, 80);
                    hChln = lvParticulars.Columns.Add(lvParticulars_TotalTaxAmt, 150, HorizontalAlignment.Right);
                    hAmtDed = lvParticulars.Columns.Add(lvParticulars_BankCode, 120, HorizontalAlignment.Right);
                    hAmtChln = lvParticulars.Columns.Add(lvParticulars_BRCD, 130);
                    hAmtDed = lvParticulars.Columns.Add(lvParticulars_NoCoupleMarried, 130, HorizontalAlignment.Right);
                    hChln = lvParticulars.Columns.Add(lvParticulars_Assessment, 150, HorizontalAlignment.Right);
                    gbAssesment2.Text = grpParticulars_SectionIII;
                    break;
                case "IV":
                    GroupISelected = false;
                    GroupIISelected = true;
                    lvParticulars.Columns.Clear();
                    // Section IV has its own ten-column layout for mstParty rows: the item text
                    // plus nine sub-items.
                    hIn = lvParticulars.Columns.Add(lvParticulars_EmptyColumn, 0);
                    hBank = lvParticulars.Columns.Add(lvParticulars_EXNo, 50);
                    hChln = lvParticulars.Columns.Add(lvParticulars_EXDT, 110);
                    hChln = lvParticulars.Columns.Add(lvParticulars_RevisedReturnPage, 180);
                    hAmtChln = lvParticulars.Columns.Add(lvParticulars_THName, 120, HorizontalAlignment.Right);
                    hAmtDed = lvParticulars.Columns.Add(lvParticulars_RRPNo, 100);
                    hAmtDed = lvParticulars.Columns.Add(lvParticulars_RRSLNo, 70, HorizontalAlignment.Right);
                    hAmtDed = lvParticulars.Columns.Add(lvParticulars_Assessment, 120, HorizontalAlignment.Right);
                    hChln = lvParticulars.Columns.Add(lvParticulars_NoCoupleMarried, 100, HorizontalAlignment.Right);
                    hChln = lvParticulars.Columns.Add(lvParticulars_TaxRefund, 100, HorizontalAlignment.Right);
                    gbAssesment2.Text = grpParticulars_SectionIV;
                    break;
            }
        }

        private void fillDetails()
        {
            // Rows are cleared before the check below, so when the message is shown the list stays
            // empty rather than keeping the previous section's rows.
            lvParticulars.Items.Clear();

            // The third cell of the focused summary row is compared as trimmed text, so only an
            // exact "0" shows the message. For example, " 0 " matches, while "0.00" does not and
            // falls through to filling.
            if (lvSummary.FocusedItem.SubItems[2].Text.Trim() == "0")
                MessageBox.Show("No data to display in the section of the form QP- 27 \n \n" +
                    "You can restart the data entry if this is a serious issue", "", MessageBoxButtons.OK);
            else
            {
                switch (lvSummary.FocusedItem.Text.Trim())
                {
                    case "I":
                        // Each record adds one row. lvItem is a shared field reassigned for each
                        // row, so after the loop it holds the last row added.
                        foreach (taxDeduction tbl in ISection)
                        {
                            lvItem = lvParticulars.Items.Add(tbl.BaseIndexCD.ToString());
                            lvItem.SubItems.Add(tbl.SerialNo.ToString());
                            lvItem.SubItems.Add(tbl.TotalTaxAmt.ToString());
                            lvItem.SubItems.Add(tbl.BranchCode.ToString());
                            // In the dd/MM/yyyy custom format the slash is the date-separator
                            // placeholder, so the output uses the current culture's separator.
                            lvItem.SubItems.Add(tbl.dateOfPayment.ToString("dd/MM/yyyy"));
                            lvItem.SubItems.Add(tbl.BranchChallanNo.ToString());
                            lvItem.SubItems.Add(tbl.AmountDeducted.ToString());
                        }
                        break;
                    case "II":
                        foreach (taxDeduction tbl in IISection)
                        {
                            lvItem = lvParticulars.Items.Add(tbl.BaseIndexCD.ToString());
                            lvItem.SubItems.Add(tbl.SerialNo.ToString());
                            lvItem.SubItems.Add(tbl.TotalTaxAmt.ToString());
                            lvItem.SubItems.Add(tbl.BranchCode.ToString());
                            lvItem.SubItems.Add(tbl.dateOfPayment.ToString("dd/MM/yyyy"));
                            lvItem.SubItems.Add(tbl.BranchChallanNo.ToString());
                            lvItem.SubItems.Add(tbl.AmountDeducted.ToString());
                            // The ####0.00 format always keeps two decimals and at least one
                            // integer digit; for example, 1234.5 gives "1234.50" and 0.25 gives
                            // "0.25".
                            lvItem.SubItems.Add(tbl.BalanceChallanAmt.ToString("####0.00"));
                        }
                        break;
                    case "III":
                        foreach (taxDeduction tbl in IIISection)
                        {
                            lvItem = lvParticulars.Items.Add(tbl.BaseIndexCD.ToString());
                            lvItem.SubItems.Add(tbl.SerialNo.ToString());
                            lvItem.SubItems.Add(tbl.TotalTaxAmt.ToString());
                            lvItem.SubItems.Add(tbl.BranchCode.ToString());
                            lvItem.SubItems.Add(tbl.dateOfPayment.ToString("dd/MM/yyyy"));
                            lvItem.SubItems.Add(tbl.BranchChallanNo.ToString());
                            lvItem.SubItems.Add(tbl.AmountDeducted.ToString());
                        }
                        break;

                    case "IV":
                        // Section IV iterates IVSection as mstParty records and uses BaseIndexDD
                        // as the hidden first-column key instead of BaseIndexCD.
                        foreach (mstParty tbl in IVSection)
                        {
                            lvItem = lvParticulars.Items.Add(tbl.BaseIndexDD.ToString());
                            lvItem.SubItems.Add(tbl.TaxSectionGrid27.ToString());
                            lvItem.SubItems.Add(tbl.PANNo.ToString());
                            lvItem.SubItems.Add(tbl.pname.ToString());
                            lvItem.SubItems.Add(tbl.AmtOfTax.ToString());
                            lvItem.SubItems.Add(tbl.DteAmountPaid.ToString("dd/MM/yyyy"));
                            // Rate and total tax use the same two-decimal format as the balance in
                            // section II, so a rate of 5 shows as "5.00".
                            lvItem.SubItems.Add(tbl.RateOfTax.ToString("####0.00"));
                            lvItem.SubItems.Add(tbl.TotalAmountoftax.ToString("####0.00"));
                            lvItem.SubItems.Add(tbl.ChallanNo.ToString());
                            lvItem.SubItems.Add(tbl.taxdepno.ToString());
                        }
                        break;
                }
            }
        }
    }
}
