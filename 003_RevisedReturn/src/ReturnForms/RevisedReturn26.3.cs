/*
 * Re-checks every row of the challan list view in place. For each challan it recomputes the amount
 * in column 22 from the deducted amounts and a revised total, and refreshes the deductee count and
 * tax totals from the party records that share the challan ID. It then validates the section,
 * challan number, transfer voucher, transfer code and minor head columns. Cells are reached only
 * through fixed sub-item indexes, so the column layouts of lvChallanDetail and LVUnutilisedChallan
 * must match them. Each failing cell is painted red and reported through AddErrorInList with a
 * 1-based row number, the challan ID from column 0, a field label and a message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn26 : Form
    {
        #region CutomMethod

        /// <summary>
        /// Requires ObservDeductordetails to hold at least one entry and every challan row to have
        /// at least 32 sub-items, because index 0 and sub-item indexes up to 31 are read without
        /// checks. Nothing is returned; all results are written back into the two list views and
        /// the error list.
        /// </summary>
        private void ValidateChallanDetail()
        {
            // The finance year is passed to Convert.ToInt32 several times below, so it must hold a
            // whole number or those calls throw FormatException. The deductor type chooses between
            // the corporate and other transfer voucher rules.
            string strFinYear = A.GlobalData.Data.ObservDeductordetails[0].FFinYear;
            string DedType = A.GlobalData.Data.ObservDeductordetails[0].DeductorType;

            for (int i = 0; i < lvChallanDetail.Items.Count; i++)
            {
                // k counts the party records for this row's challan, and n, o, p, q and r sum
                // their rate, surcharge, cess, total tax deducted and amount paid. They are
                // declared inside the loop, so each row starts again from zero.
                double k = 0;
                double n = 0;

                double o = 0;
                double p = 0;

                double q = 0;
                double r = 0;
                if (Convert.ToDouble(lvChallanDetail.Items[i].SubItems[6].Text) > 0)
                {
                    // When this check on the challan ID fails, the else branch below sets column
                    // 22 to "0.00" and no recalculation takes place.
                    if (CheckAddModifyDeductee(Class_Util.ConvertDecimal(lvChallanDetail.Items[i].SubItems[0].Text), c0d84518551fa9cbb436d6f27e4a052c5))
                    {
                        double RevisedAmount = getRevisedDeducted(Class_Util.ConvertInt(lvChallanDetail.Items[i].SubItems[0].Text));

                        
                        // The deducted amount after the change is the sum of columns 2, 3 and 4.
                        // For example, 500 + 80 + 20 gives 600.
                        double DeductedAfterChange = (Convert.ToDouble(lvChallanDetail.Items[i].SubItems[2].Text) + Convert.ToDouble(lvChallanDetail.Items[i].SubItems[3].Text) + Convert.ToDouble(lvChallanDetail.Items[i].SubItems[4].Text));
                        
                        double DeductedBeforeChange = Convert.ToDouble(lvChallanDetail.Items[i].SubItems[6].Text);

                        
                        // For example, a revised amount of 800 and 600 deducted after the change
                        // give a net amount of 200. This value is used only on the path that is
                        // not lower deduction.
                        double RevisedNetAmt = RevisedAmount - DeductedAfterChange;

                        // Lower deduction rows are settled here without touching the unutilised
                        // challan list.
                        if (lvChallanDetail.Items[i].SubItems[31].Text == "LOWERDEDUCTION")
                        {
                            // When the amount after the change covers the revised amount, column
                            // 22 keeps the full amount before the change. For example, with 1000
                            // before, 1000 after and 800 revised, column 22 becomes "1000.00".
                            if (DeductedAfterChange >= RevisedAmount)
                            {
                                lvChallanDetail.Items[i].SubItems[22].Text = DeductedBeforeChange.ToString("0.00");
                            }
                            else if (DeductedAfterChange <= RevisedAmount)
                            {
                                // The shortfall is taken off the amount before the change. For
                                // example, with revised 800, after 600 and before 1000, the
                                // shortfall is 200 and column 22 becomes 800.
                                double lower = RevisedAmount - DeductedAfterChange;
                                if(RevisedAmount == DeductedAfterChange)
                                {
                                    lower = DeductedBeforeChange;//save full amount
                                }
                                else
                                {
                                    lower = DeductedBeforeChange - lower;
                                }
       
                                // 2012 is the only year that meets both bounds. Both branches
                                // write the same value formatted with two decimals.
                                if (Convert.ToInt32(strFinYear) > 2011 && Convert.ToInt32(strFinYear) < 2013)
                                {
                                    lvChallanDetail.Items[i].SubItems[22].Text = lower.ToString("0.00");
                                }
                                else
                                {
                                    lvChallanDetail.Items[i].SubItems[22].Text = lower.ToString("0.00");
                                }

                                // The result goes negative when the shortfall is larger than the
                                // amount before the change. For example, before 100 with a
                                // shortfall of 200 gives -100, which is reported under the label
                                // "Before".
                                if (lower < 0)
                                {
                                    // UseItemStyleForSubItems must be false, or the ListView draws
                                    // every sub-item in the item's own style and the red BackColor
                                    // would not show. Every error block below sets it for the same
                                    // reason.
                                    lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                    lvChallanDetail.Items[i].SubItems[22].BackColor = Color.Red;
                                    c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Before", "Invalid Amount");
                                }
                            }
                        }
                        else
                        {
                            // On this path column 22 changes only when the unutilised challan list
                            // has rows; otherwise it keeps its previous value.
                            if (LVUnutilisedChallan.Items.Count > 0)
                            {
                                lvChallanDetail.BeginUpdate();
                                // Column 22 becomes the amount before the change minus the net
                                // amount. Using the numbers above, 1000 - 200 gives 800.
                                // BeginUpdate and EndUpdate hold back repainting while the cell
                                // changes.
                                lvChallanDetail.Items[i].SubItems[22].Text = (DeductedBeforeChange - RevisedNetAmt).ToString("0.00");
                                lvChallanDetail.RedrawItems(0, lvChallanDetail.Items.Count - 1, false);
                                lvChallanDetail.EndUpdate();
                                lvChallanDetail.Refresh();

                                LVUnutilisedChallan.BeginUpdate();
                                // Rows are matched by the trimmed challan ID, and every matching
                                // row is updated. With revised 800 and before 1000, column 3
                                // becomes 800.00 and column 4 becomes 200.00.
                                for (int j = 0; j < LVUnutilisedChallan.Items.Count; j++)
                                {
                                    if (LVUnutilisedChallan.Items[j].SubItems[0].Text.Trim() == lvChallanDetail.Items[i].SubItems[0].Text.Trim())
                                    {
                                        LVUnutilisedChallan.Items[j].SubItems[3].Text = RevisedAmount.ToString("0.00");
                                        LVUnutilisedChallan.Items[j].SubItems[4].Text = (DeductedBeforeChange - RevisedAmount).ToString("0.00");
                                    }
                                }
                                // The Count > 0 guard above keeps this redraw range non-empty.
                                LVUnutilisedChallan.RedrawItems(0, LVUnutilisedChallan.Items.Count - 1, false);
                                LVUnutilisedChallan.EndUpdate();
                                LVUnutilisedChallan.Refresh();
                            }
                        }
                    }
                    else
                    {
                        // A positive amount that fails the deductee check is reset to zero.
                        lvChallanDetail.Items[i].SubItems[22].Text = "0.00";
                    }
                }
                else
                {
                    // When the amount before the change is not positive, 2012 keeps column 22 only
                    // when it is positive, copying column 6 over it, and otherwise sets "0.00".
                    // Every other year copies column 6 into column 22 in both branches.
                    if (Convert.ToInt32(strFinYear) > 2011 && Convert.ToInt32(strFinYear) < 2013)
                    {
                        if (Convert.ToDouble(lvChallanDetail.Items[i].SubItems[22].Text) > 0)
                        {
                            lvChallanDetail.Items[i].SubItems[22].Text = lvChallanDetail.Items[i].SubItems[6].Text;
                        }
                        else
                        {
                            lvChallanDetail.Items[i].SubItems[22].Text = "0.00";
                        }
                    }
                    else
                    {
                        if (Convert.ToDouble(lvChallanDetail.Items[i].SubItems[22].Text) > 0)
                        {
                            lvChallanDetail.Items[i].SubItems[22].Text = lvChallanDetail.Items[i].SubItems[6].Text;
                        }
                        else
                        {
                            lvChallanDetail.Items[i].SubItems[22].Text = lvChallanDetail.Items[i].SubItems[6].Text;
                        }
                    }
                }

                // The deductee totals are recounted for every row, including rows that were
                // skipped above. Party records are matched by the integer challan ID; a blank or
                // "[Empty]" ID reads as 0 and is flagged by the error check below.
                IEnumerable<mstParty> party = c0d84518551fa9cbb436d6f27e4a052c5.GetParty().Where(c => c.taxdepno == Class_Util.ConvertInt(lvChallanDetail.Items[i].SubItems[0].Text));
                // If no party record carries this challan ID, the count is written as 0 and all
                // five totals as 0.00.
                foreach (mstParty l1 in party)
                {
                    k++;
                    n += Class_Util.ConvertDouble(l1.RateAmount.ToString());
                    o += Class_Util.ConvertDouble(l1.SurchargeAmount.ToString());
                    p += Class_Util.ConvertDouble(l1.CessAmount.ToString());
                    q += Class_Util.ConvertDouble(l1.TotalAmountOfTaxDeducted.ToString());
                    r += Class_Util.ConvertDouble(l1.AmountPaid.ToString());
                }

                lvChallanDetail.Items[i].SubItems[17].Text = k.ToString();//No of Deductee
                
                lvChallanDetail.Items[i].SubItems[18].Text = n.ToString("0.00");//Rate Aamount
                lvChallanDetail.Items[i].SubItems[19].Text = o.ToString("0.00");//Surcharge amount
                lvChallanDetail.Items[i].SubItems[20].Text = p.ToString("0.00");//Cess amount
                lvChallanDetail.Items[i].SubItems[23].Text = q.ToString("0.00");//TotalAmountOfTaxDeducted
                lvChallanDetail.Items[i].SubItems[24].Text = r.ToString("0.00");//AmountPaid

                #region Error List
                // Column 0 is read as 0 earlier in the loop when it is empty, so an empty ID
                // reaches this check.
                if (lvChallanDetail.Items[i].SubItems[0].Text == "" || lvChallanDetail.Items[i].SubItems[0].Text == "[Empty]")
                {
                    lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                    lvChallanDetail.Items[i].SubItems[0].BackColor = Color.Red;
                    c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Section", "[Empty]");
                }

                // The section code in column 1 is validated only for finance years before 2013.
                if (Convert.ToInt32(strFinYear) < 2013)
                {
                    if (!(Class_Util.CheckSection(lvChallanDetail.Items[i].SubItems[1].Text)))
                    {
                        lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                        lvChallanDetail.Items[i].SubItems[1].BackColor = Color.Red;
                        c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Section", "Invalid Data");
                    }
                }
               
                // A "Not Applicable" transfer code clears column 9. Any other transfer code turns
                // an empty column 9 into the "[Empty]" marker, so a blank cell never stays blank.
                if (lvChallanDetail.Items[i].SubItems[12].Text == "Not Applicable")
                {
                    lvChallanDetail.Items[i].SubItems[9].Text = "";
                }
                else
                {
                    if (lvChallanDetail.Items[i].SubItems[9].Text == "")
                    {
                        lvChallanDetail.Items[i].SubItems[9].Text = "[Empty]";
                    }
                }

                // Every check from here down to the end of this block runs only when column 8
                // holds a positive amount.
                if (Class_Util.ConvertDouble(lvChallanDetail.Items[i].SubItems[8].Text) > 0)
                {
                    if (lvChallanDetail.Items[i].SubItems[12].Text == "Not Applicable")
                    {
                        // With a "Not Applicable" transfer code, only lower deduction rows have
                        // their challan number in column 10 checked, and only for finance years
                        // after 2009.
                        if (lvChallanDetail.Items[i].SubItems[31].Text == "LOWERDEDUCTION")
                        {
                            if (lvChallanDetail.Items[i].SubItems[10].Text == "")
                            {
                                if (Convert.ToInt32(strFinYear) > 2009)
                                {
                                    lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                    lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                                    c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "C. Challan No", "Invalid Data");
                                }
                            }
                            else
                            {
                                // A challan number of up to 7 characters passes; "12345678" is
                                // flagged.
                                if (lvChallanDetail.Items[i].SubItems[10].Text.Length > 7)
                                {
                                    if (Convert.ToInt32(strFinYear) > 2009)
                                    {
                                        lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                        lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                                        c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "C. Challan No", "Invalid Data");
                                    }
                                } 
                            }
                        }
                    }
                    else
                    {
                        // With any other transfer code, the challan number must be exactly 7
                        // characters long. "123456" and an empty value are both flagged.
                        if (lvChallanDetail.Items[i].SubItems[10].Text == "")
                        {
                            lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                            c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "C. Challan No", "Invalid Data");
                        }
                        else if (lvChallanDetail.Items[i].SubItems[10].Text.Length != 7)
                        {
                            lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                            c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "C. Challan No", "Invalid Data");
                        }
                    }

                    if (DedType == "D4011CUP" || DedType == "D4014CUP")//For Corporate
                    {
                        // For these two deductor types the row is flagged, on column 14, only when
                        // both voucher columns 13 and 14 are empty.
                        if (lvChallanDetail.Items[i].SubItems[14].Text == "" && lvChallanDetail.Items[i].SubItems[13].Text == "")
                        {
                            lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            lvChallanDetail.Items[i].SubItems[14].BackColor = Color.Red;
                            c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "C. Transfer Voucher No", "Invalid Data");
                          
                        }
                        else
                        {
                            if (lvChallanDetail.Items[i].SubItems[13].Text == null && lvChallanDetail.Items[i].SubItems[14].Text == "")
                            {
                                lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                lvChallanDetail.Items[i].SubItems[13].BackColor = Color.Red;
                                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "C. Transfer Voucher No", "Invalid Data");
                            
                            }
                        }
                    }
                    else
                    {
                        if (Class_Util.ConvertDouble(lvChallanDetail.Items[i].SubItems[8].Text) > 0)
                        {
                            // For other deductor types an empty pair is flagged on column 13.
                            if (lvChallanDetail.Items[i].SubItems[13].Text == "" && lvChallanDetail.Items[i].SubItems[14].Text == "")
                            {
                                lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                lvChallanDetail.Items[i].SubItems[13].BackColor = Color.Red;
                                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "C. Transfer Voucher No", "Invalid Data");
                              
                            }
                            else
                            {
                                // For other deductor types column 14 must stay empty and column 13
                                // may hold at most 5 characters. "123456", or any text in column
                                // 14, is reported as invalid.
                                if (lvChallanDetail.Items[i].SubItems[13].Text.Length > 5 || lvChallanDetail.Items[i].SubItems[14].Text.Length > 0)
                                {
                                    lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                    lvChallanDetail.Items[i].SubItems[13].BackColor = Color.Red;
                                    c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "C. Transfer Voucher No", "Invalid Data");
                                }
                            }
                        }
                    }

                    if (DedType == "D4011CUP" || DedType == "D4014CUP")//For Corporate
                    {
                        if (lvChallanDetail.Items[i].SubItems[12].Text == "0")
                        {
                          
                        }
                    }
                    else
                    {
                        // For deductor types other than these two, the transfer code in column 12
                        // must be filled in and must not be "Not Applicable".
                        if (DedType != "D4011CUP" && DedType != "D4014CUP")
                        {
                            if (lvChallanDetail.Items[i].SubItems[12].Text == "")
                            {
                                lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                lvChallanDetail.Items[i].SubItems[12].BackColor = Color.Red;
                                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Transfer Code", "Invalid Data");
                            
                            }
                            else if (lvChallanDetail.Items[i].SubItems[12].Text == "Not Applicable")
                            {
                                lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                lvChallanDetail.Items[i].SubItems[12].BackColor = Color.Red;
                                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Transfer Code", "Invalid Data");
                               
                            }
                        }
                    }
                }

                // From finance year 2013, every row whose transfer code is not "Not Applicable"
                // must carry minor head 200 or 400 in column 16 (GetChallanData26Q reads it as a number). This check does not depend on column
                // 8.
                if (Convert.ToInt32(strFinYear) > 2012)
                {
                    if (lvChallanDetail.Items[i].SubItems[12].Text != "Not Applicable")
                    {
                        // The comparison is on the exact text, so values such as " 200" or "200.0"
                        // are flagged as well.
                        if (lvChallanDetail.Items[i].SubItems[16].Text != "200" && lvChallanDetail.Items[i].SubItems[16].Text != "400")
                        {
                            lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            lvChallanDetail.Items[i].SubItems[16].BackColor = Color.Red;
                            c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList("Validation", i + 1, lvChallanDetail.Items[i].SubItems[0].Text, "Collector Code", "Invalid Amount");
                        }
                    }
                }

                // Column 21 keeps its value only on rows marked "ADD" in column 29; every other
                // row is set to "0.00".
                if (lvChallanDetail.Items[i].SubItems[29].Text != "ADD")
                {
                    lvChallanDetail.Items[i].SubItems[21].Text = "0.00";
                }
                #endregion
            }
        }
        #endregion
    }
}
