/*
 * Computes the net change in deducted tax for a revised return and runs two validation passes, one
 * over the deductee rows and one over the deductor header fields. getRevisedDeducted walks the
 * parties from c0d84518551fa9cbb436d6f27e4a052c5.GetParty() that match one serial number and nets
 * their updates, additions and deletions into a single figure. PostValidation walks every row of
 * lvDeducteeDetail, colours each failing cell red and records the failure through AddErrorInList
 * with a 1-based row number. FillTotal fills the summary boxes of ucDeducteeDetail1 from the party
 * and challan collections, then checks the deductor and responsible-person fields and records
 * failures keyed by each control's TabIndex. All three read shared form state: the party and
 * challan collections, A.GlobalData.Data.ObservDeductordetails[0], and the list views.
 */
using DALC;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using RevisedReturn.BLL;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn26 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the net tax change for the parties whose taxdepno equals serialnum; a serial
        /// number with no matching parties yields 0.
        /// </summary>
        public double getRevisedDeducted(int serialnum)
        {
            // SusbVal holds the tax of deleted parties and is subtracted from AddVal + SubVal.
            double AddVal = 0, SubVal = 0, SusbVal = 0;
            // The query is a filter only, so every matching party is visited once in collection
            // order.
            var lst = from party in c0d84518551fa9cbb436d6f27e4a052c5.GetParty()
                      where party.taxdepno == serialnum
                      select party;

            foreach (mstParty parties in lst)
            {
                // The flags are tested in a fixed order and only the first one set counts, so a
                // party flagged as both updated and deleted is treated only as an update.
                if (parties.IsUpdate == 1)
                {
                    // For an updated party only the difference from the previous total counts,
                    // e.g. current 1200 and last 1000 adds 200, and a lowered total makes this
                    // term negative.
                    SubVal += Convert.ToDouble(parties.TotalAmountOfTaxDeducted - parties.LastTotalAmountoftax);
                }
                else if (parties.IsAddNew == 1)
                {
                    // A new party adds its whole deducted amount. Worked through: update 1200 over
                    // 1000 (+200), new party 500 (+500), deleted party 300 (-300) gives 400.
                    AddVal += Convert.ToDouble(parties.TotalAmountOfTaxDeducted);
                }
                else if (parties.IsDelete == 1)
                {
                    // A deleted party subtracts TotalAmountoftax, a different member from
                    // TotalAmountOfTaxDeducted used for new parties; the two are not
                    // interchangeable here.
                    SusbVal += Convert.ToDouble(parties.TotalAmountoftax);
                }

            }
            // Parties with none of the three flags set contribute nothing to the result.
            return AddVal + SubVal - SusbVal;
        }



        /// <summary>
        /// Checks each deductee row of lvDeducteeDetail, marks failing cells red and adds an error
        /// entry for each failed check, so one row can produce several errors.
        /// </summary>
        void PostValidation()
        {

            // Index 0 of ObservDeductordetails is read outside the row try block, so an empty
            // collection throws out of this method before any row is checked.
            string strFYear = A.GlobalData.Data.ObservDeductordetails[0].FFinYear;
            string strDeductorType = A.GlobalData.Data.ObservDeductordetails[0].DeductorType;
            bool NotifyDeduct = false;
            // The extra posting step runs only when the list holds more than 50000 rows. Its
            // inputs are the deductor name, the single character at index 1 of Period, a looked-up
            // string and the row count.
            if (lvDeducteeDetail.Items.Count > 50000)
            {
                NotifyDeduct = Class_Util.PostDeducteeDetails(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor, A.GlobalData.Data.ObservDeductordetails[0].Period.Substring(1, 1), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650), lvDeducteeDetail.Items.Count);
            }
            // Rows are addressed by position, and count + 1 is passed as the row number, so errors
            // are reported from 1 rather than 0.
            for (int count = 0; count < lvDeducteeDetail.Items.Count; count++)
            {
                // Any exception in a row, such as a missing subitem or a date that cannot be
                // converted, is swallowed, the remaining checks for that row are skipped and the
                // loop moves on to the next row.
                try
                {
                    // Rows whose subitem 27 is empty are skipped entirely, so none of the checks
                    // below run for them.
                    if (lvDeducteeDetail.Items[count].SubItems[27].Text != "")
                    {
                        // The section in column 0 is checked against the date in column 14,
                        // converted by Class_Util.ConvertDate.
                        if (c25fa1a62ad6cc0fc13857e4bc3b901ab.CheckSection(lvDeducteeDetail.Items[count].SubItems[0].Text, Class_Util.ConvertDate(lvDeducteeDetail.Items[count].SubItems[14].Text)) != true)
                        {
                            // ListView ignores the BackColor of individual subitems while
                            // UseItemStyleForSubItems is true, so it is cleared before the single
                            // cell is coloured.
                            lvDeducteeDetail.Items[count].UseItemStyleForSubItems = false;
                            lvDeducteeDetail.Items[count].SubItems[0].BackColor = Color.Red;
                            c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39877), count + 1, lvDeducteeDetail.Items[count].SubItems[0].Text, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(90256), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064));
                        }
                        // Column 1 is checked only for one deductor type. It fails when it is
                        // empty or when it matches neither of the two allowed looked-up values,
                        // and both cases raise the same error.
                        if (strDeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161))
                        {
                            if (lvDeducteeDetail.Items[count].SubItems[1].Text == "")
                            {
                                lvDeducteeDetail.Items[count].UseItemStyleForSubItems = false;
                                lvDeducteeDetail.Items[count].SubItems[1].BackColor = Color.Red;
                                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39877), count + 1, lvDeducteeDetail.Items[count].SubItems[0].Text, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(90379), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409));
                            }
                            else if (lvDeducteeDetail.Items[count].SubItems[1].Text != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409) && lvDeducteeDetail.Items[count].SubItems[1].Text != A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(37601))
                            {
                                lvDeducteeDetail.Items[count].UseItemStyleForSubItems = false;
                                lvDeducteeDetail.Items[count].SubItems[1].BackColor = Color.Red;
                                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39877), count + 1, lvDeducteeDetail.Items[count].SubItems[0].Text, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(90379), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409));
                            }
                        }
                        // Column 2 must pass CheckPAN, and this check runs for every deductor
                        // type.
                        if (c25fa1a62ad6cc0fc13857e4bc3b901ab.CheckPAN(lvDeducteeDetail.Items[count].SubItems[2].Text) != true)
                        {
                            lvDeducteeDetail.Items[count].UseItemStyleForSubItems = false;
                            lvDeducteeDetail.Items[count].SubItems[2].BackColor = Color.Red;
                            c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39877), count + 1, lvDeducteeDetail.Items[count].SubItems[0].Text, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(71360), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(37601));
                        }
                        // Column 4 is only required to be non-empty here and is not checked for
                        // format.
                        if (lvDeducteeDetail.Items[count].SubItems[4].Text == "")
                        {
                            lvDeducteeDetail.Items[count].UseItemStyleForSubItems = false;
                            lvDeducteeDetail.Items[count].SubItems[4].BackColor = Color.Red;
                            c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39877), count + 1, lvDeducteeDetail.Items[count].SubItems[0].Text, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(90424), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(52060));
                        }
                        // For the two deductor types listed here, an empty column 7 is filled with
                        // a default looked-up value instead of being flagged, so this step changes
                        // the list view contents and adds no error.
                        if (strDeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || strDeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                        {
                            if (lvDeducteeDetail.Items[count].SubItems[7].Text == "")
                            {
                                lvDeducteeDetail.Items[count].SubItems[7].Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                            }
                        }
                        // Column 8 is flagged when it contains the looked-up text anywhere in it,
                        // not only when it equals that text.
                        if (lvDeducteeDetail.Items[count].SubItems[8].Text.Contains(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50797)))
                        {
                            lvDeducteeDetail.Items[count].UseItemStyleForSubItems = false;
                            lvDeducteeDetail.Items[count].SubItems[8].BackColor = Color.Red;
                            c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39877), count + 1, lvDeducteeDetail.Items[count].SubItems[0].Text, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(90479), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(52374));
                        }
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Fills the summary totals shown in ucDeducteeDetail1, then validates the deductor and
        /// responsible-person header fields, adding one error per failed field with an empty third
        /// argument and the control's TabIndex as its position.
        /// </summary>
        void FillTotal()
        {
            double TotalAmtPd, TotalTaxDeducted, tot1, tot2, tot3;
            TotalAmtPd = 0; TotalTaxDeducted = 0; tot1 = 0; tot2 = 0; tot3 = 0;

            string strFYear = A.GlobalData.Data.ObservDeductordetails[0].FFinYear;
            string strDeductorType = A.GlobalData.Data.ObservDeductordetails[0].DeductorType;

            // Deleted parties are left out of both party totals, while updated and new parties are
            // included.
            var lst = from parties in c0d84518551fa9cbb436d6f27e4a052c5.GetParty()
                      where parties.IsDelete != 1
                      select parties;
            foreach (mstParty parties in lst)
            {
                // Each amount is turned into a string and read back through
                // Class_Util.ConvertDouble before being added to its running total.
                TotalAmtPd += Class_Util.ConvertDouble(parties.AmtOfTax.ToString());
                TotalTaxDeducted += Class_Util.ConvertDouble(parties.TotalAmountOfTaxDeducted.ToString());
            }

            // The challan total covers every challan with no delete filter and is summed as
            // decimal, so it is kept apart from the double party totals.
            var lst1 = from challan in c0d84518551fa9cbb436d6f27e4a052c5.GetChalanDetails() select Convert.ToDecimal(challan.TotalTaxAmt);
            var purchaseResearchBooks = lst1.Sum();

            // The record counts come from the list views rather than the underlying collections,
            // so they reflect the rows currently shown.
            tot2 = Class_Util.ConvertDouble(lvChallanDetail.Items.Count.ToString());
            tot3 = Class_Util.ConvertDouble(lvDeducteeDetail.Items.Count.ToString());

            ucDeducteeDetail1.txtTotalAmountPaid.Text = TotalAmtPd.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
            ucDeducteeDetail1.txtTotalTaxDeducted.Text = TotalTaxDeducted.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
            ucDeducteeDetail1.txtTotalTaxDeposited.Text = purchaseResearchBooks.ToString();
            ucDeducteeDetail1.txtTotalChallanRecords.Text = tot2.ToString();
            ucDeducteeDetail1.txtTotalDeducteeRecords.Text = tot3.ToString();

            // The header checks below are independent of one another, so every failing field adds
            // its own entry and none of them stops the rest.
            if (c25fa1a62ad6cc0fc13857e4bc3b901ab.CheckTAN(ucDeducteeDetail1.txtTANofDeductor.Text) != true)
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtTANofDeductor.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(71649), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39380));
            }

            // A deductor PAN that is blank or equal to the looked-up value is accepted as it
            // stands; any other value must pass CheckPAN.
            if (ucDeducteeDetail1.txtPANofDeductor.Text.Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(64011) || ucDeducteeDetail1.txtPANofDeductor.Text.Trim() == "")
            {

            }
            else
            {
                if (c25fa1a62ad6cc0fc13857e4bc3b901ab.CheckPAN(ucDeducteeDetail1.txtPANofDeductor.Text) != true)
                {
                    c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtPANofDeductor.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(71698), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39413));
                }
            }

            // The responsible person's PAN must be exactly 10 characters after trimming, and only
            // its length is checked here.
            if (ucDeducteeDetail1.txtRespPan.Text.Trim().Length != 10)
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtRespPan.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(71747), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(28899));
            }

            // Text fields use trimmed length limits: names, branch and designation up to 75
            // characters, the flat or door field up to 25, and PIN up to 6. An empty value fails
            // in every case.
            if (ucDeducteeDetail1.txtNameofDeductor.Text.Trim().Length > 75 || ucDeducteeDetail1.txtNameofDeductor.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtNameofDeductor.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(71816), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39446));
            }
            if (ucDeducteeDetail1.txtBranchDivision.Text.Trim().Length > 75 || ucDeducteeDetail1.txtBranchDivision.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtBranchDivision.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(71867), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39481));
            }
            if (ucDeducteeDetail1.txtFlatDoor.Text.Trim().Length > 25 || ucDeducteeDetail1.txtFlatDoor.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtFlatDoor.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(71920), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39516));
            }
            // SelectedIndex is -1 when nothing is chosen in a combo box, so a negative index means
            // the field was left unselected.
            if (Convert.ToInt32(ucDeducteeDetail1.cboState.SelectedIndex) < 0)
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.cboState.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(71977), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39539));
            }
            if (ucDeducteeDetail1.txtPIN.Text.Trim().Length > 6 || ucDeducteeDetail1.txtPIN.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtPIN.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72030), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39556));
            }
            // The deductor's STD code and telephone are only required to be non-empty, with no
            // length rule.
            if (ucDeducteeDetail1.txtSTDCode.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtSTDCode.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72079), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39569));
            }
            if (ucDeducteeDetail1.txtTelephoneNo.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtTelephoneNo.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(90506), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39590));
            }
            if (Convert.ToInt32(ucDeducteeDetail1.cboChangeofAddressDeductor.SelectedIndex) < 0)
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.cboChangeofAddressDeductor.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72199), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39619));
            }

            if (ucDeducteeDetail1.txtRespPersonName.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespPersonName.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtRespPersonName.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72276), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39672));
            }

            if (Convert.ToInt32(ucDeducteeDetail1.cboDeductorStatus.SelectedIndex) < 0)
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.cboDeductorStatus.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72347), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39707));

            }
            if (ucDeducteeDetail1.txtRespDesignation.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespDesignation.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtRespDesignation.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72402), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(30558));
            }
            if (ucDeducteeDetail1.txtRespFlatDoor.Text.Trim().Length > 75 || ucDeducteeDetail1.txtRespFlatDoor.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtRespFlatDoor.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72487), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39742));
            }
            if (Convert.ToInt32(ucDeducteeDetail1.cboRespState.SelectedIndex) < 0)
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.cboRespState.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72564), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39773));
            }

            if (ucDeducteeDetail1.txtRespPin.Text.Trim().Length > 6 || ucDeducteeDetail1.txtRespPin.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtRespPin.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72637), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39798));
            }
            // The mobile number fails when it is empty or longer than 10 characters, so shorter
            // numbers pass.
            if (ucDeducteeDetail1.txtRespMobileNo.Text.Trim().Length > 10 || ucDeducteeDetail1.txtRespMobileNo.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtRespMobileNo.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72706), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(30595));
            }
            // The responsible person's STD code needs at least 2 characters after trimming, and an
            // empty value also fails this length test.
            if (ucDeducteeDetail1.txtRespSTDCode.Text.Trim().Length < 2 || ucDeducteeDetail1.txtRespSTDCode.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtRespSTDCode.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72767), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39819));
            }
            // A GSTN entered without a deductor PAN is an error, and a blank GSTN skips the GSTN
            // checks altogether.
            if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim() != "" && ucDeducteeDetail1.txtPANofDeductor.Text.Trim() == "")
            {
                c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72840), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72891));
            }
            else if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim() != "" && ucDeducteeDetail1.txtPANofDeductor.Text.Trim() != "")
            {
                // Only a 15-character GSTN is compared with the PAN; any other length raises the
                // same error as a mismatch.
                if (ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim().Length == 15)
                {
                    string strVerifyPanNum = "";
                    // Substring(2, 10) takes zero-based characters 2 through 11, which are the ten
                    // characters after the first two.
                    strVerifyPanNum = ucDeducteeDetail1.txtGSTN_Deductor.Text.Trim().Substring(2, 10);
                    // Only the extracted part is upper-cased before the comparison, so the PAN
                    // field must already be in upper case to match.
                    if (strVerifyPanNum.Trim().ToUpper() != ucDeducteeDetail1.txtPANofDeductor.Text.Trim())
                    {
                        c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72840), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72891));
                    }
                }
                else
                {
                    c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtGSTN_Deductor.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72840), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72891));
                }
            }
            // The AIN requirement applies only when the financial year converts to a number above
            // 2012, the deductor type is one of the two listed, and ChkBoxForDTAA returns true.
            if (Class_Util.ConvertInt(strFYear) > 2012)
            {
                if (strDeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || strDeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                {
                    if (ChkBoxForDTAA())
                    {
                        if (ucDeducteeDetail1.txtAINNo.Text.Trim() == "")
                        {
                            c90f7365f0cb9b7f9b1218d752169bf47.AddErrorInList(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(39349), ucDeducteeDetail1.txtAINNo.TabIndex, "", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(72924), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(28990));
                        }
                    }
                }
            }
        }
    }
}
