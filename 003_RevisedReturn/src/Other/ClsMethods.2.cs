/*
 * Fills a WinForms ListView with the challan rows from the shared ObservChalanDetails collection
 * whose BalanceChallanAmt is at least one, so only rows with a remaining balance appear. The field
 * ccd75f8dcd231574241445cfb78f05feb chooses the second column: a looked-up fixed string when it is
 * 24, TaxSectionGrid at 26, TaxSectionGrid27 at 27, and TaxSectionGrid27EQ for any other value.
 * Each added row holds the serial number, that column, the formatted balance and two empty
 * columns, and kept rows alternate between two background colours. Any exception is passed to
 * Class_Util.CreateLog instead of being rethrown.
 */
namespace RevisedReturn.Other
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using RevisedReturn.BLL;

    public partial class ClsMethods
    {
        /// <summary>
        /// Only the Items of the list view are changed; the caller's reference itself is never
        /// reassigned. Rows come from c9a0d90906e7174a75d9cf8cc00dea710, so that object and its
        /// collection must be filled before the call.
        /// </summary>
        public void FillUnUtilisedChallanDetails(ref System.Windows.Forms.ListView LV)
        {
            ListViewItem objLVI;
            int i = 0;
            // Flips between 0 and 1 and advances only when a row is added, so skipped rows do not
            // break the striping.
            int lv_row_color = 0;

            // If the source object is null, the throw comes after Items.Clear, so the list is left
            // empty and the error is logged.
            try
            {
                //Unutilised Challan details
                if (ccd75f8dcd231574241445cfb78f05feb == 24)
                {
                    // Clearing first makes repeated calls replace the rows instead of appending to
                    // them.
                    LV.Items.Clear();

                    for (i = 0; i <= (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails.Count - 1); i++)
                    {
                        // A balance of exactly 1 is shown, while 0.50 or 0 is skipped.
                        if ((c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt >= decimal.One))
                        {
                            objLVI = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SerialNo.ToString());
                            // In this branch the second column holds the same looked-up string on
                            // every row instead of a per-row value.
                            objLVI.SubItems.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(60535));
                            // The amount uses a format string from the same lookup, and all four
                            // branches pass the same key, so the amount column looks the same in
                            // every branch.
                            objLVI.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604)));
                            // Two empty sub-items pad the row to five columns, matching the other
                            // branches.
                            objLVI.SubItems.Add("");
                            objLVI.SubItems.Add("");

                            if ((lv_row_color == 0))
                            {
                                // With three kept rows, the first and third get (219, 229, 241)
                                // and the second gets (182, 221, 232).
                                objLVI.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                                lv_row_color = 1;
                            }
                            else
                            {
                                objLVI.BackColor = System.Drawing.Color.FromArgb(182, 221, 232);
                                lv_row_color = 0;
                            }
                        }
                    }
                }
                else if (ccd75f8dcd231574241445cfb78f05feb == 26)
                {
                    LV.Items.Clear();

                    for (i = 0; i <= (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails.Count - 1); i++)
                    {
                        if ((c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt >= decimal.One))
                        {
                            objLVI = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SerialNo.ToString());
                            // The only difference from the branch for 24 is that the second column
                            // comes from TaxSectionGrid on each row.
                            objLVI.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TaxSectionGrid);
                            objLVI.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604)));
                            objLVI.SubItems.Add("");
                            objLVI.SubItems.Add("");

                            if ((lv_row_color == 0))
                            {
                                objLVI.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                                lv_row_color = 1;
                            }
                            else
                            {
                                objLVI.BackColor = System.Drawing.Color.FromArgb(182, 221, 232);
                                lv_row_color = 0;
                            }
                        }
                    }
                }
                else if (ccd75f8dcd231574241445cfb78f05feb == 27)
                {
                    LV.Items.Clear();

                    for (i = 0; i <= (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails.Count - 1); i++)
                    {
                        if ((c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt >= decimal.One))
                        {
                            objLVI = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SerialNo.ToString());
                            // For 27 the second column comes from TaxSectionGrid27.
                            objLVI.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TaxSectionGrid27);
                            objLVI.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604)));
                            objLVI.SubItems.Add("");
                            objLVI.SubItems.Add("");

                            if ((lv_row_color == 0))
                            {
                                objLVI.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                                lv_row_color = 1;
                            }
                            else
                            {
                                objLVI.BackColor = System.Drawing.Color.FromArgb(182, 221, 232);
                                lv_row_color = 0;
                            }
                        }
                    }
                }
                else
                {
                    // This branch takes every value other than 24, 26 and 27.
                    LV.Items.Clear();

                    for (i = 0; i <= (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails.Count - 1); i++)
                    {
                        if ((c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt >= decimal.One))
                        {
                            objLVI = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SerialNo.ToString());
                            // The second column comes from TaxSectionGrid27EQ.
                            objLVI.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TaxSectionGrid27EQ);
                            objLVI.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604)));
                            objLVI.SubItems.Add("");
                            objLVI.SubItems.Add("");

                            if ((lv_row_color == 0))
                            {
                                objLVI.BackColor = System.Drawing.Color.FromArgb(219, 229, 241);
                                lv_row_color = 1;
                            }
                            else
                            {
                                objLVI.BackColor = System.Drawing.Color.FromArgb(182, 221, 232);
                                lv_row_color = 0;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // The method returns normally after logging, so rows added before the failure stay
                // in the list and the caller gets no error.
                Class_Util.CreateLog(ref ex, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(66914), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(153798));
            }
        }
    }
}
