/*
 * Recalculates and validates every row of the challan list view, walking the rows in order. For a
 * row with a positive amount in column 5 that passes CheckAddModifyDeductee, it compares the
 * deducted total from getRevisedDeducted with the sum of columns 1 to 3 and writes a balance to
 * column 21; for rows whose column 30 is not constraint.strcustom, it instead updates the matching
 * rows of LVUnutilisedChallan. It then totals the deductee records that DeducteeFilter selects for
 * the row into the summary columns. Finally it checks columns 0, 9, 11, 13 and 15 against rules
 * that depend on the financial year. Each failed check paints the cell red and records an error
 * through objMp.AddErrorInList.
 */
using System; 
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml.XPath;
using RevisedReturn.BLL;
using System.Ext;

using Ionic.Zip;
using RevisedReturn.ReturnForms;
using FormResizer;

using unvell.ReoGrid;
using unvell.ReoGrid.Action;


namespace RevisedReturn.ReturnForms
{
    // <summary> 
    // Defines methods and properties to display and modify informaiton about Revised person.
    // </summary> 

    public partial class RevisedReturn24 : System.Windows.Forms.Form
    {
        #region Checking Content
        // <summary>
        // Assigning Error Values and Color According to Validation
        // </summary> 

    
        void DeductionDate()
        {
            // Running totals for one challan row; the per-row ones are cleared again at the top of
            // each pass of the loop.
            double rtAmt = 0; double srchrg = 0; double neCba = 0; double totamt = 0; double amtPaid = 0; double deduction = 0; double amt = 0; double count = 0; double totChallan = 0;
            // Both values come from the first deductor details entry, and these lines run before
            // the try block, so an exception here reaches the caller instead of the log. The year
            // string is later parsed to an integer for every year-dependent rule below.
            string fy = Form24Ens.ObservDeductordetails[0].FFinYear;
            string dtype = Form24Ens.ObservDeductordetails[0].DeductorType;
            try
            {
                for (int iNo = 0; iNo < lvChallanDetail.Items.Count; iNo++)
                {
                    // Resetting here keeps one row's deductee totals from carrying into the next
                    // row; deduction and totChallan are not reset but are overwritten before each
                    // use.
                    rtAmt = 0; srchrg = 0; neCba = 0; count = 0; totamt = 0; amtPaid = 0; amt = 0;
                    if (Convert.ToDouble(lvChallanDetail.Items[iNo].SubItems[5].Text) > 0)
                    {
                        // The challan number in column 0 is parsed as a decimal here, but as an
                        // Int32 on the next line, so a non-integer value would pass this call and
                        // then throw.
                        if (CheckAddModifyDeductee(Convert.ToDecimal(lvChallanDetail.Items[iNo].SubItems[0].Text), objField))
                        {
                            deduction = getRevisedDeducted(Convert.ToInt32(lvChallanDetail.Items[iNo].SubItems[0].Text));
                            // Worked example: columns 1, 2 and 3 holding 500, 50 and 50 give amt =
                            // 600, which is compared with the revised deducted amount.
                            amt = Convert.ToDouble(lvChallanDetail.Items[iNo].SubItems[1].Text) + Convert.ToDouble(lvChallanDetail.Items[iNo].SubItems[2].Text) + Convert.ToDouble(lvChallanDetail.Items[iNo].SubItems[3].Text);
                            totChallan = Convert.ToDouble(lvChallanDetail.Items[iNo].SubItems[5].Text);
                            // Rows marked constraint.strcustom get their balance computed directly
                            // in column 21; all other rows also push the figures into the
                            // unutilised challan list.
                            if (lvChallanDetail.Items[iNo].SubItems[30].Text == constraint.strcustom )
                            {
                                if (amt >= deduction)
                                {
                                    // When the challan's own components cover the deduction, the
                                    // full challan total from column 5 is kept as the balance.
                                    lvChallanDetail.Items[iNo].SubItems[21].Text = totChallan.ToString(constraint.strformatdate);
                                }
                                else if (amt <= deduction)
                                {
                                    // Worked example: deduction 1000 and amt 600 give a shortfall
                                    // of 400; with totChallan 800 the balance becomes 800 - 400 =
                                    // 400, while with totChallan 300 it becomes -100 and is
                                    // flagged below.
                                    double dAmt = deduction - amt;
                                    if (deduction == amt)
                                        dAmt = totChallan;
                                    else
                                        dAmt = totChallan - dAmt;

                                    // Both branches write the same text; the year test only
                                    // selects between them.
                                    if (Convert.ToInt32(fy) > 2011 && Convert.ToInt32(fy) < 2013)
                                    {
                                        lvChallanDetail.Items[iNo].SubItems[21].Text = dAmt.ToString(constraint.strformatdate);
                                    }
                                    else
                                    {
                                        lvChallanDetail.Items[iNo].SubItems[21].Text = dAmt.ToString(constraint.strformatdate);
                                    }
           

                                    // A negative balance means the deductees claim more than the
                                    // challan holds, so the cell is marked and an error is logged
                                    // against the challan number.
                                    if (dAmt < 0)                                   
                                    {
                                        // Setting UseItemStyleForSubItems to false is required in
                                        // WinForms for a single sub-item's BackColor to show
                                        // instead of the item's style.
                                        lvChallanDetail.Items[iNo].UseItemStyleForSubItems = false;
                                        lvChallanDetail.Items[iNo].SubItems[21].BackColor = Color.Red;
                                        objMp.AddErrorInList(constraint.strTypevalue, (iNo + 1), lvChallanDetail.Items[iNo].SubItems[0].Text, constraint.strInvaliddeduc,constraint.strminus);
                                    }
                                }
                            }
                            else
                            {
                                // Nothing is written for non-custom rows when the unutilised list
                                // is empty, so column 21 keeps its previous text in that case.
                                if (LVUnutilisedChallan.Items.Count > 0)
                                {
                                    // BeginUpdate and EndUpdate suspend repainting while the cell
                                    // is changed, and Refresh redraws the control afterwards.
                                    lvChallanDetail.BeginUpdate();
                                    // Worked example: a challan total of 5000 with 3200 deducted
                                    // leaves 1800 as the balance here and in column 4 of the
                                    // matching unutilised row.
                                    lvChallanDetail.Items[iNo].SubItems[21].Text = (totChallan - deduction).ToString(constraint.strformatdate);
                                    lvChallanDetail.RedrawItems(0, LVUnutilisedChallan.Items.Count - 1, false);
                                    lvChallanDetail.EndUpdate();
                                    lvChallanDetail.Refresh();
                        
                                    LVUnutilisedChallan.BeginUpdate();
                                    for (int i = 0; i < LVUnutilisedChallan.Items.Count; i++)
                                    {
                                        // Rows are matched on trimmed column 0 text, and every
                                        // matching row is updated, not just the first.
                                        if (LVUnutilisedChallan.Items[i].SubItems[0].Text.Trim() == lvChallanDetail.Items[iNo].SubItems[0].Text.Trim())
                                        {
                                            LVUnutilisedChallan.Items[i].SubItems[3].Text = deduction.ToString(constraint.strformatdate);
                                            LVUnutilisedChallan.Items[i].SubItems[4].Text = (totChallan - deduction).ToString(constraint.strformatdate);
                                        }
                                    }
                                    LVUnutilisedChallan.RedrawItems(0, LVUnutilisedChallan.Items.Count - 1, false);
                                    LVUnutilisedChallan.EndUpdate();
                                    LVUnutilisedChallan.Refresh();
                                }
                            }
                        }
                        else
                        {
                            // Rows rejected by CheckAddModifyDeductee get the format string itself
                            // as their column 21 text rather than a computed balance.
                            lvChallanDetail.Items[iNo].SubItems[21].Text = constraint.strformatdate;
                        }
                    }
             
                    // amt summary
                    var model = from c in objField.GetParty() where DeducteeFilter(c, iNo + 1) select c;
                    // This totalling runs for every row, including rows whose column 5 amount is
                    // not positive; DeducteeFilter receives the 1-based row number.
                    foreach (var party in model)
                    {
                        count += 1;
                        // Each amount is converted through its string form by
                        // Class_Util.ConvertDouble before being added.
                        rtAmt += Class_Util.ConvertDouble(party.RateAmount.ToString());
                        srchrg += Class_Util.ConvertDouble(party.SurchargeAmount.ToString());
                        neCba += Class_Util.ConvertDouble(party.CessAmount.ToString());
                        totamt += Class_Util.ConvertDouble(party.TotalAmountOfTaxDeducted.ToString());
                        amtPaid += Class_Util.ConvertDouble(party.AmountPaid.ToString());
                    }

                    // The deductee count and the five totals go into summary columns 16 to 19, 22
                    // and 23.
                    lvChallanDetail.Items[iNo].SubItems[16].Text = count.ToString();
                    lvChallanDetail.Items[iNo].SubItems[17].Text = rtAmt.ToString(constraint.strformatdate);
                    lvChallanDetail.Items[iNo].SubItems[18].Text = srchrg.ToString(constraint.strformatdate);
                    lvChallanDetail.Items[iNo].SubItems[19].Text = neCba.ToString(constraint.strformatdate);
                    lvChallanDetail.Items[iNo].SubItems[22].Text = totamt.ToString(constraint.strformatdate);
                    lvChallanDetail.Items[iNo].SubItems[23].Text = amtPaid.ToString(constraint.strformatdate);

                    // An empty or zero challan number in column 0 is always reported, whatever the
                    // amounts are.
                    if ((lvChallanDetail.Items[iNo].SubItems[0].Text == "") || (lvChallanDetail.Items[iNo].SubItems[0].Text == constraint.strzero))
                    {
                        lvChallanDetail.Items[iNo].UseItemStyleForSubItems = false;
                        lvChallanDetail.Items[iNo].SubItems[0].BackColor = Color.Red;
                        objMp.AddErrorInList(constraint.strTypevalue, (iNo + 1), lvChallanDetail.Items[iNo].SubItems[0].Text, constraint.strInvalidConsnumber, constraint.strzero);
                    }

                    // The checks on columns 9, 11 and 13 apply only when column 7 holds a positive
                    // amount.
                    if (Class_Util.ConvertDouble(lvChallanDetail.Items[iNo].SubItems[7].Text) > 0)
                    {
                        // This comparison does not uppercase column 11, unlike the account-type
                        // checks further down.
                        if (lvChallanDetail.Items[iNo].SubItems[11].Text == constraint.strgovt)
                        {
                            if (lvChallanDetail.Items[iNo].SubItems[30].Text == constraint.strcustom)
                            {
                                // For government custom rows from years after 2009, column 9 must
                                // be present and exactly seven characters long.
                                if (lvChallanDetail.Items[iNo].SubItems[9].Text == "")
                                {
                                    if (Class_Util.ConvertInt(fy) > 2009)
                                    {
                                        lvChallanDetail.Items[iNo].UseItemStyleForSubItems = false;
                                        lvChallanDetail.Items[iNo].SubItems[9].BackColor = Color.Red;
                                        objMp.AddErrorInList(constraint.strTypevalue, (iNo + 1), lvChallanDetail.Items[iNo].SubItems[0].Text, constraint.mCmD, constraint.strbsrCHNinvalid);
                                    }
                                }
                                else if (lvChallanDetail.Items[iNo].SubItems[9].Text.Length != 7)
                                {
                                    if (Class_Util.ConvertInt(fy) > 2009)
                                    {
                                        lvChallanDetail.Items[iNo].UseItemStyleForSubItems = false;
                                        lvChallanDetail.Items[iNo].SubItems[9].BackColor = Color.Red;
                                        objMp.AddErrorInList(constraint.strTypevalue, (iNo + 1), lvChallanDetail.Items[iNo].SubItems[0].Text, constraint.mCmD, constraint.strbsrCHNinvalid);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For non-government rows, column 9 is required and may be at most
                            // seven characters, in any year.
                            if (lvChallanDetail.Items[iNo].SubItems[9].Text == "")
                            {
                                lvChallanDetail.Items[iNo].UseItemStyleForSubItems = false;
                                lvChallanDetail.Items[iNo].SubItems[9].BackColor = Color.Red;
                                objMp.AddErrorInList(constraint.strTypevalue, (iNo + 1), lvChallanDetail.Items[iNo].SubItems[0].Text, constraint.strchnBsrinvlid, constraint.strbsrCHNinvalid);
                            }
                            else if (lvChallanDetail.Items[iNo].SubItems[9].Text.Length > 7)
                            {
                                lvChallanDetail.Items[iNo].UseItemStyleForSubItems = false;
                                lvChallanDetail.Items[iNo].SubItems[9].BackColor = Color.Red;
                                objMp.AddErrorInList(constraint.strTypevalue, (iNo + 1), lvChallanDetail.Items[iNo].SubItems[0].Text, constraint.strchnBsrinvlid, constraint.strbsrCHNinvalid);
                            }
                        }

                        // After 2009, column 11 must equal constraint.strgovt or
                        // constraint.strbank once uppercased; for earlier years an empty value is
                        // also accepted.
                        if (Class_Util.ConvertInt(fy) > 2009)
                        {
                            if (lvChallanDetail.Items[iNo].SubItems[11].Text.ToUpper() != constraint.strgovt && lvChallanDetail.Items[iNo].SubItems[11].Text.ToUpper() != constraint.strbank)
                            {
                                lvChallanDetail.Items[iNo].UseItemStyleForSubItems = false;
                                lvChallanDetail.Items[iNo].SubItems[11].BackColor = Color.Red;
                                objMp.AddErrorInList(constraint.strTypevalue, (iNo + 1), lvChallanDetail.Items[iNo].SubItems[0].Text, constraint.strAccountType, constraint.straccountInvalid);
                            }
                        }
                        else
                        {
                            if (lvChallanDetail.Items[iNo].SubItems[11].Text.ToUpper() != constraint.strgovt && lvChallanDetail.Items[iNo].SubItems[11].Text.ToUpper() != constraint.strbank && lvChallanDetail.Items[iNo].SubItems[11].Text != "")
                            {
                                lvChallanDetail.Items[iNo].UseItemStyleForSubItems = false;
                                lvChallanDetail.Items[iNo].SubItems[11].BackColor = Color.Red;
                                objMp.AddErrorInList(constraint.strTypevalue, (iNo + 1), lvChallanDetail.Items[iNo].SubItems[0].Text, constraint.strAccountType, constraint.straccountInvalid);
                            }
                        }

                        // On custom rows, column 13 is required for government accounts after 2009
                        // and must be left empty for all other accounts.
                        if (lvChallanDetail.Items[iNo].SubItems[30].Text == constraint.strcustom)
                        {
                            if (lvChallanDetail.Items[iNo].SubItems[11].Text.ToUpper() == constraint.strgovt)
                            {
                                if (lvChallanDetail.Items[iNo].SubItems[13].Text == "")
                                {
                                    if (Class_Util.ConvertInt(fy) > 2009)
                                    {
                                        lvChallanDetail.Items[iNo].UseItemStyleForSubItems = false;
                                        lvChallanDetail.Items[iNo].SubItems[13].BackColor = Color.Red;
                                        objMp.AddErrorInList(constraint.strTypevalue, (iNo + 1), lvChallanDetail.Items[iNo].SubItems[0].Text, constraint.truWri, constraint.strTinreq);
                                    }
                                }
                            }
                            else
                            {
                                if (lvChallanDetail.Items[iNo].SubItems[13].Text != "")
                                {
                                    lvChallanDetail.Items[iNo].UseItemStyleForSubItems = false;
                                    lvChallanDetail.Items[iNo].SubItems[13].BackColor = Color.Red;
                                    objMp.AddErrorInList(constraint.strTypevalue, (iNo + 1), lvChallanDetail.Items[iNo].SubItems[0].Text, constraint.truWri, constraint.strTinreq);
                                }
                            }
                        }

                    }

                    // This rule runs for every row, outside the column 7 check: after 2012, a
                    // non-government row with an empty column 15 is filled with "B", and any value
                    // other than "B" or "O" is flagged.
                    if (Class_Util.ConvertInt(fy) > 2012)
                    {
                        if (lvChallanDetail.Items[iNo].SubItems[11].Text != constraint.strgovt)
                        {
                            if (lvChallanDetail.Items[iNo].SubItems[15].Text == "")
                            {
                                lvChallanDetail.Items[iNo].SubItems[15].Text = "B";
                            }
                            else if (lvChallanDetail.Items[iNo].SubItems[15].Text != "B" && lvChallanDetail.Items[iNo].SubItems[15].Text != "O")
                            {
                                lvChallanDetail.Items[iNo].UseItemStyleForSubItems = false;
                                lvChallanDetail.Items[iNo].SubItems[15].BackColor = Color.Red;
                                objMp.AddErrorInList(constraint.strTypevalue, (iNo + 1), lvChallanDetail.Items[iNo].SubItems[0].Text, constraint.mSmD, constraint.mSsInp);
                            }
                        }
                    }

                    // Rows whose column 28 is not constraint.RZPRecord have column 20 overwritten
                    // with the format string.
                    if (lvChallanDetail.Items[iNo].SubItems[28].Text != constraint.RZPRecord)
                    {
                        lvChallanDetail.Items[iNo].SubItems[20].Text = constraint.strformatdate;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under this method's name and the loop is abandoned;
                // errors already added for earlier rows stay in the list.
                Class_Util.CreateLog(ref ex, constraint.strPop, "DeductionDate");
            }
        }
        #endregion
    }
}
