/*
 * Validates and partly auto-fills each row of the deductee list view for section 27 of a revised
 * return. Every row whose column 37 is non-empty is checked: section, deductee code, PAN, payee
 * name, amounts, date of birth, certificate number and the code in column 19. Each failing cell is
 * turned red and reported through objMainPage.AddErrorInList, with the 1-based row number and the
 * row's column 0 text. Some cells are rewritten in place (columns 7, 9, 14 and 19), so running the
 * check changes the list view data as well as filling the error list. The financial year comes
 * from the first entry of the shared deductor details.
 */
using System;
using System.Windows.Forms;
using RevisedReturn.Other;
using System.Drawing;
using DALC;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27 : Form
    {
        private void lvDeducteeDetailErrorReports()
        {
            // Reads the first deductor entry only, so the collection must hold at least one item
            // before this runs. The year string is later passed to Convert.ToInt32, which throws
            // on text that is not a whole number.
            string ss = A.GlobalData.Data.ObservDeductordetails[0].FFinYear;
            string sss = A.GlobalData.Data.ObservDeductordetails[0].DeductorType;
            string strTANcase;
            strTANcase = "";

            bool blOneCheck = false;
            if (lvDeducteeDetail.Items.Count > 50000)
            {
                // Period.Substring(1, 1) passes the second character of the period, so Period must
                // be at least two characters long here. The call is made only when the list holds
                // more than 50000 rows.
                blOneCheck = Class_Util.PostDeducteeDetails(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor, A.GlobalData.Data.ObservDeductordetails[0].Period.Substring(1, 1), "RevisedReturn27", lvDeducteeDetail.Items.Count);

                int a = 0;
                blOneCheck = a != 0;
                if (a != 0 && lvDeducteeDetail.Items.Count > 100000)
                {
                    MessageBox.Show(@"This month Deductees count is more than 100000 in Deductee Details section. File may contain wrongly formatted data. Please correct it and check once again. You may not get the pdf also.", @"Deductees Count Error");
                    lvDeducteeDetail.Items[0].UseItemStyleForSubItems = false;
                    objMainPage.AddErrorInList("R.D. Sec.: 27", 1, lvDeducteeDetail.Items[0].SubItems[0].Text, "More than 100000", "Fix it");
                }
            }

            // Rows whose column 37 is empty are skipped entirely: no check runs on them and none
            // of their cells are rewritten.
            for (int lv1 = 0; lv1 < lvDeducteeDetail.Items.Count; lv1++)
            {
                if (lvDeducteeDetail.Items[lv1].SubItems[37].Text != "")
                {
                    // The section in column 0 is checked against the date in column 6, after
                    // Class_Util.ConvertDate has converted that date.
                    if (!objPG.CheckSection27(lvDeducteeDetail.Items[lv1].SubItems[0].Text, Class_Util.ConvertDate(lvDeducteeDetail.Items[lv1].SubItems[6].Text)))
                    {
                        // UseItemStyleForSubItems must be false for a single sub-item's BackColor
                        // to show; otherwise the item's own style paints the whole row.
                        lvDeducteeDetail.Items[lv1].UseItemStyleForSubItems = false;
                        lvDeducteeDetail.Items[lv1].SubItems[0].BackColor = Color.Red;
                        objMainPage.AddErrorInList("R.D. Sec.: 27", lv1 + 1, lvDeducteeDetail.Items[lv1].SubItems[0].Text, "Invalid Section", "Change it to (193/194A/196B/196C/196D)");
                    }
                    // Deductee code validation:
                    if (lvDeducteeDetail.Items[lv1].SubItems[1].Text == "")
                    {
                        lvDeducteeDetail.Items[lv1].UseItemStyleForSubItems = false;
                        lvDeducteeDetail.Items[lv1].SubItems[1].BackColor = Color.Red;
                        objMainPage.AddErrorInList("R.D. Sec.: 27", lv1 + 1, lvDeducteeDetail.Items[lv1].SubItems[0].Text, "Deductee Code is empty", "Enter it");
                    } // PAN:
                    if (!objPG.CheckPAN(lvDeducteeDetail.Items[lv1].SubItems[2].Text))
                    {
                        lvDeducteeDetail.Items[lv1].UseItemStyleForSubItems = false;
                        lvDeducteeDetail.Items[lv1].SubItems[2].BackColor = Color.Red;
                        objMainPage.AddErrorInList("R.D. Sec.: 27", lv1 + 1, lvDeducteeDetail.Items[lv1].SubItems[0].Text, "Invalid PAN", "Change PAN format");
                    } // Payee's name should not be empty:
                    if (lvDeducteeDetail.Items[lv1].SubItems[4].Text == "")
                    {
                        lvDeducteeDetail.Items[lv1].UseItemStyleForSubItems = false;
                        lvDeducteeDetail.Items[lv1].SubItems[4].BackColor = Color.Red;
                        objMainPage.AddErrorInList("R.D. Sec.: 27", lv1 + 1, lvDeducteeDetail.Items[lv1].SubItems[0].Text, "Payees name is empty", "Enter it");
                    } // Gross amt should be greater than or equal to Amount Paid / Credited:
                    // Both amounts go through Class_Util.ConvertDouble before they are compared.
                    // For example, a gross amount of 1000 in column 5 against 1200 in column 13 is
                    // flagged, while equal amounts pass.
                    if (Class_Util.ConvertDouble(lvDeducteeDetail.Items[lv1].SubItems[5].Text) <
                            Class_Util.ConvertDouble(lvDeducteeDetail.Items[lv1].SubItems[13].Text))
                    {
                        lvDeducteeDetail.Items[lv1].UseItemStyleForSubItems = false;
                        lvDeducteeDetail.Items[lv1].SubItems[5].BackColor = Color.Red;
                        objMainPage.AddErrorInList("R.D. Sec.: 27", lv1 + 1, lvDeducteeDetail.Items[lv1].SubItems[0].Text, "GrossAmtPaid < AmtPaid", "Change it");
                    }

                    // Column 7 is filled in only when it is blank, so a value the user has already
                    // entered is never overwritten.
                    if (lvDeducteeDetail.Items[lv1].SubItems[7].Text == "")
                    {
                        if (lvDeducteeDetail.Items[lv1].SubItems[14].Text != "")
                        {
                            // The cut-off is "01/07/" followed by the financial year plus one; a
                            // year of 2012 gives "01/07/2013". Convert.ToDateTime and
                            // DateTime.TryParse both read these strings with the current culture,
                            // so the day and month order follows the machine's settings.
                            strTANcase = @"01/07/" + Convert.ToString(Convert.ToInt32(ss) + 1);
                            // Column 7 is filled only when it is empty and column 14 holds a date.
                            // An exact match with the cut-off gives N, and any other date gives Y.
                            // A text in column 14 that does not parse leaves column 7 as it is.
                            DateTime dtCol14;
                            if (DateTime.TryParse(lvDeducteeDetail.Items[lv1].SubItems[14].Text, out dtCol14))
                            {
                                if (dtCol14 == Convert.ToDateTime(strTANcase))
                                {
                                    lvDeducteeDetail.Items[lv1].SubItems[7].Text = @"N";
                                }
                                else
                                {
                                    lvDeducteeDetail.Items[lv1].SubItems[7].Text = @"Y";
                                }
                            }
                        }
                    }

                    // Contains is an ordinal, case-sensitive search, so only the lowercase word
                    // "consolidated" is caught; "Consolidated" passes.
                    if (lvDeducteeDetail.Items[lv1].SubItems[8].Text.Contains(@"consolidated"))
                    {
                        lvDeducteeDetail.Items[lv1].UseItemStyleForSubItems = false;
                        lvDeducteeDetail.Items[lv1].SubItems[8].BackColor = Color.Red;
                        objMainPage.AddErrorInList("R.D. Sec.: 27", lv1 + 1, lvDeducteeDetail.Items[lv1].SubItems[0].Text, "Has consolidated word", "Remove it");
                    }

                    // Rows marked C keep column 9 as it is. On any other row, every value except N
                    // or Y is replaced by Y; for example "" or "y" both become "Y".
                    if (lvDeducteeDetail.Items[lv1].SubItems[37].Text != @"C")
                    {
                        if (lvDeducteeDetail.Items[lv1].SubItems[9].Text != @"N" && lvDeducteeDetail.Items[lv1].SubItems[9].Text != @"Y")
                        {
                            lvDeducteeDetail.Items[lv1].SubItems[9].Text = @"Y";
                        }
                    }
                    // Payee's date of birth should not be empty:
                    if (Class_Util.ConvertDecimal(lvDeducteeDetail.Items[lv1].SubItems[8].Text) == decimal.Zero || Class_Util.ConvertDecimal(lvDeducteeDetail.Items[lv1].SubItems[10].Text) == decimal.Zero)
                    {
                        // When column 8 or column 10 converts to zero, an invalid date in column
                        // 14 is cleared without raising an error.
                        if (!Class_Util.IsDateValid(lvDeducteeDetail.Items[lv1].SubItems[14].Text))
                        {
                            lvDeducteeDetail.Items[lv1].SubItems[14].Text = "";
                        }
                    }
                    else
                    {
                        // When both columns 8 and 10 are non-zero, an invalid or empty date in
                        // column 14 is reported instead of being cleared.
                        if (!Class_Util.IsDateValid(lvDeducteeDetail.Items[lv1].SubItems[14].Text))
                        {
                            lvDeducteeDetail.Items[lv1].UseItemStyleForSubItems = false;
                            lvDeducteeDetail.Items[lv1].SubItems[14].BackColor = Color.Red;
                            objMainPage.AddErrorInList("R.D. Sec.: 27", lv1 + 1, lvDeducteeDetail.Items[lv1].SubItems[0].Text, "Payees date of birth is empty", "Enter it");
                        }
                    }
                    // Certificate number should not be empty:
                    if (Class_Util.ConvertDecimal(lvDeducteeDetail.Items[lv1].SubItems[8].Text) > decimal.Zero || Class_Util.ConvertDecimal(lvDeducteeDetail.Items[lv1].SubItems[10].Text) > decimal.Zero)
                    {
                        // A positive value in either column 8 or column 10 makes the certificate
                        // number in column 18 required.
                        if (lvDeducteeDetail.Items[lv1].SubItems[18].Text == "")
                        {
                            lvDeducteeDetail.Items[lv1].UseItemStyleForSubItems = false;
                            lvDeducteeDetail.Items[lv1].SubItems[18].BackColor = Color.Red;
                            objMainPage.AddErrorInList("R.D. Sec.: 27", lv1 + 1, lvDeducteeDetail.Items[lv1].SubItems[0].Text, "Certificate number is empty", "Enter it");
                        }
                    }
                    // For Financial year > 2009
                    if (Convert.ToInt32(ss) > 2009)
                    {
                        // These three exact strings are the only PAN values treated as placeholder
                        // PANs. Any other text, including an invalid PAN already flagged above,
                        // takes the else branch.
                        if (lvDeducteeDetail.Items[lv1].SubItems[2].Text == @"PANNOTAVBL" ||
                            lvDeducteeDetail.Items[lv1].SubItems[2].Text == @"AAAAA0000A" ||
                            lvDeducteeDetail.Items[lv1].SubItems[2].Text == @"AAAPA9999A")
                        {
                            // For placeholder PANs, only rows marked D in column 37 go on to the
                            // column 19 rule.
                            if (lvDeducteeDetail.Items[lv1].SubItems[37].Text == @"D")
                            {
                                // The threshold is strict: a value of 20 in column 8 triggers the
                                // rule, while 19 leaves column 19 untouched.
                                if (Class_Util.ConvertDecimal(lvDeducteeDetail.Items[lv1].SubItems[8].Text) > 19)
                                {
                                    // An empty column 19 is filled with CLC4 silently, while any
                                    // other existing value is flagged.
                                    if (lvDeducteeDetail.Items[lv1].SubItems[19].Text == "")
                                    {
                                        lvDeducteeDetail.Items[lv1].SubItems[19].Text = @"CLC4";
                                    }
                                    else
                                    {
                                        if (lvDeducteeDetail.Items[lv1].SubItems[19].Text != @"CLC4")
                                        {
                                            lvDeducteeDetail.Items[lv1].UseItemStyleForSubItems = false;
                                            lvDeducteeDetail.Items[lv1].SubItems[19].BackColor = Color.Red;
                                            objMainPage.AddErrorInList("R.D. Sec.: 27", lv1 + 1, lvDeducteeDetail.Items[lv1].SubItems[0].Text, "Code should be CLC4", "Change it");
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For other PANs, an empty column 19 is accepted, and a filled one
                            // must be exactly 904, 703 or CLC4.
                            if (lvDeducteeDetail.Items[lv1].SubItems[19].Text != "")
                            {
                                if (!(lvDeducteeDetail.Items[lv1].SubItems[19].Text == @"904" || lvDeducteeDetail.Items[lv1].SubItems[19].Text == @"703" ||
                                    lvDeducteeDetail.Items[lv1].SubItems[19].Text == @"CLC4"))
                                {
                                    lvDeducteeDetail.Items[lv1].UseItemStyleForSubItems = false;
                                    lvDeducteeDetail.Items[lv1].SubItems[19].BackColor = Color.Red;
                                    objMainPage.AddErrorInList("R.D. Sec.: 27", lv1 + 1, lvDeducteeDetail.Items[lv1].SubItems[0].Text, "Code should be CLC4", "Change it");
                                }
                            }
                        }
                    }
                    // For Financial Year more than 2012 - section 27 - 13B added
                    if (Convert.ToInt32(ss) > 2012)
                    {
                        // Only rows not marked C in column 37 need column 30 when the year is
                        // above 2012. Rows for 2012 or earlier skip this check.
                        if (lvDeducteeDetail.Items[lv1].SubItems[37].Text != @"C")
                        {
                            if (lvDeducteeDetail.Items[lv1].SubItems[30].Text == "")
                            {
                                lvDeducteeDetail.Items[lv1].UseItemStyleForSubItems = false;
                                lvDeducteeDetail.Items[lv1].SubItems[30].BackColor = Color.Red;
                                objMainPage.AddErrorInList("R.D. Sec.: 27", lv1 + 1, lvDeducteeDetail.Items[lv1].SubItems[0].Text, "Sec13B Empty", "Enter N, FY, F1, LR or F2");
                            }
                        }
                    }
                }
            }
        }
    }
}
