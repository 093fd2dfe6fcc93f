/*
 * Keeps two list views in step with the in-memory records in objCData and handles the row actions
 * on them. The refresh methods find the record behind the focused challan or deductee row, rewrite
 * that row's text and put back its alternating shading. LoadArray snapshots challan column 1 for
 * the challan refresh to read. On the deductee list, column 37 holds a per-row flag that the undo
 * handlers read and set and that the refresh clears; on the challan list, column 37 holds the
 * record index. Alt+letter shortcuts and the dialog openers hand control to the button handlers
 * and to modal dialogs that receive the deductee list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms.Return26;
using RevisedReturn.ReturnForms.Return27;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27 : Form
    {
        /// <summary>
        /// Rewrites the focused challan row from the matching record, with money columns to two
        /// decimals and the payment date as dd/MM/yyyy. A focused row is required, since
        /// FocusedItem is null without one. Columns 17 to 20, 23 to 29 and 32 onward keep their
        /// text.
        /// </summary>
        private void ShowChallanDataOnlist()
        {
            // Picks the first payment record whose BaseIndexCD is the row's index column (37) in
            // the collection. When none matches, the focused row keeps its current text and
            // colours.
            taxDeduction matchingChallanObj = objCData.ObservChalanDetails.Where(p => p.BaseIndexCD == Class_Util.ConvertInt(lvChallanDetail.FocusedItem.SubItems[37].Text)).FirstOrDefault();
            if (matchingChallanObj != null)
            {
                lvChallanDetail.FocusedItem.SubItems[0].Text = matchingChallanObj.SerialNo.ToString();
                // Column 1 comes from the LoadArray snapshot, not from the record: when ConvertInt
                // gives 4 for column 37, the cell shows arrMinorHeads[4], which is the column 1
                // text of row 4 when LoadArray last ran. LoadArray must have run over the current
                // list, or an index past the array's end throws.
                lvChallanDetail.FocusedItem.SubItems[1].Text = arrMinorHeads[Class_Util.ConvertInt(lvChallanDetail.FocusedItem.SubItems[37].Text)].ToString();
                lvChallanDetail.FocusedItem.SubItems[2].Text = matchingChallanObj.RateAmount.ToString("0.00");
                lvChallanDetail.FocusedItem.SubItems[3].Text = matchingChallanObj.SurchargeAmount.ToString("0.00");
                lvChallanDetail.FocusedItem.SubItems[4].Text = matchingChallanObj.CessAmount.ToString("0.00");
                lvChallanDetail.FocusedItem.SubItems[5].Text = matchingChallanObj.InterestAmt.ToString("0.00");
                lvChallanDetail.FocusedItem.SubItems[6].Text = matchingChallanObj.Others.ToString("0.00");
                lvChallanDetail.FocusedItem.SubItems[7].Text = matchingChallanObj.Latefee.ToString("0.00");
                lvChallanDetail.FocusedItem.SubItems[8].Text = matchingChallanObj.TotalTaxAmt.ToString("0.00");
                lvChallanDetail.FocusedItem.SubItems[9].Text = matchingChallanObj.OthChqno.ToString();
                lvChallanDetail.FocusedItem.SubItems[10].Text = matchingChallanObj.BranchCode.ToString();
                lvChallanDetail.FocusedItem.SubItems[11].Text = matchingChallanObj.dateOfPayment.ToString("dd/MM/yyyy");
                lvChallanDetail.FocusedItem.SubItems[12].Text = matchingChallanObj.BookEntry.ToString();
                lvChallanDetail.FocusedItem.SubItems[13].Text = matchingChallanObj.BranchChallanNo.ToString();
                lvChallanDetail.FocusedItem.SubItems[14].Text = matchingChallanObj.VoucherNo.ToString();
                lvChallanDetail.FocusedItem.SubItems[15].Text = matchingChallanObj.Remarks.ToString();
                lvChallanDetail.FocusedItem.SubItems[16].Text = matchingChallanObj.MinorHead.ToString();
                lvChallanDetail.FocusedItem.SubItems[21].Text = matchingChallanObj.InterestAmtthisChallan.ToString("0.00");
                lvChallanDetail.FocusedItem.SubItems[22].Text = matchingChallanObj.OtherAmtthisChallan.ToString("0.00");
                lvChallanDetail.FocusedItem.SubItems[30].Text = matchingChallanObj.BalanceChallanAmt.ToString("0.00");
                lvChallanDetail.FocusedItem.SubItems[31].Text = "";

                // Resets shading on subitems 0 to 24 and overwrites any highlight. Even row
                // indexes get RGB 219,229,241 and odd ones 242,242,242, so row 3 turns grey.
                // Subitems from 25 up keep their colour.
                for (int j = 0; j <= 24; j++)
                {
                    if ((lvChallanDetail.FocusedItem.Index) % 2 == 0)
                        lvChallanDetail.FocusedItem.SubItems[j].BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                    else
                        lvChallanDetail.FocusedItem.SubItems[j].BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                }
            }
        }

        /// <summary>
        /// Refreshes the focused deductee row from the matching payee record. The key comes from
        /// the slno field rather than the row, so slno must already name the focused row's record.
        /// Amounts use plain ToString, the tax rate uses four decimals and both dates use
        /// dd/MM/yyyy. Columns 21 to 26, 35, 36 and any past 37 keep their text.
        /// </summary>
        private void ShowPartyDataOnlist()
        {
            // The payee row is chosen by matching BaseIndexDD against the slno field, and the first
            // match wins. With no match, nothing on the row changes.
            mstParty matchingDCMObj = objCData.ObservParty.Where(p => p.BaseIndexDD.ToString() == slno).FirstOrDefault();
            if (matchingDCMObj != null)
            {
                lvDeducteeDetail.FocusedItem.SubItems[0].Text = matchingDCMObj.TaxSectionGrid27.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[1].Text = matchingDCMObj.DeducteeCode.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[2].Text = matchingDCMObj.PANNo.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[3].Text = matchingDCMObj.PANREFNO.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[4].Text = matchingDCMObj.pname.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[5].Text = matchingDCMObj.AmtOfTax.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[6].Text = matchingDCMObj.DteAmountPaid.ToString("dd/MM/yyyy");
                lvDeducteeDetail.FocusedItem.SubItems[7].Text = matchingDCMObj.PaidbyBookEntry.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[8].Text = matchingDCMObj.RateOfTax.ToString("0.0000");
                lvDeducteeDetail.FocusedItem.SubItems[9].Text = matchingDCMObj.GrossUpIndicator.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[10].Text = matchingDCMObj.RateAmount.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[11].Text = matchingDCMObj.SurchargeAmount.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[12].Text = matchingDCMObj.CessAmount.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[13].Text = matchingDCMObj.TotalAmountoftax.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[14].Text = matchingDCMObj.DteOfDeduction.ToString("dd/MM/yyyy");
                lvDeducteeDetail.FocusedItem.SubItems[15].Text = matchingDCMObj.AmountPaid.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[16].Text = matchingDCMObj.BankBrCode.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[17].Text = matchingDCMObj.ChallanNo.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[18].Text = matchingDCMObj.taxdepno.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[19].Text = matchingDCMObj.Reason.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[20].Text = matchingDCMObj.CertificateNumber.ToString();
                lvDeducteeDetail.FocusedItem.SubItems[27].Text = matchingDCMObj.TDSCODE.ToString();//'TDS CODE
                lvDeducteeDetail.FocusedItem.SubItems[28].Text = matchingDCMObj.NatureRemittanceNameGrid.ToString();//'NATURE OF REMITTANCE CODE
                lvDeducteeDetail.FocusedItem.SubItems[29].Text = matchingDCMObj.AckNoForm15CA.ToString();//'ACKNOWLEDGEMENT NUMBER IN FORM 15CA/CB
                lvDeducteeDetail.FocusedItem.SubItems[30].Text = matchingDCMObj.CountryNameGrid.ToString();// 'COUNTRY CODE OF REMITTANCE
                lvDeducteeDetail.FocusedItem.SubItems[31].Text = matchingDCMObj.AddressofDeductee.ToString();//'ADDRESS
                lvDeducteeDetail.FocusedItem.SubItems[32].Text = matchingDCMObj.Emailid_Deductee.ToString();//'EMAILID OF ASSESSEE
                lvDeducteeDetail.FocusedItem.SubItems[33].Text = matchingDCMObj.ContactNo_Deductee.ToString();//'CONTACT NO OF ASSESSEE
                lvDeducteeDetail.FocusedItem.SubItems[34].Text = matchingDCMObj.TaxIdentificationNo_Deductee.ToString();// 'TAX IDENTIFICATION NO
                // Emptying column 37 clears the row flag. After a refresh, btnSingleUndoPAN
                // decides by column 19 alone: 'D' there gives the cannot-undo message, and
                // anything else resets the amounts.
                lvDeducteeDetail.FocusedItem.SubItems[37].Text = "";
                // Uses the same two shades as the challan rows, on subitems 0 to 20 and 26 to 47,
                // so the row needs at least 48 subitems. Subitems 21 to 25 keep their colour.
                if (lvDeducteeDetail.FocusedItem.Index % 2 == 0)
                {
                    for (int i = 0; i < 21; i++)
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                    for (int i = 26; i < 48; i++)
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                }
                else
                {
                    for (int i = 0; i < 21; i++)
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                    for (int i = 26; i < 48; i++)
                        lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                }
            }
        }

        /// <summary>
        /// Copies column 1 of every challan row into arrMinorHeads, indexed by row position. An
        /// empty list gives a zero-length array. Rows added later are not covered until this runs
        /// again.
        /// </summary>
        private void LoadArray()
        {
            arrMinorHeads = null;
            arrMinorHeads = new string[lvChallanDetail.Items.Count];
            for (int i = 0; i < lvChallanDetail.Items.Count; i++)
            {
                arrMinorHeads[i] = lvChallanDetail.Items[i].SubItems[1].Text;
            }
        }

        /// <summary>
        /// Maps Alt+letter shortcuts to the handlers of the tab in view, and the same letter
        /// differs per tab. For example, Alt+L runs btnRemoveChallan_Click on the challan tab but
        /// btnDeleteDeductee_Click on the deductee tab. Any exception from a handler is swallowed,
        /// so a failed shortcut shows nothing. Keys without Alt, and letters not listed, do
        /// nothing.
        /// </summary>
        private void Form27PreDataControl3_KeyDown(object sender, KeyEventArgs e)
        {
            if (tab27.SelectedTab == tabChallanDetails)
            {
                if (e.Alt == true)
                {
                    // KeyCode.ToString() gives the Keys enum name, so a letter key compares as its
                    // capital letter whether or not Shift is held.
                    if (e.KeyCode.ToString() == "L")
                    {
                        try
                        {
                            btnRemoveChallan_Click(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == "K")
                    {
                        try
                        {
                            ShowACSummary26_Click_1(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == "B")
                    {
                        try
                        {
                            Delete_Click(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == "J")
                    {
                        try
                        {
                            Edit_Click(sender, e);
                        }
                        catch { }
                    }
                }
            }

            // This check is separate from the challan branch, but only one tab can be selected, so
            // at most one branch acts.
            if (tab27.SelectedTab == tabDeducteeDetails)
            {
                if (e.Alt == true)
                {
                    if (e.KeyCode.ToString() == "L")
                    {
                        try
                        {
                            btnDeleteDeductee_Click(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == "K")
                    {
                        try
                        {
                            btnAddNewDeductee_Click(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == "J")
                    {
                        try
                        {
                            btnEditDeductee_Click(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == "H")
                    {
                        try
                        {
                            btnEditPAN_Click(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == "B")
                    {
                        try
                        {
                            btnRevertChange_Click(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == "Z")
                    {
                        try
                        {
                            btnSingleUndoPAN_Click(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == "O")
                    {
                        try
                        {
                            btnMultipleUndoPAN_Click(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == "N")
                    {
                        try
                        {
                            Deduct_Click(sender, e);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Tests cases in order. Column 19 'D' with a flag of 'Y' or empty only shows a message.
        /// Flag 'D' returns silently, and flag 'E' shows the edited-record message. Any other case
        /// resets the row: for example, column 19 'C' with an empty flag zeroes the amounts and
        /// sets the flag to 'Y'. A focused row is required; without one this throws, and the Alt+Z
        /// path swallows the exception.
        /// </summary>
        private void btnSingleUndoPAN_Click(object sender, EventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem.SubItems[19].Text.Trim() == "D" && (lvDeducteeDetail.FocusedItem.SubItems[37].Text.Trim() == "Y" || lvDeducteeDetail.FocusedItem.SubItems[37].Text.Trim() == ""))
            {
                DialogResult diaRes = MessageBox.Show("Deletion Cannot be Undone", "Information", MessageBoxButtons.OKCancel);
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[37].Text.Trim() == "D")
            {
                return;
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[37].Text.Trim() != "E")
            {
                // Zeroes the tax, rate and amount columns as text and empties column 33. Only the
                // list row changes here; the records in objCData are not touched by this method.
                lvDeducteeDetail.FocusedItem.SubItems[5].Text = "0.00";
                lvDeducteeDetail.FocusedItem.SubItems[8].Text = "0.0000";
                lvDeducteeDetail.FocusedItem.SubItems[10].Text = "0.00";
                lvDeducteeDetail.FocusedItem.SubItems[11].Text = "0.00";
                lvDeducteeDetail.FocusedItem.SubItems[12].Text = "0.00";
                lvDeducteeDetail.FocusedItem.SubItems[13].Text = "0.00";
                lvDeducteeDetail.FocusedItem.SubItems[15].Text = "0.00";
                lvDeducteeDetail.FocusedItem.SubItems[33].Text = "";
                // With flag 'Y', a later press on a row whose column 19 is 'D' takes the first
                // branch. With any other column 19, the same reset runs again. The shared
                // Class_Util.IsEdited is set as well.
                lvDeducteeDetail.FocusedItem.SubItems[37].Text = "Y";
                Class_Util.IsEdited = true;
                // Yellow covers subitems 0 to 20 and 26 to 46 of the reset row. A later
                // ShowPartyDataOnlist on the row puts back the alternating shading.
                for (int i = 0; i < 21; i++)
                    lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.Yellow;
                for (int i = 26; i < 47; i++)
                    lvDeducteeDetail.FocusedItem.SubItems[i].BackColor = Color.Yellow;
            }
            else
            {
                DialogResult diaRes = MessageBox.Show("Please Note that Edited Record(s) cannot be undone.", "Information", MessageBoxButtons.OKCancel);
            }
        }

        /// <summary>
        /// Column 26 'N' blocks the multi-row dialog with a message. Otherwise the column 37 flag
        /// decides, compared without trimming.
        /// </summary>
        private void btnMultipleUndoPAN_Click(object sender, EventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem.SubItems[26].Text == "N")
            {
                DialogResult diaRes = MessageBox.Show("Batch is not imported.Please import and then use this option.", "Information", MessageBoxButtons.OKCancel);
            }
            else if (lvDeducteeDetail.FocusedItem.SubItems[37].Text == "Modified")
            {
                // The dialog opens only when the focused row's flag is exactly "Modified", compared
                // without trimming. A new instance is created on every call. It receives the list
                // by ref together with "Y", so it can change the rows directly.
                obMultipleUndoPAN = new MultipleUndoPAN();
                obMultipleUndoPAN.start(objPG);
                obMultipleUndoPAN.start1(ref lvDeducteeDetail, "Y");
                var result = obMultipleUndoPAN.ShowDialog();
            }
            else
            {
                // This branch runs for every flag other than 'Modified' when column 26 is not 'N'.
                DialogResult diaRes = MessageBox.Show("Record is Not Deleted.", "Information");
            }
        }

        /// <summary>
        /// Creates a fresh MoveDeductee27 on each call and passes it the deductee list by ref and
        /// this form. It then shows the dialog modally, so the dialog works on this form's list
        /// directly before ShowDialog returns.
        /// </summary>
        private void Deduct_Click(object sender, EventArgs e)
        {
            objMoveDeductee27 = new MoveDeductee27();
            objMoveDeductee27.start(ref lvDeducteeDetail, this);
            var result = objMoveDeductee27.ShowDialog();
        }

        /// <summary>
        /// On every close, DisposeValues runs before CalculateTotalAndShow. This handler never sets
        /// e.Cancel, so its own work does not stop the form from closing.
        /// </summary>
        private void Form27PreDataControl3_FormClosing(object sender, FormClosingEventArgs e)
        {
            DisposeValues();
            CalculateTotalAndShow();
        }
    }
}
