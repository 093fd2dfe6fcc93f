/*
 * Turns the rows of the deductee list c471ab07130cc50eb1f4adbe113a5a703 into party records for a
 * 26Q return, one row at a time. Each row whose change-type column 27 is non-empty is copied field
 * by field into the single shared Party object on c2a8e9a39e1a82d99877e7dafc5f317ad, and
 * AddParty() is then called for it. The change code sets the Identifier and the update, add and
 * PAN-update flags. Rows with an empty column 27 are skipped, and any non-numeric or non-date text
 * in a column that is parsed unconditionally throws and ends the loop part way through.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RevisedReturn;
using DALC;
using System.Web;
using RevisedReturn.BLL;
namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Reads column positions 0 to 40 of each row by fixed index, so every row needs at least
        /// 41 sub-items. The empty string it returns is constant: the results are passed on only
        /// through the AddParty() calls and the ObservParty list reset at the start.
        /// </summary>
        public string GetDeducteeData26Q(int Finyear)
        {
            // ObservParty is set to a new empty list on every call, before any row is read.
            c2a8e9a39e1a82d99877e7dafc5f317ad.ObservParty = new List<mstParty>();
            int Count = c471ab07130cc50eb1f4adbe113a5a703.Items.Count;
            for (int m = 0; m < c471ab07130cc50eb1f4adbe113a5a703.Items.Count; m++)
            {
                // The same Party object is filled for every row, so the three flags are cleared
                // first. Otherwise a flag set by an earlier row would stay set on a later row
                // whose change code does not set it.
                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 0;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsUpdate = 0;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsAddNew = 0;
                // A row with an empty change-type column is skipped entirely: no field is read and
                // AddParty() is not called for it.
                if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[27].Text != "")
                {
                    // From financial year 2020 on, section "194LBB" is split by the rate in column
                    // 8. Any other section, or any earlier year, copies column 0 unchanged.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[0].Text == "194LBB" && Finyear > 2019)
                    {
                        if (Convert.ToDouble(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[8].Text) > 2 || Convert.ToDouble(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[8].Text) >= 10)
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SectionDetail = "194LBBA_TRUST_OR_LIC_OTHR_THAN_SBS";
                        else
                            c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SectionDetail = "194LBBA_SPECIFIED_UNDERTAKING";
                    }
                    else
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SectionDetail = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[0].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DeducteeCode = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[1].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[2].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANREFNO = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[3].Text;
                    // The name is passed through RemoveString and then has every apostrophe
                    // removed.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.pname = RemoveString(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[4].Text).Replace("'", "");
                    // Columns 5, 8, 10–13, 15 and 18 are parsed with no empty check, so an empty
                    // cell throws FormatException here.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.AmtOfTax = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[5].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DteAmountPaid = Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[6].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PaidbyBookEntry = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[7].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.RateOfTax = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[8].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.GrossUpIndicator = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[9].Text;
                    // Line27 receives the same column 9 text as GrossUpIndicator.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Line27 = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[9].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.RateAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[10].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SurchargeAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[11].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.CessAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[12].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountOfTaxDeducted = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[13].Text);
                    // The deductee-record writer (Class_TextFile.41) reads the tax as TotalAmountoftax.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountoftax = c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountOfTaxDeducted;
                    // An empty column 14 gives the date that Class_Util.ConvertDate builds from
                    // "01/01/2000". Otherwise the text must parse as a date, and both
                    // deduction-date fields get the same value.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DteOfDeduction = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[14].Text == "" ? Class_Util.ConvertDate("01/01/2000") : Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[14].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Dateonwhichtaxdeducted = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[14].Text == "" ? Class_Util.ConvertDate("01/01/2000") : Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[14].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.AmountPaid = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[15].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.BankBrCode = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[16].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.ChallanNo = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[17].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.taxdepno = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[18].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Reason = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[19].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.CertificateNumber = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[20].Text;
                    // Columns 21, 34, 35, 36, 24 and 25 are optional: an empty cell becomes 0, and
                    // any other text must be a valid decimal.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[21].Text == "")
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalTDS = 0;
                    else
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalTDS = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[21].Text);
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[34].Text == "")
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTDS = 0;
                    else
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTDS = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[34].Text);
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[35].Text == "")
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastSurcharge = 0;
                    else
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastSurcharge = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[35].Text);
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[36].Text == "")
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastCess = 0;
                    else
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastCess = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[36].Text);
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[22].Text == "")
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SrNo = GetSrNo(Class_Util.ConvertDouble(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[18].Text));
                    else
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SrNo = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[22].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LstPartyEmpPANRefNo = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[29].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[23].Text;
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[24].Text == "")
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastAmountPaid = 0;
                    else
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastAmountPaid = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[24].Text);
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[25].Text == "")
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTotalAmountoftax = 0;
                    else
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTotalAmountoftax = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[25].Text);
                    // An empty column 33 falls back to the total row count, so with 5 rows
                    // BaseIndexDD becomes 5 for every such row.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[33].Text == "")
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.BaseIndexDD = c471ab07130cc50eb1f4adbe113a5a703.Items.Count;
                    else
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.BaseIndexDD = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[33].Text);
                    // The previous PAN is kept here so that the "U" branch below can compare it
                    // with the current PAN.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPartyPANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[37].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TypeofChange = c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[27].Text;

                    // Columns 38–40 have no empty check, so each must hold a decimal even when the
                    // amount is zero.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Amountwithdrawalsec194N = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[38].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Amountwithdrawalsec194NF_20Lac  = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[39].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Amountwithdrawalsec194NF_1Crore = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[40].Text);

                    // The change codes are matched exactly and are case-sensitive. "U" marks an
                    // update, "Added" (as the 26Q editor writes it) marks an added record, and "PU" marks a PAN-only correction.
                    // Any other non-empty code is still added, but with all flags at 0 and the
                    // Identifier left as the previous row set it.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[27].Text == "U")
                    {
                        // An update is marked "Uncorrect" with IsUpdate = 1 unless the PAN check
                        // below replaces the Identifier.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "Uncorrect";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsUpdate = 1;
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[37].Text != "")// last pan no exist
                        {
                            // Both PANs are trimmed before the comparison, so "X1 " against "X1"
                            // counts as unchanged and stays "Uncorrect". A real difference
                            // switches the Identifier to "U_PAN" and also sets IsPANUpdate, while
                            // IsUpdate stays 1.
                            if (c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANNo.Trim().ToString() != c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPartyPANNo.Trim().ToString())
                            {
                                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "U_PAN";
                                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 1;
                            }
                        }
                    }
                    else if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[27].Text == "Added")
                    {
                        // An added row gets the same "Uncorrect" Identifier as an update and
                        // differs from it only through IsAddNew.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "Uncorrect";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsAddNew = 1;
                    }
                    else if (c471ab07130cc50eb1f4adbe113a5a703.Items[m].SubItems[27].Text == "PU")
                    {
                        // A "PU" row sets only IsPANUpdate. It skips the PAN comparison, so it is
                        // marked "U_PAN" even when the two PANs are equal.
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "U_PAN";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 1;
                    }
                    // AddParty() comes last so that it sees every field and flag set for this row.
                    // The next iteration then overwrites the same Party object.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.AddParty();
                }
            }
            // Rows are never reported as failed here: a bad row throws, and rows already passed to
            // AddParty() stay added.
            return "";
        }
    }
}
