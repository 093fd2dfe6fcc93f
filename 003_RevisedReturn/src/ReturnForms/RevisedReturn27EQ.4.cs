/*
 * Validates and tallies revised tax-deduction data for a form, reading deductor details from
 * A.GlobalData and rows from the lvCollecteeDetails list view. getRevisedDeducted totals the
 * change in tax deducted across the party records filed under one tax-deposit serial number.
 * Generatebutton_Click walks every list-view row and checks its cells against the deductor's
 * category and financial year. Each failed check turns the cell red and adds an entry to the
 * MainPage1 error list. Some blank cells are filled in rather than flagged.
 */
using System;
using System.Drawing;
using System.IO.Compression;
using System.Media;
using System.Windows.Forms;
using System.Linq;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27EQ : Form
    {
        /// <summary>
        /// Sums two running totals and returns them: org collects the amount changed on updated
        /// parties, rev collects the full amounts of added and deleted ones. For example, an update
        /// from 100 to 150 plus one new party of 200 returns 50 + 200 = 250.
        /// </summary>
        public double getRevisedDeducted(int serialnum)
        {
            double rev = 0, result=0, org = 0;
            // Only parties whose taxdepno equals serialnum are counted, so an unmatched serial
            // returns 0.
            foreach (RevisedReturn.BLL.mstParty recs in from recs in objClass_Data2.GetParty() where recs.taxdepno == serialnum select recs)
            {
                // The flags are tested in this order, so a record with several flags set is
                // counted once, under the first match. A record with none set adds nothing.
                if (recs.IsUpdate == 1)
                {
                    // An update adds only the difference from the last amount, so a lowered amount
                    // makes the total smaller.
                    org += Convert.ToDouble(recs.TotalAmountOfTaxDeducted - recs.LastTotalAmountoftax );
                }
                else if (recs.IsAddNew == 1)
                {
                    rev += Convert.ToDouble(recs.TotalAmountOfTaxDeducted);
                }
                else if (recs.IsDelete == 1)
                {
                    // Deleted parties add TotalAmountoftax, not TotalAmountOfTaxDeducted as the
                    // other branches do.
                    rev += Convert.ToDouble(recs.TotalAmountoftax);
                }
            }

            result = rev + org;
            return result;
        }

        /// <summary>
        /// Checks continue past a failure, so one row can log several errors and have several red
        /// cells.
        /// </summary>
        private void Generatebutton_Click()
        {
      

            // The first deductor entry must exist. sfinyear must be an integer string, because
            // Convert.ToInt32 below throws FormatException otherwise.
            string sfinyear = A.GlobalData.Data.ObservDeductordetails[0].FFinYear;
            string sDeductorCategory = A.GlobalData.Data.ObservDeductordetails[0].DeductorType;
            bool isPosted = false;

            // Lists of more than 50000 rows are posted first. Period must be at least two
            // characters long, or Substring throws.
            if (this.lvCollecteeDetails.Items.Count > 50000)
            {
                isPosted = Class_Util.PostDeducteeDetails(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor, A.GlobalData.Data.ObservDeductordetails[0].Period.Substring(1, 1), MainPage.letMachineName,this.lvCollecteeDetails.Items.Count);
            }

            for (int i = 0; i < this.lvCollecteeDetails.Items.Count; i++)
            {
                // A row whose column 30 is blank is skipped entirely, with no checks and no
                // fill-in.
                if (lvCollecteeDetails.Items[i].SubItems[30].Text != "")
                {
                    if (!objClsMethods.CheckSection27EQ(lvCollecteeDetails.Items[i].SubItems[0].Text))
                    {
                        // Turning UseItemStyleForSubItems off is what lets a single sub-item's
                        // BackColor show; without it the red colour would not appear.
                        lvCollecteeDetails.Items[i].UseItemStyleForSubItems = false;
                        lvCollecteeDetails.Items[i].SubItems[0].BackColor = Color.Red;
                        // Row numbers are reported one-based (i + 1), and the column 0 text is
                        // passed with each error.
                        MainPage1.AddErrorInList("Validations", i + 1, lvCollecteeDetails.Items[i].SubItems[0].Text, ">>In valid Section", "Validations");
                    }

                    if (sDeductorCategory == "Person (other than Individual or HUF)")
                    {
                        if (lvCollecteeDetails.Items[i].SubItems[1].Text == "")
                        {
                            lvCollecteeDetails.Items[i].UseItemStyleForSubItems = false;
                            lvCollecteeDetails.Items[i].SubItems[1].BackColor = Color.Red;
                            MainPage1.AddErrorInList("Validations", i + 1, lvCollecteeDetails.Items[i].SubItems[0].Text, ">>Deductee branch/division should not be blank.", "Validations");
                        }
                    }

                    if (!objClsMethods.CheckPAN(this.lvCollecteeDetails.Items[i].SubItems[2].Text))
                    {
                        lvCollecteeDetails.Items[i].UseItemStyleForSubItems = false;
                        lvCollecteeDetails.Items[i].SubItems[2].BackColor = Color.Red;
                        MainPage1.AddErrorInList("Validations", i + 1, lvCollecteeDetails.Items[i].SubItems[0].Text, ">>Invalid PAN. It should be in the format 'AAAAAAAAAA' or 'AAANNNNAAA'", "Validations");
                    }
                    // A reference number in column 3 is required only when column 2 holds one of
                    // these three placeholder values instead of a PAN.
                    if (lvCollecteeDetails.Items[i].SubItems[2].Text.Trim() == "PANAPPLIED" || lvCollecteeDetails.Items[i].SubItems[2].Text.Trim() == "PANINVALID" || lvCollecteeDetails.Items[i].SubItems[2].Text.Trim() == "PANEXEMPT")
                    {
                        if (lvCollecteeDetails.Items[i].SubItems[3].Text.Trim() == "")
                        {
                            lvCollecteeDetails.Items[i].UseItemStyleForSubItems = false;
                            lvCollecteeDetails.Items[i].SubItems[3].BackColor = Color.Red;
                            MainPage1.AddErrorInList("Validations", i + 1, lvCollecteeDetails.Items[i].SubItems[0].Text, ">> reference No should not be blank", "Validations");
                        }
                    }

                    if (lvCollecteeDetails.Items[i].SubItems[4].Text == "")
                    {
                        lvCollecteeDetails.Items[i].UseItemStyleForSubItems = false;
                        lvCollecteeDetails.Items[i].SubItems[4].BackColor = Color.Red;
                        MainPage1.AddErrorInList("Validations", i + 1, lvCollecteeDetails.Items[i].SubItems[0].Text, ">>Deductee Name should not be blank", "Validations");
                    }

                  
                    if (lvCollecteeDetails.Items[i].SubItems[8].Text == "")
                    {
                        if (lvCollecteeDetails.Items[i].SubItems[15].Text != "")
                        {
                            // The cutoff date falls in the year after the financial year. For
                            // example, sfinyear "2013" gives "15/06/2014".
                            string dt = "15/06/" + Convert.ToString(Convert.ToInt32(sfinyear) + 1);
                            // A row dated exactly on that day gets "Cheque", any other date gets
                            // "e-Mode"; a row with no parsable date in column 15 keeps its blank mode.
                            DateTime dtCol15;
                            if (DateTime.TryParse(lvCollecteeDetails.Items[i].SubItems[15].Text, out dtCol15))
                            {
                                if (dtCol15 == Class_Util.ConvertDate(dt))
                                {
                                    lvCollecteeDetails.Items[i].SubItems[8].Text = "Cheque";
                                }
                                else
                                {
                                    lvCollecteeDetails.Items[i].SubItems[8].Text = "e-Mode";
                                }
                            }
                        }
                    }
                    // Any apostrophe in the cheque/DD number in column 9 is flagged.
                    if (lvCollecteeDetails.Items[i].SubItems[9].Text.Contains("'"))
                    {
                        lvCollecteeDetails.Items[i].UseItemStyleForSubItems = false;
                        lvCollecteeDetails.Items[i].SubItems[9].BackColor = Color.Red;
                        MainPage1.AddErrorInList("Validations", i + 1, lvCollecteeDetails.Items[i].SubItems[0].Text, ">>Please enter valid cheque/ddNumber", "Validations");
                    }
                    
                    // The column 20/21 rule applies only for financial years after 2012.
                    if (Convert.ToInt32(sfinyear) > 2012)
                    {
                        if (lvCollecteeDetails.Items[i].SubItems[20].Text == "Person (other than Individual or HUF)")
                        {
                            if (lvCollecteeDetails.Items[i].SubItems[21].Text == "")
                            {
                                lvCollecteeDetails.Items[i].UseItemStyleForSubItems = false;
                                lvCollecteeDetails.Items[i].SubItems[21].BackColor = Color.Red;
                                MainPage1.AddErrorInList("Validations", i + 1, lvCollecteeDetails.Items[i].SubItems[0].Text, ">> Section-10 shared should not be blank", "Validations");
                            } 
                        }
                        else if (lvCollecteeDetails.Items[i].SubItems[20].Text == "Yes")
                        {
                            // When column 20 is "Yes", column 21 is cleared without logging an
                            // error.
                            lvCollecteeDetails.Items[i].SubItems[21].Text = "";
                        }
                    }
               
                }
            }
        }
    }
}
