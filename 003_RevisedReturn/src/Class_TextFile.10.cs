/*
 * Copies each row of c471ab07130cc50eb1f4adbe113a5a703 that has a change type in column 30 into
 * c2a8e9a39e1a82d99877e7dafc5f317ad.Party, one row at a time, parsing amounts, dates and counts
 * from the column text. Each filled Party is tagged by its change type ("Change", "Add New" or
 * "PAN Change") with an Identifier and update flags, then handed to AddParty. ObservParty is
 * replaced with an empty list before the loop, and the three update flags are cleared at the start
 * of every row. The returned string is never changed from empty, so the method's work is done
 * through the shared Party and AddParty.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Finyear is not read in the body. The text of every numeric column except 22, 23, 25, 26
        /// and 36 to 39 goes straight to Convert, so a blank or non-numeric cell there throws a
        /// FormatException and stops the loop, after the earlier rows have already gone to
        /// AddParty.
        /// </summary>
        public string GetDeducteeData27EQ(int Finyear)
        {
            // A fresh list on every call, so ObservParty no longer refers to the list from a
            // previous call.
            c2a8e9a39e1a82d99877e7dafc5f317ad.ObservParty = new List<mstParty>();
            // Never reassigned, so the method always returns the empty string.
            string str = "";

            for (int i = 0; i < c471ab07130cc50eb1f4adbe113a5a703.Items.Count; i++)
            {
                
                // These flags are cleared for every row, including skipped ones, so a flag set on
                // one row is not kept on the next if the same Party object carries over.
                // Identifier is not cleared here.
                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 0;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsUpdate = 0;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsAddNew = 0;



                // Rows whose change-type column is blank are skipped entirely and never reach
                // AddParty.
                if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[30].Text != "")
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SectionDetail = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[0].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SectionCode27EQ = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[31].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DeducteeCode = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[1].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[2].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANREFNO = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[3].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.pname = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[4].Text;
                    // Convert.ToDecimal parses with the current culture, so the decimal separator
                    // in the cell must match it.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalValueofPurchases = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[5].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.AmtOfTax = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[6].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DteAmountPaid = Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[7].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PaidbyBookEntry = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[8].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.RateOfTax = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[9].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.GrossUpIndicator = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[10].Text;
                    // Column 10 fills both GrossUpIndicator and Line27 with the same text.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Line27 = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[10].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.RateAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[11].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SurchargeAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[12].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.CessAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[13].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountOfTaxDeducted = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[14].Text);
                    // The deductee-record writer (Class_TextFile.41) reads the tax as TotalAmountoftax.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountoftax = c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountOfTaxDeducted;
                    // A blank deduction date falls back to whatever Class_Util.ConvertDate returns
                    // for "01/01/2000". Both date fields on this line and the next get the same
                    // value.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DteOfDeduction = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[15].Text == "" ? Class_Util.ConvertDate("01/01/2000") : Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[15].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Dateonwhichtaxdeducted = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[15].Text == "" ? Class_Util.ConvertDate("01/01/2000") : Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[15].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.AmountPaid = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[16].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.BankBrCode = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[17].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.ChallanNo = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[18].Text;
                    // Column 19 is parsed as an integer here. It is parsed again as a double below
                    // when a serial number has to be derived.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.taxdepno = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[19].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Reason = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[20].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.CertificateNumber = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[21].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.CollecteeNonResident = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[28].Text;
                    // The comparison is exact and case-sensitive, so "y" or " Y" counts as not
                    // non-resident and leaves the establishment field empty.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[28].Text == "Y")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Permanent_Establishment_India = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[29].Text;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Permanent_Establishment_India = "";
                    }
                    // Unlike the amounts above, a blank TDS cell is read as 0 instead of throwing.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[22].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalTDS = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalTDS = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[22].Text);
                    }
                    // With no stored serial number, one is derived from column 19 through GetSrNo.
                    // For example, column 19 "3" with column 23 blank calls GetSrNo(3.0).
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[23].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SrNo = GetSrNo(Class_Util.ConvertDouble(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[19].Text));
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SrNo = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[23].Text);
                    }
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[24].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LstPartyEmpPANRefNo = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[32].Text;
                    // Blank "last" values from the earlier return (columns 26, 25, 37, 38, 39)
                    // become 0, so the comparison fields are always set. Note that column 26 feeds
                    // the amount paid and column 25 the tax, the reverse of their column order.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[26].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastAmountPaid = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastAmountPaid = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[26].Text);
                    }
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[25].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTotalAmountoftax = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTotalAmountoftax = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[25].Text);
                    }
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[37].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTDS = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTDS = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[37].Text);
                    }
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[38].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastSurcharge = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastSurcharge = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[38].Text);
                    }
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[39].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastCess = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastCess = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[39].Text);
                    }
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPartyPANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[40].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Whether_TDS_Deducted_FG = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[41].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.ChallanNumber_FG = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[42].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DatePayment_FG = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[43].Text;
                    // A blank base index is replaced by the row count. For example, with 12 rows a
                    // blank gives 12, one past the last zero-based row index 11.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[36].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.BaseIndexDD = c471ab07130cc50eb1f4adbe113a5a703.Items.Count;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.BaseIndexDD = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[36].Text);
                    }
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TypeofChange = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[30].Text;
                    // The challan-with-collectees writer (GetFormSetting_Form27EQ) writes the selected parties: the changed ones read here.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsSelect = true;
                    // The change type decides the tag. "Change" and "Add New" give "Revised", "PAN
                    // Change" gives "PAN_Change", and any other non-blank text sets no flag and
                    // leaves Identifier as it was.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[30].Text == "Change")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "Revised";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsUpdate = 1;
                        // A changed row with a recorded earlier PAN in column 40 is turned into a
                        // PAN change when the PANs differ. IsUpdate stays 1 alongside IsPANUpdate.
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[40].Text != "")
                        {
                            // Trimming means "P1 " against "P1" counts as equal and the row stays
                            // "Revised". Case is not ignored, so "p1" against "P1" becomes a PAN
                            // change.
                            if (c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANNo.Trim().ToString() != c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPartyPANNo.Trim().ToString())
                            {
                                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "PAN_Change";
                                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 1;
                            }
                        }
                    }
                    else if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[30].Text == "Add New")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "Revised";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsAddNew = 1;
                    }
                    else if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[30].Text == "PAN Change")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "PAN_Change";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 1;
                    }
                    // Called once for each row that passed the column-30 check, after every field
                    // and flag for that row has been set on Party.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.AddParty();
                }
            }
            return str;
        }
    }
}
