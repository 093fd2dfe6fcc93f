/*
 * Recomputes and checks every row of the challan grid lvChallanDetail, writing results back into
 * its cells. For each row it first works out column 22 from the column 6 amount, the row's own
 * amounts in columns 2 to 4 and the figure from getRevisedDeducted; for non-AddNew rows it also
 * rewrites the matching rows of LVUnutilisedChallan. It then totals the deductee records from
 * objClassData.GetParty() that match the row into columns 17 to 20, 23 and 24. Last, it runs field
 * checks whose failures turn the cell red and are reported through objMainPage.AddErrorInList. The
 * financial year and deductor type from the global deductor details decide which checks apply, and
 * values normalised here stay in the grids after the call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FormResizer;
using BrasatiaDownload;

using System.Data.OleDb;
using unvell.ReoGrid;
using System.Linq;
using RevisedReturn.BLL;
using BrasatiaDownload.Ext;
namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27 : System.Windows.Forms.Form
    {
        void Validation_YTDAmount()
        {
            // Both values come from the first deductor record only, so that list must have at
            // least one entry. FinYear is parsed with Convert.ToInt32 at each use, so it must be
            // an integer string such as "2012".
            string FinYear = A.GlobalData.Data.ObservDeductordetails[0].FFinYear;
            string DeducteeType = A.GlobalData.Data.ObservDeductordetails[0].DeductorType;
            // Each pass handles one row in three stages: column 22, then deductee totals, then
            // field checks.
            for (int i = 0; i < lvChallanDetail.Items.Count; i++)
            {
                #region Variable Declaration
                // These accumulators are declared inside the loop, so each row's totals start from
                // zero and never carry over from the row before.
                double TotalDeducteeCount = 0;
                double TotalDeducteeAmt = 0;
                double SurchargeAmt = 0;
                double CessAmt = 0;
                double TaxDeposited = 0;
                double TaxDeposited27Q = 0;
                double ExpTotalAmt = 0;
                double ExpAmt27Q = 0;
                double TDSAmt27Q = 0;
                #endregion

                // A positive column 6 means column 22 is worked out from deductee amounts. Zero or
                // less only copies or clears values in the else branch below.
                if (Convert.ToDouble(lvChallanDetail.Items[i].SubItems[6].Text) > 0)
                {
                    // When this check fails, column 22 is set to 0.00 for the row.
                    if (CheckAddModifyDeductee(Class_Util.ConvertDecimal(lvChallanDetail.Items[i].SubItems[0].Text), objClassData) == true)
                    {
                        // Column 0 is read here with ConvertInt but with ConvertDecimal on the line
                        // above. A non-integer value passes that check and reads as 0 here.
                        ExpAmt27Q = getRevisedDeducted(Class_Util.ConvertInt(lvChallanDetail.Items[i].SubItems[0].Text));
                        // Columns 2, 3 and 4 are also the amounts the deductee query below
                        // compares as text.
                        ExpTotalAmt = Convert.ToDouble(lvChallanDetail.Items[i].SubItems[2].Text) +
                                       Convert.ToDouble(lvChallanDetail.Items[i].SubItems[3].Text) +
                                       Convert.ToDouble(lvChallanDetail.Items[i].SubItems[4].Text);
                        TDSAmt27Q = Convert.ToDouble(lvChallanDetail.Items[i].SubItems[6].Text);
                        // Used only in the non-AddNew branch.
                        double deducted = ExpAmt27Q - ExpTotalAmt;
                        // Rows marked AddNew in column 31 get the shortfall rule. All other rows
                        // take the else branch, which also updates the unutilised challan list.
                        if (lvChallanDetail.Items[i].SubItems[31].Text == "AddNew")
                        {
                            // When the row's own total covers ExpAmt27Q, column 22 is the full
                            // column 6 amount. For example, ExpTotalAmt 900, ExpAmt27Q 800 and
                            // TDSAmt27Q 1000 give 1000.00.
                            if (ExpTotalAmt >= ExpAmt27Q)
                            {
                                lvChallanDetail.Items[i].SubItems[22].Text = TDSAmt27Q.ToString("0.00");
                            }
                            else if (ExpTotalAmt <= ExpAmt27Q)
                            {

                                // Otherwise the shortfall is taken off column 6. For example,
                                // TDSAmt27Q 1000, ExpAmt27Q 800 and ExpTotalAmt 500 give a
                                // shortfall of 300 and a column 22 value of 700.00.
                                double Totaltax = (ExpAmt27Q - ExpTotalAmt);

                                if (ExpAmt27Q == ExpTotalAmt)
                                {
                                    Totaltax = TDSAmt27Q;
                                }
                                else
                                {
                                    Totaltax = TDSAmt27Q - Totaltax;
                                }

                                if (Convert.ToInt32(FinYear) > 2011 && Convert.ToInt32(FinYear) < 2013)
                                {
                                    lvChallanDetail.Items[i].SubItems[22].Text = Totaltax.ToString("0.00");
                                }
                                else
                                {
                                    lvChallanDetail.Items[i].SubItems[22].Text = Totaltax.ToString("0.00");

                                }
                                // A shortfall larger than column 6 leaves a negative figure:
                                // TDSAmt27Q 200 with a shortfall of 300 gives -100.00. The row
                                // number passed to the error list is 1-based.
                                if (Totaltax < 0)
                                {
                                    // A single subitem's BackColor only shows when
                                    // UseItemStyleForSubItems is false; while it is true, every
                                    // subitem is drawn with the item's style. Each red mark below
                                    // sets it for the same reason.
                                    lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                    lvChallanDetail.Items[i].SubItems[22].BackColor = Color.Red;
                                    objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "Selected minus(-) amount. Please correct it in AddNew.", "01 or 03");
                                }
                            }
                        }
                        else
                        {
                            // Non-AddNew rows are recomputed only when the unutilised list has
                            // rows. With that list empty, column 22 keeps its old text.
                            if (LVUnutilisedChallan.Items.Count > 0)
                            {
                                // BeginUpdate and EndUpdate hold back repainting while cells
                                // change.
                                lvChallanDetail.BeginUpdate();


                                // Because deducted is ExpAmt27Q - ExpTotalAmt, this equals
                                // TDSAmt27Q - ExpAmt27Q + ExpTotalAmt. With 1000, 800 and 900 it
                                // writes 1100.00, where an AddNew row with the same numbers would
                                // get 1000.00.
                                lvChallanDetail.Items[i].SubItems[22].Text = String.Format("{0:0.00}", (TDSAmt27Q - deducted));


                                // The redraw range is taken from lvChallanDetail's own item count.
                                lvChallanDetail.RedrawItems(0, lvChallanDetail.Items.Count - 1, false);
                                lvChallanDetail.EndUpdate();
                                lvChallanDetail.Refresh();

                                LVUnutilisedChallan.BeginUpdate();
                                // Every unutilised row whose trimmed challan number equals this
                                // row's is updated, so duplicate entries all receive the same
                                // values.
                                for (int Count = 0; Count < LVUnutilisedChallan.Items.Count; Count++)
                                {
                                    //Challan No
                                    if ((LVUnutilisedChallan.Items[Count].SubItems[0].Text).Trim() == (lvChallanDetail.Items[i].SubItems[0].Text).Trim())
                                    {
                                        // Column 3 gets the getRevisedDeducted amount, and column
                                        // 4 gets the rest of column 6. For example, 1000 and 800
                                        // give 800.00 and 200.00, and column 4 goes negative when
                                        // ExpAmt27Q exceeds TDSAmt27Q.
                                        LVUnutilisedChallan.Items[Count].SubItems[3].Text = ExpAmt27Q.ToString("0.00");

                                        LVUnutilisedChallan.Items[Count].SubItems[4].Text = String.Format("{0:0.00}", (TDSAmt27Q - ExpAmt27Q));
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
                        lvChallanDetail.Items[i].SubItems[22].Text = "0.00";
                    }
                }
                else
                {

                    // The range check passes only for 2012. In that year column 22 takes column
                    // 6's text only when column 22 already holds a positive amount, and otherwise
                    // becomes 0.00. In any other year both branches copy column 6.
                    if (Convert.ToInt32(FinYear) > 2011 && Convert.ToInt32(FinYear) < 2013)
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

                #region Validation Of Deductee

                // Records are matched by challan number as an integer, and by date and amounts
                // compared as text. A record counts only when its date in dd/MM/yyyy and the
                // ToString of each amount give exactly the grid's text, so a stored amount whose
                // ToString is "500" does not match a cell showing 500.00.
                var UtilisedDetails = from DecuteeInfo in objClassData.GetParty()
                                      where DecuteeInfo.taxdepno == Class_Util.ConvertInt(lvChallanDetail.Items[i].SubItems[0].Text) &&
                                      DecuteeInfo.DteOfDeduction.ToString("dd/MM/yyyy") == lvChallanDetail.Items[i].SubItems[21].Text &&
                                      DecuteeInfo.RateAmount.ToString() == lvChallanDetail.Items[i].SubItems[2].Text &&
                                      DecuteeInfo.SurchargeAmount.ToString() == lvChallanDetail.Items[i].SubItems[3].Text &&
                                      DecuteeInfo.CessAmount.ToString() == lvChallanDetail.Items[i].SubItems[4].Text
                                      select DecuteeInfo;
                // Each matching record adds one to the count and its amounts to the sums. With no
                // match, all six columns below are written as zero.
                foreach (var data in UtilisedDetails)
                {
                    TotalDeducteeCount += 1;
                    TotalDeducteeAmt += Class_Util.ConvertDouble(data.RateAmount.ToString());
                    SurchargeAmt += Class_Util.ConvertDouble(data.SurchargeAmount.ToString());
                    CessAmt += Class_Util.ConvertDouble(data.CessAmount.ToString());
                    TaxDeposited27Q += Class_Util.ConvertDouble(data.TotalAmountOfTaxDeducted.ToString());
                    TaxDeposited += Class_Util.ConvertDouble(data.AmountPaid.ToString());
                }
                lvChallanDetail.Items[i].SubItems[17].Text = TotalDeducteeCount.ToString();
                lvChallanDetail.Items[i].SubItems[18].Text = TotalDeducteeAmt.ToString("0.00");
                lvChallanDetail.Items[i].SubItems[19].Text = SurchargeAmt.ToString("0.00");
                lvChallanDetail.Items[i].SubItems[20].Text = CessAmt.ToString("0.00");
                lvChallanDetail.Items[i].SubItems[23].Text = TaxDeposited27Q.ToString("0.00");
                lvChallanDetail.Items[i].SubItems[24].Text = TaxDeposited.ToString("0.00");

                // An empty or "0" challan number is flagged here. The earlier reads of column 0
                // take an empty value as 0, so it reaches this check.
                if (lvChallanDetail.Items[i].SubItems[0].Text == "" || lvChallanDetail.Items[i].SubItems[0].Text == "0")
                {
                    lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                    lvChallanDetail.Items[i].SubItems[0].BackColor = Color.Red;
                    objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "Invalid Challan or Minimum no.", "0");
                }

                // The section check on column 1 applies only to years before 2013.
                if (Convert.ToInt32(FinYear) < 2013)
                {
                    if (Class_Util.CheckSection27(lvChallanDetail.Items[i].SubItems[1].Text) == false)
                    {
                        lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                        lvChallanDetail.Items[i].SubItems[1].BackColor = Color.Red;
                        objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "Invalid Section for this financial year", "");
                    }
                }

                // Column 9 is normalised whatever column 8 holds: a Normal row has it cleared, and
                // any other row gets "0" when it is blank.
                if (lvChallanDetail.Items[i].SubItems[12].Text == "Normal")
                {
                    lvChallanDetail.Items[i].SubItems[9].Text = "";
                }
                else
                {
                    if (lvChallanDetail.Items[i].SubItems[9].Text == "")
                    {
                        lvChallanDetail.Items[i].SubItems[9].Text = "0";
                    }
                }

                // The checks below run only when column 8 is positive.
                if (Class_Util.ConvertDouble(lvChallanDetail.Items[i].SubItems[8].Text) > 0)
                {
                    if (lvChallanDetail.Items[i].SubItems[12].Text == "Normal")
                    {
                        // For Normal rows the BSR code is checked only on AddNew rows after 2009;
                        // Normal rows not marked AddNew get no BSR check. A blank code or one
                        // longer than 7 characters is flagged, both with the same message, and a
                        // shorter non-empty code passes.
                        if (lvChallanDetail.Items[i].SubItems[31].Text == "AddNew")
                        {
                            if (lvChallanDetail.Items[i].SubItems[10].Text == "")
                            {
                                if (Convert.ToInt32(FinYear) > 2009)
                                {
                                    lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                    lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                                    objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "BSR Code is Blank", "7 digit no");
                                }
                            }
                            else if (lvChallanDetail.Items[i].SubItems[10].Text.Length > 7)
                            {
                                if (Convert.ToInt32(FinYear) > 2009)
                                {
                                    lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                    lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                                    objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "BSR Code is Blank", "7 digit no");
                                }
                            }
                        }
                    }
                    else
                    {

                        // For any column 12 value other than Normal, the same BSR rule applies in
                        // every year.
                        if (lvChallanDetail.Items[i].SubItems[10].Text == "")
                        {
                            lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                            objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "BSR Code is Blank", "7 digit no");
                        }
                        else if (lvChallanDetail.Items[i].SubItems[10].Text.Length > 7)
                        {
                            lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            lvChallanDetail.Items[i].SubItems[10].BackColor = Color.Red;
                            objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "BSR Code is Blank", "7 digit no");
                        }
                    }
                    // For deductor types other than C and F, a Normal value in column 12 is
                    // reported. For C or F, nothing is reported here.
                    if (DeducteeType == "C" || DeducteeType == "F")
                    {
                        if (lvChallanDetail.Items[i].SubItems[12].Text == "270")
                        {

                        }
                    }
                    else if (DeducteeType != "C" && DeducteeType != "F")
                    {
                        if (lvChallanDetail.Items[i].SubItems[12].Text == "Normal")
                        {
                            lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            lvChallanDetail.Items[i].SubItems[12].BackColor = Color.Red;
                            objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "Interest cant be Normal.", "");
                        }
                    }

                    // For "270" rows an empty column 13 is always reported, with a different
                    // message depending on whether column 14 is filled. For other values, only
                    // both columns blank is reported, and only after 2009.
                    if (lvChallanDetail.Items[i].SubItems[12].Text == "270")
                    {
                        if (lvChallanDetail.Items[i].SubItems[14].Text != "" && lvChallanDetail.Items[i].SubItems[13].Text == "")
                        {
                            lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            lvChallanDetail.Items[i].SubItems[14].BackColor = Color.Red;
                            objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "Sec20 (Concealment) is 1 so Sec21 (Concealed) Should Be Blank.", "");
                        }
                        else if (lvChallanDetail.Items[i].SubItems[14].Text == "" && lvChallanDetail.Items[i].SubItems[13].Text == "")
                        {
                            lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            lvChallanDetail.Items[i].SubItems[14].BackColor = Color.Red;
                            objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "Sec20 (Concealment) and Sec21 (Cconcealed) cant be Blank.", "");
                        }
                    }
                    else
                    {
                        if (Convert.ToInt32(FinYear) > 2009)
                        {
                            if (lvChallanDetail.Items[i].SubItems[14].Text == "" && lvChallanDetail.Items[i].SubItems[13].Text == "")
                            {
                                lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                                lvChallanDetail.Items[i].SubItems[14].BackColor = Color.Red;
                                objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "Sec20 (Concealment) is 1 so Sec21 (Concealed) Should Be Blank.", "");
                            }
                        }
                        else
                        {

                        }
                    }
                }
                // From 2013 on, non-Normal rows need column 16 to be 01 or 03. Blank or "0" is
                // rewritten to "01" without an error, and any other value is flagged.
                if (Convert.ToInt32(FinYear) > 2012)
                {
                    if (lvChallanDetail.Items[i].SubItems[12].Text != "Normal")
                    {
                        if (lvChallanDetail.Items[i].SubItems[16].Text == "")
                        {
                            lvChallanDetail.Items[i].SubItems[16].Text = "01";
                        }
                        else if (lvChallanDetail.Items[i].SubItems[16].Text == "0")
                        {
                            lvChallanDetail.Items[i].SubItems[16].Text = "01";
                        }
                        else if (lvChallanDetail.Items[i].SubItems[16].Text != "01" && lvChallanDetail.Items[i].SubItems[16].Text != "03")
                        {
                            lvChallanDetail.Items[i].UseItemStyleForSubItems = false;
                            lvChallanDetail.Items[i].SubItems[16].BackColor = Color.Red;
                            objMainPage.AddErrorInList("Error", (i + 1), lvChallanDetail.Items[i].SubItems[0].Text, "Invalid Type of Interest Calculation.", "01 or 03");
                        }
                    }
                }

                #endregion
            }
        }
    }
}
