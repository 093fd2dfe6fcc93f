/*
 * Keeps the challan and collectee list views of a revised 27EQ return in step with the stored
 * records in objClass_Data, and handles the Alt-key shortcuts and dialogs that act on their
 * focused rows. ExtractChallanDetails snapshots columns 1 and 25 of every challan row into two
 * arrays, and fillChallan later reads those arrays back when it rebuilds a focused row, so the
 * snapshot has to be taken first. fillChallan and fillCollectee look up the focused row's record
 * by the base index stored in a hidden column, rewrite the visible cells and repaint the
 * alternating row colour. The key handler picks a set of shortcuts from the selected tab and
 * passes each to a handler inside its own try block. The other handlers mark a payer row as
 * zero-payment, or open modal dialogs for undo and move that work on the collectee list.
 */
using System;
using A;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using unvell.ReoGrid;
using unvell.ReoGrid.Data;
using RevisedReturn.Other;
using RevisedReturn.BLL;
using System.Linq;
namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27EQ : System.Windows.Forms.Form
    {
        /// <summary>
        /// Finds the challan whose BaseIndexCD equals the number in column 38 of the focused row,
        /// then rewrites columns 0 to 16, 21, 22 and 25 and clears column 32. Columns 1 and 25 come
        /// from the arrays filled by ExtractChallanDetails, indexed by that same column 38 number,
        /// so the number also works as a position in those arrays. If it is at least the array
        /// length, or the arrays were never filled, this throws. A null FocusedItem throws as well.
        /// </summary>
        private void fillChallan()
        {
            // FirstOrDefault gives null when no challan matches, and then the whole refresh is
            // skipped and the row keeps its old text and colours.
            taxDeduction obj27EQChallan = objClass_Data.ObservChalanDetails.Where(taxDeductionId => taxDeductionId.BaseIndexCD == Class_Util.ConvertInt(lvChallanDetail.FocusedItem.SubItems[38].Text)).FirstOrDefault();
            if (obj27EQChallan != null)
            {
                lvChallanDetail.FocusedItem.SubItems[0].Text = (obj27EQChallan.SerialNo).ToString();
                lvChallanDetail.FocusedItem.SubItems[1].Text = this.gstrChallanAssesm[Class_Util.ConvertInt(lvChallanDetail.FocusedItem.SubItems[38].Text)].ToString();
                // Money fields are formatted with A.Data.strIN2MaskAmt as a numeric format string.
                // Text and code fields below use plain ToString.
                lvChallanDetail.FocusedItem.SubItems[2].Text = obj27EQChallan.RateAmount.ToString(A.Data.strIN2MaskAmt);
                lvChallanDetail.FocusedItem.SubItems[3].Text = obj27EQChallan.SurchargeAmount.ToString(A.Data.strIN2MaskAmt);
                lvChallanDetail.FocusedItem.SubItems[4].Text = obj27EQChallan.CessAmount.ToString(A.Data.strIN2MaskAmt);
                lvChallanDetail.FocusedItem.SubItems[5].Text = obj27EQChallan.InterestAmt.ToString(A.Data.strIN2MaskAmt);
                lvChallanDetail.FocusedItem.SubItems[6].Text = obj27EQChallan.Others.ToString(A.Data.strIN2MaskAmt);
                lvChallanDetail.FocusedItem.SubItems[7].Text = obj27EQChallan.Latefee.ToString(A.Data.strIN2MaskAmt);
                lvChallanDetail.FocusedItem.SubItems[8].Text = obj27EQChallan.TotalTaxAmt.ToString(A.Data.strIN2MaskAmt);

                lvChallanDetail.FocusedItem.SubItems[9].Text = obj27EQChallan.OthChqno.ToString();
                lvChallanDetail.FocusedItem.SubItems[10].Text = obj27EQChallan.BranchCode.ToString();
                // Dates use a fixed day/month/year pattern whatever the culture, so a payment on
                // the fifth of March shows as 05/03 followed by the four-digit year.
                lvChallanDetail.FocusedItem.SubItems[11].Text = obj27EQChallan.dateOfPayment.ToString("dd/MM/yyyy");
                lvChallanDetail.FocusedItem.SubItems[12].Text = obj27EQChallan.BookEntry.ToString();
                lvChallanDetail.FocusedItem.SubItems[13].Text = obj27EQChallan.BranchChallanNo.ToString();
                lvChallanDetail.FocusedItem.SubItems[14].Text = obj27EQChallan.VoucherNo.ToString();
                lvChallanDetail.FocusedItem.SubItems[15].Text = obj27EQChallan.Remarks.ToString();
                lvChallanDetail.FocusedItem.SubItems[16].Text = obj27EQChallan.MinorHead.ToString();
                lvChallanDetail.FocusedItem.SubItems[21].Text = obj27EQChallan.InterestAmtthisChallan.ToString(A.Data.strIN2MaskAmt);
                lvChallanDetail.FocusedItem.SubItems[22].Text = obj27EQChallan.OtherAmtthisChallan.ToString(A.Data.strIN2MaskAmt);
                lvChallanDetail.FocusedItem.SubItems[25].Text = this.gstrChallanMinorHead[Class_Util.ConvertInt(lvChallanDetail.FocusedItem.SubItems[38].Text)].ToString();
                lvChallanDetail.FocusedItem.SubItems[32].Text = "";

                // Repaints columns 0 to 25 in stripes by row position: even rows get light blue
                // (219, 229, 241) and odd rows light grey (242, 242, 242). For example, row index
                // 3 is odd and turns grey.
                for (int intCol = 0; intCol < 26; intCol++)
                {
                  if (lvChallanDetail.FocusedItem.Index % 2 == 0)
                  {
                     lvChallanDetail.FocusedItem.SubItems[intCol].BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                  }
                  else
                  {
                     lvChallanDetail.FocusedItem.SubItems[intCol].BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                  }
               }
            }
            
        }

        /// <summary>
        /// Replaces both arrays with new ones the size of the current challan list, so position i
        /// in each array holds row i's text. The snapshot is only as current as the last call, and
        /// an empty list gives zero-length arrays, which makes any later fillChallan lookup throw.
        /// </summary>
        private void ExtractChallanDetails()
        {
            this.gstrChallanAssesm = null;
            this.gstrChallanMinorHead = null;

            this.gstrChallanAssesm = new string[lvChallanDetail.Items.Count];
            this.gstrChallanMinorHead = new string[lvChallanDetail.Items.Count];
            for (int intRow = 0; intRow < lvChallanDetail.Items.Count; intRow++)
            {
                // Column 1 feeds the assessment text and column 25 the minor-head text that
                // fillChallan writes back.
                this.gstrChallanAssesm[intRow] = lvChallanDetail.Items[intRow].SubItems[1].Text;
                this.gstrChallanMinorHead[intRow] = lvChallanDetail.Items[intRow].SubItems[25].Text;
            }
        }

        /// <summary>
        /// Reloads the focused payer row from the stored party record, matched on the base index held
        /// in column 36. Does nothing when no party matches.
        /// </summary>
        private void fillCollectee()
        {
            // Matches on BaseIndexDD. As in fillChallan, no match leaves the row untouched.
            mstParty obj27EQCollectee = objClass_Data.ObservParty.Where(PartyId=>PartyId.BaseIndexDD == Class_Util.ConvertInt(lvCollecteeDetails.FocusedItem.SubItems[36].Text)).FirstOrDefault();
            if (obj27EQCollectee != null)
            {
                lvCollecteeDetails.FocusedItem.SubItems[0].Text = obj27EQCollectee.TaxSectionGrid27EQ.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[1].Text = obj27EQCollectee.DeducteeCode.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[2].Text = obj27EQCollectee.PANNo.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[3].Text = obj27EQCollectee.PANREFNO.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[4].Text = obj27EQCollectee.pname.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[5].Text = obj27EQCollectee.TotalValueofPurchases.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[6].Text = obj27EQCollectee.AmtOfTax.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[7].Text = obj27EQCollectee.DteAmountPaid.ToString("dd/MM/yyyy");
                lvCollecteeDetails.FocusedItem.SubItems[8].Text = obj27EQCollectee.PaidbyBookEntry.ToString();
                // Only the rate column uses a format (A.Data.strMaskConstTDSRate). The other
                // amounts in this row use plain ToString, unlike the challan row.
                lvCollecteeDetails.FocusedItem.SubItems[9].Text = obj27EQCollectee.RateOfTax.ToString(A.Data.strMaskConstTDSRate);
                lvCollecteeDetails.FocusedItem.SubItems[10].Text = obj27EQCollectee.GrossUpIndicator.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[11].Text = obj27EQCollectee.RateAmount.ToString();               
                lvCollecteeDetails.FocusedItem.SubItems[12].Text = obj27EQCollectee.SurchargeAmount.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[13].Text = obj27EQCollectee.CessAmount.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[14].Text = obj27EQCollectee.TotalAmountoftax.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[15].Text = obj27EQCollectee.DteOfDeduction.ToString("dd/MM/yyyy");                
                lvCollecteeDetails.FocusedItem.SubItems[16].Text = obj27EQCollectee.AmountPaid.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[17].Text = obj27EQCollectee.BankBrCode.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[18].Text = obj27EQCollectee.ChallanNo.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[19].Text = obj27EQCollectee.taxdepno.ToString() ;
                lvCollecteeDetails.FocusedItem.SubItems[20].Text = obj27EQCollectee.Reason.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[21].Text = obj27EQCollectee.CertificateNumber.ToString();
                // Column 29 is written before column 28 is cleared. Columns 22 to 27 and 30
                // onward, including the status in column 30, are left as they were.
                lvCollecteeDetails.FocusedItem.SubItems[29].Text = obj27EQCollectee.SectionDetail.ToString();
                lvCollecteeDetails.FocusedItem.SubItems[28].Text = "";

                // Uses the same stripe colours and even/odd rule as fillChallan, but covers only
                // columns 0 to 21, matching the span that the zero-payment marking paints yellow.
                if (lvCollecteeDetails.FocusedItem.Index % 2 == 0)
                {
                    for (int intCol = 0; intCol < 22;intCol++)
                    {
                        lvCollecteeDetails.FocusedItem.SubItems[intCol].BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                    }
                }
                else 
                {
                    for (int intCol = 0; intCol < 22; intCol++)
                    {
                        lvCollecteeDetails.FocusedItem.SubItems[intCol].BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                    }
                }
            }
            
        }

        /// <summary>
        /// Jumps from the unutilised-challan list to the matching row in lvChallanDetail. The
        /// serial in column 0 is treated as one-based, so serial "4" selects row index 3.
        /// </summary>
        private void LVUnutilisedChallan_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The old focused row is deselected first, so the target ends up as the only
                // selected row, assuming the list allows a single selection.
                if (lvChallanDetail.FocusedItem != null)
                    lvChallanDetail.FocusedItem.Selected = false;
                // A null FocusedItem, a serial that is not an integer, or a serial outside the
                // list's range all throw and end up in the catch below.
                int indexNo = Convert.ToInt32(LVUnutilisedChallan.FocusedItem.SubItems[0].Text) - 1;
                lvChallanDetail.Items[indexNo].Focused = true;
                lvChallanDetail.Items[indexNo].Selected = true;
                // Select moves keyboard focus into the list so the focused row takes key presses
                // such as the Alt shortcuts. EnsureVisible then scrolls the row into view.
                lvChallanDetail.Select();
                lvChallanDetail.Items[indexNo].EnsureVisible();

                objClsMethods.MoveScaleDown(lvChallanDetail.Items[indexNo], 32);
            }
            catch (Exception exp)
            {
                // If the serial cannot be parsed or is out of range, focus falls back to the first
                // row when the list has any rows.
                if (lvChallanDetail.Items.Count > 0)
                    lvChallanDetail.Items[0].Focused = true;
                // Unlike the shortcut handlers, this failure is passed to the log helper instead
                // of being ignored.
                Class_Util.CreateLog(ref exp, A.Data.strErrorHandlingOption, A.Data.strMethod);
            }
        }

        /// <summary>
        /// Acts only while Alt is held. Keys are compared by their enum names, so F2 is compared as
        /// the text "F2" against the names stored in A.Data. The selected tab decides which handler
        /// set applies. Each call has an empty catch, so a failure in a handler leaves no message
        /// and no log.
        /// </summary>
        private void lvChallanDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // On the challan tab, the strShowDeducteeDetails and strShowChallanDetails keys lead
            // to challan-side handlers. The same keys do different things on the collectee tab.
            if (tab27EQ.SelectedTab == tabChallanDetails)
            {
                if (e.Alt)
                {
                    if (e.KeyCode.ToString() == A.Data.strShowDeducteeDetails)//F View collectee details
                    {
                        try
                        {
                            lvChallanDetail_ShowCollecteeDetailFromChallandetails(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == A.Data.strShowChallanDetails)//F2 View challan details
                    {
                        try
                        {
                            lvChallanDetail_MoveToChallanNo(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == A.Data.strGoTOLatefee)
                    {
                        try
                        {
                            lvChallanDetail_GoToLatefee(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == A.Data.strGoToInterest)
                    {
                        try
                        {
                            lvChallanDetail_GoToInterest(sender, e);
                        }
                        catch { }
                    }
                }
            }
            else if (tab27EQ.SelectedTab == tabCollecteeDetails)
            {
                if (e.Alt)
                {
                    if (e.KeyCode.ToString() == A.Data.strShowDeducteeDetails)//F View deductee details
                    {
                        try
                        {
                            lvCollecteeDetails_ShowCollecteeDetailAlt_F(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == A.Data.strShowChallanDetails)//F2 View challan details
                    {
                        try
                        {
                            lvCollecteeDetails_ShowChallanDetailFromCollecteeDetails(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == A.Data.strLockUnLockDeductee)//F5 unlock deductee
                    {
                        try
                        {
                            lvCollecteeDetails_UnlockDeductee(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == A.Data.strMerge)//F6 //merge Deductee which are identified for Undo purpose
                    {
                        try
                        {
                            lvCollecteeDetails_MultipleUndo(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == A.Data.strGoTOLatefee)
                    {
                        try
                        {
                            lvCollecteeDetails_GoToLatefee(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == A.Data.strShowNoAmt)//F7 see zero payment deductee
                    {
                        try
                        {
                            lvCollecteeDetails_ShowZeroPaymentDeductee(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == A.Data.strUndo)//F8  undo
                    {
                        try
                        {
                            lvCollecteeDetails_MultipleUndoPAN(sender, e);
                        }
                        catch { }
                    }
                    else if (e.KeyCode.ToString() == A.Data.strMove)//F4 Move Deductee
                    {
                        try
                        {
                            lvCollecteeDetails_MoveDeductee(sender, e);
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// There are three outcomes. If column 20 holds strNoValueDateCode and the status is
        /// already the no-TDS flag or empty, only a message is shown. A skipped row is left alone.
        /// Any status other than strUnSkipedDeductee is marked zero-payment, and
        /// strUnSkipedDeductee gets a different message. The dialog results are not read, so OK and
        /// Cancel act the same.
        /// </summary>
        private void lvCollecteeDetails_ShowZeroPaymentDeductee(object sender, System.EventArgs e)
        {
            // Column 30 holds the row's status; fillCollectee matches on column 36.
            if (lvCollecteeDetails.FocusedItem.SubItems[20].Text.Trim() == A.Data.strNoValueDateCode && (lvCollecteeDetails.FocusedItem.SubItems[30].Text.Trim() == A.Data.strNoTDSDeductedRowBackColorFlag || lvCollecteeDetails.FocusedItem.SubItems[30].Text.Trim() == ""))
            {
                DialogResult dlgTDSDeducted = MessageBox.Show(A.Data.strNoValueDlgMsg, A.Data.strDlgHelp, MessageBoxButtons.OKCancel);
            }
            else
            {
                if (lvCollecteeDetails.FocusedItem.SubItems[30].Text.Trim() == A.Data.strSkipDeductee)
                {
                    return;
                }
                else if (lvCollecteeDetails.FocusedItem.SubItems[30].Text.Trim() != A.Data.strUnSkipedDeductee)
                {
                    // The amount cells are set to the mask strings themselves as text, not to a
                    // formatted zero, so they show whatever text those masks contain.
                    lvCollecteeDetails.FocusedItem.SubItems[5].Text = A.Data.strIN2MaskAmt;
                    lvCollecteeDetails.FocusedItem.SubItems[6].Text = A.Data.strIN2MaskAmt;
                    lvCollecteeDetails.FocusedItem.SubItems[9].Text = A.Data.strMaskConstTDSRate;
                    lvCollecteeDetails.FocusedItem.SubItems[11].Text = A.Data.strIN2MaskAmt;
                    lvCollecteeDetails.FocusedItem.SubItems[12].Text = A.Data.strIN2MaskAmt;
                    lvCollecteeDetails.FocusedItem.SubItems[13].Text = A.Data.strIN2MaskAmt;
                    lvCollecteeDetails.FocusedItem.SubItems[14].Text = A.Data.strIN2MaskAmt;
                    lvCollecteeDetails.FocusedItem.SubItems[16].Text = A.Data.strIN2MaskAmt;                   
                    lvCollecteeDetails.FocusedItem.SubItems[28].Text = "";
                    lvCollecteeDetails.FocusedItem.SubItems[29].Text = "";
                    // Setting the flag lets a later call on this row see it in the first test,
                    // together with column 20.
                    lvCollecteeDetails.FocusedItem.SubItems[30].Text = A.Data.strNoTDSDeductedRowBackColorFlag;


                    // Yellow covers columns 0 to 21 over the stripe colour. fillCollectee puts the
                    // stripe back only when it finds a matching party.
                    for (int intCol = 0; intCol < 22; intCol++)
                    {
                        lvCollecteeDetails.FocusedItem.SubItems[intCol].BackColor = System.Drawing.Color.Yellow;
                    }
                }
                else
                {
                    DialogResult dlgSkipDed = MessageBox.Show(A.Data.strUnskipNoValueDlgMsg, A.Data.strDlgHelp, MessageBoxButtons.OKCancel);
                }
            }
        }

        /// <summary>
        /// Locked rows, checked in column 27, are refused first. After that, only rows whose PAN Edit PAN
        /// changed (A.Data.strUnSkipedDeductee in column 30) open the undo dialog, and every other row gets a message instead.
        /// </summary>
        private void lvCollecteeDetails_MultipleUndoPAN(object sender, System.EventArgs e)
        {
            // These checks compare without Trim, unlike the zero-payment handler, so the cell text
            // must match exactly.
            if (lvCollecteeDetails.FocusedItem.SubItems[27].Text == A.Data.strLockedDeductee)
            {
                MessageBox.Show(A.Data.strLockedDeducteeMsg, A.Data.strDlgHelp, MessageBoxButtons.OKCancel);
            }

            else if (lvCollecteeDetails.FocusedItem.SubItems[30].Text == A.Data.strUnSkipedDeductee)
            {
                // A new dialog is made on each call. start must run before start1, so the dialog
                // has objClsMethods before it reads the list.
                multipleUndoPAN = new Return26.MultipleUndoPAN();
                multipleUndoPAN.start(objClsMethods);
                // The list view is passed by reference, so the dialog works on the form's own list
                // field and could even replace it.
                multipleUndoPAN.start1(ref lvCollecteeDetails, A.Data.strUndilutedMsg);
                DialogResult dlgUndilutedMsg = multipleUndoPAN.ShowDialog();
            }
            else
            {
                DialogResult tcsUndoPan = MessageBox.Show(A.Data.strUnHideMsg, A.Data.strDlgHelp);
            }
        }

        /// <summary>
        /// Makes a new move dialog on each call and gives it the collectee list by reference along
        /// with this form. The call blocks until the modal dialog closes, and its result is not
        /// used.
        /// </summary>
        private void lvCollecteeDetails_MoveDeductee(object sender, EventArgs e)
        {
            moveDeductee27EQ = new Return27EQ.MoveDeductee27EQ();
            moveDeductee27EQ.start(ref lvCollecteeDetails,this);
            DialogResult dButton = moveDeductee27EQ.ShowDialog();
        }

        /// <summary>
        /// Runs both refreshes in this order on every tab change. The event also fires when
        /// SelectedIndex is changed from code.
        /// </summary>
        private void tab27EQ_SelectedIndexChanged(object sender, EventArgs e)
        {
            statusFromTo();
            HelpStatus();
        }

    }
}
