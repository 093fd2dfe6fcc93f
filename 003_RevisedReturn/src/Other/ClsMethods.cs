/*
 * Fills a WinForms ListView with one row per entry in
 * c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails, then colours each row's cells. The value
 * of ccd75f8dcd231574241445cfb78f05feb chooses one of four column layouts: 24, 26, 27, or any
 * other value. Every layout writes its cells in a fixed order, and the colouring code reaches
 * those cells by hard-coded subitem index, so the two must stay in step. Colours are applied in
 * layers: an alternating band shade first, then a change-type colour, then a challan-status
 * colour, with each later layer painting over the earlier one on the leading columns.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
#pragma warning disable IDE1006

namespace RevisedReturn.Other
{
    public partial class ClsMethods
    {

        //To fill Challan Details In Challan deducte details
        //=================================================
        public void FillChallanDetails(ref ListView LV)
        {

            // li is the item just added for the current row. The same rows are then reached again
            // as LV.Items[i], which works because the list is cleared first and each item is
            // appended in loop order, so item i is row i.
            ListViewItem li;
            int i = 0;
            // Band flag that alternates between 0 and 1 from row to row. It is shared across the
            // whole loop, so row 0 gets shade (219,229,241), row 1 gets (242,242,242), row 2 gets
            // the first shade again, and so on.
            int CtDesg = 0;
            try
            {
                // Only this comparison picks the layout. The four branches differ in whether a
                // tax-section column sits at index 1, in where the pink block falls, and in how
                // many leading columns the override colours cover.
                if (ccd75f8dcd231574241445cfb78f05feb == 24)
                {
                    // The list is cleared so that row indexes start at 0 and match i. If old rows
                    // were left in place, LV.Items[i] would point at a stale row and the colours
                    // would land on the wrong one.
                    LV.Items.Clear();
                    // When the collection is empty, the loop never runs and the list is simply
                    // left empty.
                    for (i = 0; i < c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails.Count; i++)
                    {
                        // The item text is subitem 0, so the first SubItems.Add below creates
                        // index 1. Every colour index in this branch counts from this
                        // serial-number cell.
                        li = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SerialNo.ToString());
                        // Amounts use the custom format "##########.00", which always gives two
                        // decimals and drops a lone leading zero. For example, 1234.5 becomes
                        // "1234.50", 0.5 becomes ".50", and 0 becomes ".00".
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].RateAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SurchargeAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].CessAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].InterestAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Others.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Latefee.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TotalTaxAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].OthChqno.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BranchCode.ToString());
                        // In "dd/MM/yyyy", each '/' is swapped for the current culture's date
                        // separator, so the text shown depends on the machine's regional settings.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].dateOfPayment.ToString("dd/MM/yyyy"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BookEntry.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BranchChallanNo.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].VoucherNo.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Remarks.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].MinorHead.ToString());

                        // Columns 16 to 27 start here. This layout has no tax-section column at
                        // index 1, so Line4 sits at 16, one place earlier than in the other three
                        // layouts.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Line4.ToString());
                        // TotalTaxAmt, SurchargeAmount and CessAmount are written a second time at
                        // indexes 17, 18 and 19. The earlier copies sit at 7, 2 and 3.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TotalTaxAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SurchargeAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].CessAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].InterestAmtthisChallan.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].OtherAmtthisChallan.ToString("##########.00"));
                        // AmountDeducted fills both 22 and 23. If either line is removed, every
                        // later index shifts down by one and the pink block no longer lines up
                        // with the Last* columns.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].AmountDeducted.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].AmountDeducted.ToString("##########.00"));
                        // Indexes 24 to 27 hold LastTotalTDSDeposit, LastBranchCode,
                        // LastDateOnWhichTaxDeposited and LastVoucherNo. These are exactly the
                        // four cells painted pink below.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastTotalTDSDeposit.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastBranchCode.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastDateOnWhichTaxDeposited.ToString("dd/MM/yyyy"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastVoucherNo.ToString());

                        // Trailing columns 28 to 36 follow: status, balance, change type, a blank,
                        // ExptDeducteeSrNo, the section text, two blanks, and BaseIndexCD. In this
                        // branch the balance is written with plain ToString, not the two-decimal
                        // format.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString());
                        // Empty cells hold their positions so that later columns, such as
                        // BaseIndexCD at 36, stay at the index the rest of the code expects.
                        li.SubItems.Add("");
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ExptDeducteeSrNo.ToString());
                        // The section column holds whatever Class_Util.GetSectionText24 returns
                        // for the TaxSection text. Only this layout converts the section this way.
                        li.SubItems.Add(Class_Util.GetSectionText24(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TaxSection.ToString()));
                        li.SubItems.Add("");
                        li.SubItems.Add("");
                        // BaseIndexCD is the last cell, at index 36, giving 37 cells in all for
                        // this layout.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BaseIndexCD.ToString());

                        // Band shade for columns 0 to 23. These are also the only columns that the
                        // change-type and status colours overwrite further down.
                        for (int J = 0; J < 24; J++)
                        {
                            if (CtDesg == 0)
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(219, 229, 241);
                            else
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(242, 242, 242);
                        }
                        // Columns 24 to 27 are always pink. No later check touches them, so they
                        // keep this colour whatever the change type or status.
                        LV.Items[i].SubItems[24].BackColor = Color.Pink;
                        LV.Items[i].SubItems[25].BackColor = Color.Pink;
                        LV.Items[i].SubItems[26].BackColor = Color.Pink;
                        LV.Items[i].SubItems[ 27].BackColor= Color.Pink;

                        // Without this line, the item's own style is drawn across every column,
                        // and none of the per-cell colours set here would show.
                        LV.Items[i].UseItemStyleForSubItems = false;
                        // The trailing columns 28 to 36 get the same band shade as the leading
                        // block, so these cells never take a status colour.
                        for (int J = 28; J < 37; J++)
                        {
                            if (CtDesg == 0)
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(219, 229, 241);
                            else
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(242, 242, 242);
                        }

                        // The flag flips after each row's band colours are set. Rows skipped by an
                        // exception never reach this point, but the catch ends the whole loop
                        // anyway.
                        if (CtDesg == 0)
                            CtDesg = 1;
                        else
                            CtDesg = 0;

                        // A change type of "U" or "C" replaces the band shade on columns 0 to 23.
                        // Any other value keeps the band. The status checks run after this, so
                        // they can still override it.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString() == "U")
                        {
                            for (int J = 0; J < 24; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.Yellow;
                            }
                        }
                        else if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString() == "C")
                        {
                            for (int J = 0; J < 24; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.LightGreen;
                            }
                        }

                        // The status checks come last, so status wins over change type. For
                        // example, a row with TypeofChange "U" and ChallanStatus "Valid" ends with
                        // (194,214,154) on columns 0 to 23, not yellow. The three status strings
                        // are distinct, so at most one of these blocks fires for a given row.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Alert")
                        {
                            for (int J = 0; J < 24; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(250, 157, 20);
                            }
                        }

                        // A "Valid" status paints columns 0 to 23 with the (194,214,154) shade,
                        // using the same column range as the "Alert" block.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Valid")
                        {
                            for (int J = 0; J < 24; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(194, 214, 154);
                            }
                        }
                        // "Imported" is the third status colour. A status matching none of the
                        // three strings leaves whichever change-type or band colour was set
                        // before.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Imported")
                        {
                            for (int J = 0; J < 24; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(141, 180, 227);
                            }
                        }
                    }
                }
                else if (ccd75f8dcd231574241445cfb78f05feb == 26)
                {
                    // This layout adds TaxSectionGrid at index 1, which shifts every later column
                    // up by one compared with the 24 branch. Because of that, the coloured ranges
                    // here are 0 to 24, 25 to 28 and 29 to 37.
                    LV.Items.Clear();
                    for (i = 0; i < c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails.Count; i++)
                    {
                        li = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SerialNo.ToString());
                        // TaxSectionGrid is added as it stands, with no ToString call. The amounts
                        // from RateAmount to MinorHead then fill indexes 2 to 16.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TaxSectionGrid);

                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].RateAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SurchargeAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].CessAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].InterestAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Others.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Latefee.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TotalTaxAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].OthChqno.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BranchCode.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].dateOfPayment.ToString("dd/MM/yyyy"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BookEntry.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BranchChallanNo.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].VoucherNo.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Remarks.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].MinorHead.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Line4.ToString());
                        // After Line4 at 17, this layout shows the deductee figures.
                        // AmountDeducted is at 18, SurchargeofDeductee at 19 and
                        // EducationCessofDeductee at 20, where the 24 branch repeats the challan
                        // totals instead.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].AmountDeducted.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SurchargeofDeductee.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].EducationCessofDeductee.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].InterestAmtthisChallan.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].OtherAmtthisChallan.ToString("##########.00"));
                        // AmountDeducted appears again at 23 and 24, so it is written three times
                        // in this layout. Keeping all three lines preserves the pink indexes 25 to
                        // 28.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].AmountDeducted.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].AmountDeducted.ToString("##########.00"));
                        // The Last* values land at 25 to 28, and these are the cells painted pink
                        // below.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastTotalTDSDeposit.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastBranchCode.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastDateOnWhichTaxDeposited.ToString("dd/MM/yyyy"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastVoucherNo.ToString());

                        // Columns 29 to 37 follow. Unlike the 24 branch, BalanceChallanAmt here
                        // uses the two-decimal format.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString());
                        li.SubItems.Add("");
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ExptDeducteeSrNo.ToString());
                        // Three blanks fill indexes 34 to 36, so BaseIndexCD ends at 37, for 38
                        // cells in all.
                        li.SubItems.Add("");
                        li.SubItems.Add("");
                        li.SubItems.Add("");
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BaseIndexCD.ToString());


                        // Band shade for the 25 leading columns, 0 to 24, which takes in the
                        // tax-section column at 1.
                        for (int J = 0; J < 25; J++)
                        {
                            if (CtDesg == 0)
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(219, 229, 241);
                            else
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(242, 242, 242);
                        }

                        // Pink block for the Last* columns, 25 to 28. It is left untouched by the
                        // change-type and status colours.
                        LV.Items[i].SubItems[25].BackColor = Color.Pink;
                        LV.Items[i].SubItems[26].BackColor = Color.Pink;
                        LV.Items[i].SubItems[27].BackColor = Color.Pink;
                        LV.Items[i].SubItems[28].BackColor = Color.Pink;

                        // This must be false for the per-cell colours to show, just as in the 24
                        // branch.
                        LV.Items[i].UseItemStyleForSubItems = false;
                        // The trailing columns 29 to 37 get the band shade, covering every
                        // remaining cell in this layout.
                        for (int J = 29; J < 38; J++)
                        {
                            if (CtDesg == 0)
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(219, 229, 241);
                            else
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(242, 242, 242);
                        }

                        // The band flag flips after each row, so the shading alternates from row
                        // to row.
                        if (CtDesg == 0)
                            CtDesg = 1;
                        else
                            CtDesg = 0;


                        // In this layout the change-type checks are nested, and they include a
                        // third value: "M" gives orange, while "U" and "C" give yellow and light
                        // green.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString() == "U")
                        {
                            for (int J = 0; J < 25; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.Yellow;
                            }
                        }
                        else
                        {
                            if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString() == "C")
                            {
                                for (int J = 0; J < 25; J++)
                                {
                                    LV.Items[i].SubItems[J].BackColor = Color.LightGreen;
                                }
                            }
                            else
                            {
                                // Only this branch colours "M". In the 27 branch and the catch-all
                                // branch, an "M" row keeps its band shade unless a status colour
                                // applies.
                                if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString() == "M")
                                {
                                    for (int J = 0; J < 25; J++)
                                    {
                                        LV.Items[i].SubItems[J].BackColor = Color.Orange;
                                    }
                                }
                            }
                        }
                        // The status colours are applied after the change-type colours, so an
                        // "Alert", "Valid" or "Imported" row shows the status colour on columns 0
                        // to 24 in place of yellow, green or orange.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Alert")
                        {
                            for (int J = 0; J < 25; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(250, 157, 20);
                            }
                        }
                        // "Valid" overrides columns 0 to 24 with the (194,214,154) shade.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Valid")
                        {
                            for (int J = 0; J < 25; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(194, 214, 154);
                            }
                        }
                        // "Imported" overrides columns 0 to 24 with the (141,180,227) shade. Any
                        // other status leaves the earlier colour in place.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Imported")
                        {
                            for (int J = 0; J < 25; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(141, 180, 227);
                            }
                        }
                    }
                }
                else if (ccd75f8dcd231574241445cfb78f05feb == 27)
                {
                    // This layout matches the 26 branch cell for cell, with 38 cells, pink at 25
                    // to 28 and a trailing band at 29 to 37. The differences are that index 1
                    // comes from TaxSectionGrid27 and that "M" has no colour of its own.
                    LV.Items.Clear();
                    for (i = 0; i < c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails.Count; i++)
                    {
                        li = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SerialNo.ToString());
                        // TaxSectionGrid27 fills index 1, which keeps the same shift by one as in
                        // the 26 branch.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TaxSectionGrid27);
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].RateAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SurchargeAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].CessAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].InterestAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Others.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Latefee.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TotalTaxAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].OthChqno.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BranchCode.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].dateOfPayment.ToString("dd/MM/yyyy"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BookEntry.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BranchChallanNo.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].VoucherNo.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Remarks.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].MinorHead.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Line4.ToString());
                        // The deductee columns sit at 18 to 22, and AmountDeducted is repeated at
                        // 23 and 24, in the same order as the 26 branch.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].AmountDeducted.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SurchargeofDeductee.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].EducationCessofDeductee.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].InterestAmtthisChallan.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].OtherAmtthisChallan.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].AmountDeducted.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].AmountDeducted.ToString("##########.00"));
                        // The Last* values are at 25 to 28, matching the pink indexes set below.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastTotalTDSDeposit.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastBranchCode.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastDateOnWhichTaxDeposited.ToString("dd/MM/yyyy"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastVoucherNo.ToString());

                        // Status, balance and change type sit at 29, 30 and 31. The balance uses
                        // the two-decimal format.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString());
                        li.SubItems.Add("");
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ExptDeducteeSrNo.ToString());
                        // Three blanks keep BaseIndexCD at index 37.
                        li.SubItems.Add("");
                        li.SubItems.Add("");
                        li.SubItems.Add("");
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BaseIndexCD.ToString());


                        // Band shade for columns 0 to 24.
                        for (int J = 0; J < 25; J++)
                        {
                            if (CtDesg == 0)
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(219, 229, 241);
                            else
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(242, 242, 242);
                        }
                        // Columns 25 to 28 are pink and stay pink whatever the status.
                        LV.Items[i].SubItems[25].BackColor = Color.Pink;
                        LV.Items[i].SubItems[26].BackColor = Color.Pink;
                        LV.Items[i].SubItems[27].BackColor = Color.Pink;
                        LV.Items[i].SubItems[28].BackColor = Color.Pink;

                        // Per-cell colours show only when this is false.
                        LV.Items[i].UseItemStyleForSubItems = false;
                        // The trailing columns 29 to 37 take the band shade.
                        for (int J = 29; J < 38; J++)
                        {
                            if (CtDesg == 0)
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(219, 229, 241);
                            else
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(242, 242, 242);
                        }

                        if (CtDesg == 0)
                            CtDesg = 1;
                        else
                            CtDesg = 0;


                        // Only "U" and "C" are recognised here. An "M" row keeps the band shade
                        // unless one of the status checks below matches.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString() == "U")
                        {
                            for (int J = 0; J < 25; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.Yellow;
                            }
                        }
                        else
                        {
                            if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString() == "C")
                            {
                                for (int J = 0; J < 25; J++)
                                {
                                    LV.Items[i].SubItems[J].BackColor = Color.LightGreen;
                                }
                            }
                        }
                        // The status colours override the change-type colours on columns 0 to 24,
                        // because they run last.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Alert")
                        {
                            for (int J = 0; J < 25; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(250, 157, 20);
                            }
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Valid")
                        {
                            for (int J = 0; J < 25; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(194, 214, 154);
                            }
                        }
                        // "Imported" is the last override. An unmatched status leaves the earlier
                        // colour.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Imported")
                        {
                            for (int J = 0; J < 25; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(141, 180, 227);
                            }
                        }
                    }
                }
                else
                {
                    // This branch runs for every value of ccd75f8dcd231574241445cfb78f05feb other
                    // than 24, 26 and 27. It puts TaxSectionGrid27EQ at index 1 and adds an extra
                    // TaxSection cell at 25, which shifts the later columns up by another place.
                    LV.Items.Clear();
                    for (i = 0; i < c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails.Count; i++)
                    {
                        li = LV.Items.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SerialNo.ToString());
                        // TaxSectionGrid27EQ fills index 1, and the amounts run from 2 to 16 as in
                        // the 26 and 27 branches.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TaxSectionGrid27EQ);
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].RateAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SurchargeAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].CessAmount.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].InterestAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Others.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Latefee.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TotalTaxAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].OthChqno.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BranchCode.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].dateOfPayment.ToString("dd/MM/yyyy"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BookEntry.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BranchChallanNo.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].VoucherNo.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Remarks.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].MinorHead.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].Line4.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].AmountDeducted.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].SurchargeofDeductee.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].EducationCessofDeductee.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].InterestAmtthisChallan.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].OtherAmtthisChallan.ToString("##########.00"));
                        // AmountDeducted is repeated at 23 and 24, as in the other tax-section
                        // layouts.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].AmountDeducted.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].AmountDeducted.ToString("##########.00"));
                        // The raw TaxSection text goes in index 25. This pushes the Last* block to
                        // 26 to 29, which is why the pink and band indexes below differ from those
                        // in the 26 and 27 branches.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TaxSection.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastTotalTDSDeposit.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastBranchCode.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastDateOnWhichTaxDeposited.ToString("dd/MM/yyyy"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].LastVoucherNo.ToString());

                        // Status, balance and change type sit at 30, 31 and 32. Blanks and
                        // ExptDeducteeSrNo follow, and BaseIndexCD ends at 38, for 39 cells in
                        // all.
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString());
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BalanceChallanAmt.ToString("##########.00"));
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString());
                        li.SubItems.Add("");
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ExptDeducteeSrNo.ToString());
                        li.SubItems.Add("");
                        li.SubItems.Add("");
                        li.SubItems.Add("");
                        li.SubItems.Add(c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].BaseIndexCD.ToString());

                        // Band shade for the 26 leading columns, 0 to 25. This range includes the
                        // extra TaxSection cell.
                        for (int J = 0; J < 26; J++)
                        {
                            if (CtDesg == 0)
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(219, 229, 241);
                            else
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(242, 242, 242);
                        }

                        // Columns 26 to 29 are pink. These are the Last* values, shifted one place
                        // by the TaxSection cell.
                        LV.Items[i].SubItems[26].BackColor = Color.Pink;
                        LV.Items[i].SubItems[27].BackColor = Color.Pink;
                        LV.Items[i].SubItems[28].BackColor = Color.Pink;
                        LV.Items[i].SubItems[29].BackColor = Color.Pink;

                        LV.Items[i].UseItemStyleForSubItems = false;
                        // The trailing band loop colours indexes 30 through 37.
                        for (int J = 30; J < 38; J++)
                        {
                            if (CtDesg == 0)
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(219, 229, 241);
                            else
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(242, 242, 242);
                        }
                        // The band flag flips so that the next row takes the other shade.
                        if (CtDesg == 0)
                            CtDesg = 1;
                        else
                            CtDesg = 0;


                        // "U" and "C" override columns 0 to 25. As in the 24 and 27 branches, "M"
                        // has no colour of its own here.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString() == "U")
                        {
                            for (int J = 0; J < 26; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.Yellow;
                            }
                        }
                        else if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].TypeofChange.ToString() == "C")
                        {
                            for (int J = 0; J < 26; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.LightGreen;
                            }
                        }
                        // The status checks run last and repaint columns 0 to 25, so status takes
                        // priority over change type.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Alert")
                        {
                            for (int J = 0; J < 26; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(250, 157, 20);
                            }
                        }
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Valid")
                        {
                            for (int J = 0; J < 26; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(194, 214, 154);
                            }
                        }
                        // "Imported" repaints columns 0 to 25 with (141,180,227). An unmatched
                        // status keeps the earlier colour.
                        if (c9a0d90906e7174a75d9cf8cc00dea710.ObservChalanDetails[i].ChallanStatus.ToString() == "Imported")
                        {
                            for (int J = 0; J < 26; J++)
                            {
                                LV.Items[i].SubItems[J].BackColor = Color.FromArgb(141, 180, 227);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Any exception raised while building or colouring a row ends the whole fill, and
                // it is only logged, not rethrown. Rows added before the failure stay in the list,
                // because the clear happened earlier, so the caller may see a partly filled list
                // with no error shown.
                Class_Util.CreateLog(ref ex, "Fillchallandetails", "FillChallanDetails");
            }
        }
        //=================================================
    }
}
