/*
 * Checks rows in three list views of the revised-return form, turning each failing cell red and
 * reporting it through mainpage.AddErrorInList. Each report carries a sheet tag, a 1-based row
 * number, the row's first-column text, a message and an error-code reference. BalanceSheetInfo
 * checks lvDeducteeDetail for PAN, state code, payment date and AO type code. ValidateForm27Q and
 * ValidateForm27EQ apply only the PAN and state checks, to lvSalDet and lvSalDetNew. In every
 * method, a row is checked only when its marker column (22, 27 or 59) is non-empty, so other rows
 * are skipped without any report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.Other;
using MySql.Data.MySqlClient;
using unvell.ReoGrid;
using unvell.ReoGrid.Data;
using unvell.ReoGrid.DataFormat;
using BrasatiaDownload.Ext;
using BrasatiaDownload;
using System.IO.Compression;
using unvell.ReoGrid.Utility;
using unvell.ReoGrid.Events;
using unvell.ReoGrid.CellTypes;
using RevisedReturn;
using System.Security.Cryptography;
using System.Linq;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn24 : Form
    {
        #region Validate
        /// <summary>
        /// Reads the financial year from the first deductor record before the try block, so an
        /// empty ObservDeductordetails throws to the caller instead of being logged here.
        /// </summary>
        void BalanceSheetInfo()
        {
            string year = A.GlobalData.Data.ObservDeductordetails[0].FFinYear;

            // When the list holds more than 50000 rows, the deductor name, the second character of
            // Period, the form name and the row count are passed to Class_Util before validation
            // starts. Period must have at least two characters, and this call also sits outside
            // the try block.
            if (lvDeducteeDetail.Items.Count > 50000)
            {
                Class_Util.PostDeducteeDetails(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor, A.GlobalData.Data.ObservDeductordetails[0].Period.Substring(1, 1), "RevisedReturn24",
                        lvDeducteeDetail.Items.Count);
            }

            try
            {
                for (int i = 0; i < lvDeducteeDetail.Items.Count; i++)
                {
                    // Column 22 is the marker; a row with an empty marker is neither coloured nor
                    // reported.
                    if (lvDeducteeDetail.Items[i].SubItems[22].Text != "")
                    {
                        if (!objClsMethods.CheckPAN(lvDeducteeDetail.Items[i].SubItems[3].Text))
                        {
                            // Per-cell BackColor only shows when UseItemStyleForSubItems is false,
                            // because otherwise the item's own style paints every subitem.
                            lvDeducteeDetail.Items[i].UseItemStyleForSubItems = false;
                            lvDeducteeDetail.Items[i].SubItems[3].BackColor = Color.Red;
                            // The row is reported as i + 1, so the first list row appears as row
                            // 1.
                            mainpage.AddErrorInList("BalancSheetDA-1", (i + 1), lvDeducteeDetail.Items[i].SubItems[0].Text, "Invalid PAN of Employee.", "Refer.Err.Code.'197'");
                        }
                        if (lvDeducteeDetail.Items[i].SubItems[4].Text == "")
                        {
                            lvDeducteeDetail.Items[i].UseItemStyleForSubItems = false;
                            lvDeducteeDetail.Items[i].SubItems[4].BackColor = Color.Red;
                            mainpage.AddErrorInList("BalancSheetDA-1", (i + 1), lvDeducteeDetail.Items[i].SubItems[0].Text, "Empty or Invalid state code for Employee/Deductee.", "Refer.Err.Code.'173'");
                        }
                        double amount;
                        // TryParse leaves amount at 0 when the text is empty or not numeric, so
                        // such rows follow the zero-amount branch below.
                        double.TryParse(lvDeducteeDetail.Items[i].SubItems[10].Text, out amount);
                        // For an amount of zero or less, an invalid date is blanked with no error.
                        // For example, amount "0" with date "abc" leaves the date empty. A
                        // positive amount with an invalid date is an error instead: amount "1500"
                        // with date "" gets a red cell and code 155. A valid date is never
                        // changed.
                        if (amount <= 0 && !Class_Util.IsDateValid(lvDeducteeDetail.Items[i].SubItems[13].Text))
                        {
                            lvDeducteeDetail.Items[i].SubItems[13].Text = "";
                        }
                        else if (amount > 0 && !Class_Util.IsDateValid(lvDeducteeDetail.Items[i].SubItems[13].Text))
                        {
                            lvDeducteeDetail.Items[i].UseItemStyleForSubItems = false;
                            lvDeducteeDetail.Items[i].SubItems[13].BackColor = Color.Red;
                            mainpage.AddErrorInList("BalancSheetDA-1", (i + 1), lvDeducteeDetail.Items[i].SubItems[0].Text, "Empty or Invalid Date of Payment/Credit.", "Refer.Err.Code.'155'");
                        }
                        // The year text is converted on every row. A non-numeric year throws
                        // inside the try, so the catch logs it and no further rows are checked.
                        // Years after 2009 accept three placeholder PAN spellings; 2009 and
                        // earlier accept only the first two.
                        if (Convert.ToInt32(year) > 2009)
                        {
                            // The comparison is case-insensitive through ToUpper but does not trim
                            // the PAN. For a placeholder PAN, column 15 must be "Z" after
                            // trimming, so an empty value and any other value both raise code 130.
                            if (lvDeducteeDetail.Items[i].SubItems[3].Text.ToUpper() == "AAAAA0000A" || lvDeducteeDetail.Items[i].SubItems[3].Text.ToUpper() == "PAN NOT AVBL" || lvDeducteeDetail.Items[i].SubItems[3].Text.ToUpper() == "PANNOTAVBL")
                            {
                                if (lvDeducteeDetail.Items[i].SubItems[15].Text == "")
                                {
                                    lvDeducteeDetail.Items[i].UseItemStyleForSubItems = false;
                                    lvDeducteeDetail.Items[i].SubItems[15].BackColor = Color.Red;
                                    mainpage.AddErrorInList("BalancSheetDA-1", (i + 1), lvDeducteeDetail.Items[i].SubItems[0].Text, "Empty AO type code for Deductee or invalid PAN.", "Refer.Err.Code.'130'");
                                }
                                else
                                {
                                    if (lvDeducteeDetail.Items[i].SubItems[15].Text.Trim() != "Z")
                                    {
                                        lvDeducteeDetail.Items[i].UseItemStyleForSubItems = false;
                                        lvDeducteeDetail.Items[i].SubItems[15].BackColor = Color.Red;
                                        mainpage.AddErrorInList("BalancSheetDA-1", (i + 1), lvDeducteeDetail.Items[i].SubItems[0].Text, "Empty AO type code for Deductee or invalid PAN.", "Refer.Err.Code.'130'");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Same AO-type rule as above, except that "PANNOTAVBL" is not treated
                            // as a placeholder here. That PAN is left to the CheckPAN result
                            // above.
                            if (lvDeducteeDetail.Items[i].SubItems[3].Text.ToUpper() == "AAAAA0000A" || lvDeducteeDetail.Items[i].SubItems[3].Text.ToUpper() == "PAN NOT AVBL")
                            {
                                if (lvDeducteeDetail.Items[i].SubItems[15].Text == "")
                                {
                                    lvDeducteeDetail.Items[i].UseItemStyleForSubItems = false;
                                    lvDeducteeDetail.Items[i].SubItems[15].BackColor = Color.Red;
                                    mainpage.AddErrorInList("BalancSheetDA-1", (i + 1), lvDeducteeDetail.Items[i].SubItems[0].Text, "Empty AO type code for Deductee or invalid PAN.", "Refer.Err.Code.'130'");
                                }
                                else
                                {
                                    if (lvDeducteeDetail.Items[i].SubItems[15].Text.Trim() != "Z")
                                    {
                                        lvDeducteeDetail.Items[i].UseItemStyleForSubItems = false;
                                        lvDeducteeDetail.Items[i].SubItems[15].BackColor = Color.Red;
                                        mainpage.AddErrorInList("BalancSheetDA-1", (i + 1), lvDeducteeDetail.Items[i].SubItems[0].Text, "Empty AO type code for Deductee or invalid PAN.", "Refer.Err.Code.'130'");
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the loop at the current row; errors and red cells already
                // added for earlier rows stay in place.
                Class_Util.CreateLog(ref ex, "RevisedReturn24", "BalanceSheetInfo");
            }
        }

        #region For Form27Q
        /// <summary>
        /// Rows are marked by column 27, with PAN in column 1 and state code in column 3. There is
        /// no try block here, so a row with fewer than 28 subitems throws to the caller.
        /// </summary>
        void ValidateForm27Q()
        {
            if (lvSalDet.Items.Count > 0)
            {
                for (int i = 0; i < lvSalDet.Items.Count; i++)
                {
                    if (lvSalDet.Items[i].SubItems[27].Text != "")
                    {
                        // Both checks run independently, so one row can add two errors to the
                        // list.
                        if (!objClsMethods.CheckPAN(lvSalDet.Items[i].SubItems[1].Text))
                        {
                            lvSalDet.Items[i].UseItemStyleForSubItems = false;
                            lvSalDet.Items[i].SubItems[1].BackColor = Color.Red;
                            mainpage.AddErrorInList("27Q", (i + 1), lvSalDet.Items[i].SubItems[0].Text, "Invalid PAN of Employee.", "Refer.Err.Code.'197'");
                        }
                        if (lvSalDet.Items[i].SubItems[3].Text == "")
                        {
                            lvSalDet.Items[i].UseItemStyleForSubItems = false;
                            lvSalDet.Items[i].SubItems[3].BackColor = Color.Red;
                            // The state-code error for this sheet is reported under the same code
                            // reference as the PAN error.
                            mainpage.AddErrorInList("27Q", (i + 1), lvSalDet.Items[i].SubItems[0].Text, "Empty or Invalid state code for Employee/Deductee.", "Refer.Err.Code.'197'");
                        }
                    }
                }
            }
        }
        #endregion

        #region for Form27EQ
        /// <summary>
        /// Rows are marked by column 59, so each checked row needs at least 60 subitems. PAN is in
        /// column 1 and the state code in column 2.
        /// </summary>
        void ValidateForm27EQ()
        {
            if (lvSalDetNew.Items.Count > 0)
            {
                for (int i = 0; i < lvSalDetNew.Items.Count; i++)
                {
                    if (lvSalDetNew.Items[i].SubItems[59].Text != "")
                    {
                        if (!objClsMethods.CheckPAN(lvSalDetNew.Items[i].SubItems[1].Text))
                        {
                            // Same colouring rule as in the other methods: turning off item style
                            // lets the red background show on this single cell.
                            lvSalDetNew.Items[i].UseItemStyleForSubItems = false;
                            lvSalDetNew.Items[i].SubItems[1].BackColor = Color.Red;
                            mainpage.AddErrorInList("27EQ", (i + 1), lvSalDetNew.Items[i].SubItems[0].Text, "Invalid PAN of Employee.", "Refer.Err.Code.'197'");
                        }
                        if (lvSalDetNew.Items[i].SubItems[2].Text == "")
                        {
                            lvSalDetNew.Items[i].UseItemStyleForSubItems = false;
                            lvSalDetNew.Items[i].SubItems[2].BackColor = Color.Red;
                            mainpage.AddErrorInList("27EQ", (i + 1), lvSalDetNew.Items[i].SubItems[0].Text, "Empty or Invalid state code for Employee/Deductee.", "Refer.Err.Code.'173'");
                        }
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
