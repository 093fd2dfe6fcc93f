/*
 * Reads rows of two list views into business objects for a revised return. GetDeducteeData27Q
 * walks the deductee list view; for each row with a change type in column 37 it fills
 * c2a8e9a39e1a82d99877e7dafc5f317ad.Party from fixed column positions, sets the Identifier and
 * change flags, then calls AddParty. GetChallanData27EQ walks the challan list view twice: first
 * it gives ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails only serial numbers, then it fills the
 * full ChalanDetails of c2a8e9a39e1a82d99877e7dafc5f317ad, with AddChalanDetails after each row.
 * Both methods return an empty string, so their only output is the state of these shared objects
 * and the Add calls. The column indexes are the contract with whatever fills the list views, so a
 * shift in column order changes which field gets which value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Each changed row needs numeric text in columns 5, 8, 10–13, 15, 18 and 49–51 and a date
        /// in column 6. Convert.ToDecimal, Convert.ToInt32 and Convert.ToDateTime throw
        /// FormatException on empty or non-numeric text, which ends the method after AddParty has
        /// already run for earlier rows. Optional columns (14, 21, 22, 24, 25, 43–46) are checked
        /// for empty text first and given a default.
        /// </summary>
        public string GetDeducteeData27Q(int Finyear)
        {
            // ObservParty is replaced by a new empty list before the loop, and this happens even
            // when the list view has no rows.
            c2a8e9a39e1a82d99877e7dafc5f317ad.ObservParty = new List<mstParty>();
            string rString = "";
            for (int i = 0; i < c471ab07130cc50eb1f4adbe113a5a703.Items.Count; i++)
            {
                // The three flags are cleared at the top of every row, before the column 37 check,
                // so each row starts with all flags at 0 and only the change-type branch below
                // sets one of them to 1.
                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 0;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsUpdate = 0;
                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsAddNew = 0;
                // Column 37 holds the change type; a row with empty text there is skipped and
                // AddParty is not called for it.
                if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[37].Text != "")
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SectionDetail = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[0].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DeducteeCode = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[1].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[2].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANREFNO = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[3].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.pname = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[4].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.AmtOfTax = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[5].Text);
                    // Convert.ToDateTime parses with the current culture, so the text in column 6
                    // must match the machine's date format; "31/03/2020" parses under a day-first
                    // culture but throws under a month-first one.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DteAmountPaid = Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[6].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PaidbyBookEntry = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[7].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.RateOfTax = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[8].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.GrossUpIndicator = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[9].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Line27 = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[9].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.RateAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[10].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SurchargeAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[11].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.CessAmount = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[12].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountOfTaxDeducted = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[13].Text);
                    // The deductee-record writer (Class_TextFile.41) reads the tax as TotalAmountoftax.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountoftax = c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalAmountOfTaxDeducted;
                    // An empty column 14 gives DteOfDeduction and Dateonwhichtaxdeducted the value
                    // of Class_Util.ConvertDate(Class_Util.DefaultValue()) instead of throwing.
                    // Otherwise both get the same parsed date, so the two fields always agree.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.DteOfDeduction = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[14].Text == "" ? Class_Util.ConvertDate(Class_Util.DefaultValue()) : Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[14].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Dateonwhichtaxdeducted = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[14].Text == "" ? Class_Util.ConvertDate(Class_Util.DefaultValue()) : Convert.ToDateTime(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[14].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.AmountPaid = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[15].Text);

                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.BankBrCode = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[16].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.ChallanNo = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[17].Text;

                    // taxdepno is parsed from column 18 with Convert.ToInt32, so "3" works but
                    // "3.0" throws. The same column is read again as a double for GetSrNo when
                    // column 22 is empty.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.taxdepno = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[18].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Reason = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[19].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.CertificateNumber = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[20].Text;

                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TDSCODE = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[27].Text;

                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.NatureRemittance = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[28].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.AckNoForm15CA = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[29].Text;

                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.CountryName = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[30].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.AddressofDeductee = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[31].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Emailid_Deductee = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[32].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.ContactNo_Deductee = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[33].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TaxIdentificationNo_Deductee = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[34].Text;

                    // An empty column 21 sets TotalTDS and LastTDS to 0; otherwise both take its
                    // value. LastTDS is assigned again from column 44 further down, so column 21
                    // only decides TotalTDS in the final Party.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[21].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalTDS = 0;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTDS = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TotalTDS = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[21].Text);
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTDS = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[21].Text);
                    }
                    // SrNo comes from column 22 when that column has text. Otherwise GetSrNo is
                    // called with column 18 converted by Class_Util.ConvertDouble, so a row with
                    // no serial number still gets one derived from its column 18 value.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[22].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SrNo = GetSrNo(Class_Util.ConvertDouble(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[18].Text));
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.SrNo = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[22].Text);
                    }

                    // An empty column 43 makes BaseIndexDD the list view's row count. With 12
                    // rows, every row lacking a column 43 value gets 12, while a row with "4"
                    // keeps 4.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[43].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.BaseIndexDD = c471ab07130cc50eb1f4adbe113a5a703.Items.Count;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.BaseIndexDD = Convert.ToInt32(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[43].Text);
                    }

                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LstPartyEmpPANRefNo = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[39].Text;
                    // The Last… fields take columns 23, 24, 25, 39, 44, 45, 46 and 47. The numeric
                    // ones fall back to 0 when their text is empty, and the text ones are copied
                    // as they are.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[23].Text;

                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[24].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastAmountPaid = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastAmountPaid = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[24].Text);
                    }

                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[25].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTotalAmountoftax = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTotalAmountoftax = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[25].Text);
                    }
                    // This overwrites the LastTDS set from column 21 above. If column 21 is "500"
                    // and column 44 is empty, the row ends with TotalTDS 500 and LastTDS 0.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[44].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTDS = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastTDS = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[44].Text);
                    }
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[45].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastSurcharge = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastSurcharge = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[45].Text);
                    }
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[46].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastCess = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastCess = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[46].Text);
                    }
                    // LastPartyPANNo is the value the "E" branch below compares with PANNo.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPartyPANNo = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[47].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.TypeofChange = c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[37].Text;
                    // Columns 49–51 are converted with no empty check, so every changed row needs
                    // numeric text in them, such as "0", or Convert.ToDecimal throws.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Amountwithdrawalsec194N = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[49].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Amountwithdrawalsec194NF_20Lac = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[50].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Amountwithdrawalsec194NF_1Crore = Convert.ToDecimal(c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[51].Text);

                    // "E" sets Identifier "D" and IsUpdate, "U" sets "D" and IsAddNew, and "P"
                    // sets "C" and IsPANUpdate. Any other non-empty code leaves all three flags at
                    // 0 and gets no Identifier assignment in this method.
                    if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[37].Text == "E")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "D";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsUpdate = 1;
                        // For "E", a non-empty column 47 is compared with PANNo after trimming
                        // both. "ABC " against "ABC" counts as equal and stays "D"; "ABC" against
                        // "XYZ" switches to "C" and adds IsPANUpdate while IsUpdate stays 1. An
                        // empty column 47 skips the comparison and keeps "D".
                        if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[47].Text != "")
                        {
                            if (c2a8e9a39e1a82d99877e7dafc5f317ad.Party.PANNo.Trim().ToString() != c2a8e9a39e1a82d99877e7dafc5f317ad.Party.LastPartyPANNo.Trim().ToString())
                            {
                                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "C";
                                c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 1;
                            }
                        }

                    }
                    else if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[37].Text == "U")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "D";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsAddNew = 1;
                    }
                    else if (c471ab07130cc50eb1f4adbe113a5a703.Items[i].SubItems[37].Text == "P")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.Identifier = "C";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.Party.IsPANUpdate = 1;
                    }

                    // AddParty is called once per changed row, only after every field and flag for
                    // that row is set; calling it above the change-type block would happen before
                    // Identifier and the flags are decided.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.AddParty();
                }
            }
            // The return value is always empty, whatever the rows held.
            rString = "";
            return rString;
        }
        /// <summary>
        /// Both loops cover every row of c26b90df793708741f33198f250cffacc with no filter, in list
        /// view order. Each target's ObservChalanDetails is replaced by a new empty list before its
        /// loop.
        /// </summary>
        public string GetChallanData27EQ(string strType,int Finyear)
        {
            ca00b96bb9702e20793a8836cfdcb4d6b.ObservChalanDetails = new List<taxDeduction>();
            string rString = "";
            for (int e = 0; e < c26b90df793708741f33198f250cffacc.Items.Count; e++)
            {
                // Column 0 must hold integer text. It becomes SerialNo in both loops, so the same
                // row gets the same SerialNo in both objects.
                ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.SerialNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[e].SubItems[0].Text);
                // Column 34 is trimmed before the empty check, so whitespace-only text gives
                // ExptDeducteeSrNo 0 instead of a FormatException; the second loop repeats the
                // same rule.
                if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[34].Text.Trim() == "")
                {
                    ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.ExptDeducteeSrNo = 0;
                }
                else
                {
                    ca00b96bb9702e20793a8836cfdcb4d6b.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[e].SubItems[34].Text);
                }
                // AddChalanDetails is called right after the two fields for the row are set, once
                // for each row.
                ca00b96bb9702e20793a8836cfdcb4d6b.AddChalanDetails();
            }
            c2a8e9a39e1a82d99877e7dafc5f317ad.ObservChalanDetails = new List<taxDeduction>();
            {
                for (int e = 0; e < c26b90df793708741f33198f250cffacc.Items.Count; e++)
                {
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SerialNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[e].SubItems[0].Text);
                    // TaxSection comes from column 25, out of sequence with the amounts in columns
                    // 2–8 that follow.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TaxSection = c26b90df793708741f33198f250cffacc.Items[e].SubItems[25].Text;
                    // Columns 2–8 and date column 11 are converted with no empty check. Each
                    // challan row therefore needs numeric text in them, such as "0.00", and a date
                    // the current culture can parse.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.RateAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[2].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[3].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.CessAmount = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[4].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.InterestAmt = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[5].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmtthisChallan = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[6].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Latefee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[7].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxAmt = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[8].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OthChqno = c26b90df793708741f33198f250cffacc.Items[e].SubItems[9].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchCode = c26b90df793708741f33198f250cffacc.Items[e].SubItems[10].Text;


                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.dateOfPayment = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[e].SubItems[11].Text);
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BookEntry = c26b90df793708741f33198f250cffacc.Items[e].SubItems[12].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BranchChallanNo = c26b90df793708741f33198f250cffacc.Items[e].SubItems[13].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.VoucherNo = c26b90df793708741f33198f250cffacc.Items[e].SubItems[14].Text;
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Remarks = c26b90df793708741f33198f250cffacc.Items[e].SubItems[15].Text;
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[34].Text.Trim() == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.ExptDeducteeSrNo = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[e].SubItems[34].Text);
                    }

                    // Column 16 is read as MinorHead only when Finyear is above 2012. With Finyear
                    // 2013, column 16 is parsed with Convert.ToInt32; with 2012 or lower,
                    // MinorHead is 0 without reading the column, so such rows may leave it empty.
                    if (Finyear > 2012)
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[e].SubItems[16].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.MinorHead = 0;
                    }              
                    // Columns 17–24 and 26 follow one rule: empty text gives 0, and other text is
                    // parsed as an integer for NoofDeductee and as a decimal for the rest. Unlike
                    // column 34, these are not trimmed, so a lone space reaches the converter and
                    // throws.
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[17].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.NoofDeductee = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[e].SubItems[17].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[18].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[18].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[19].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.SurchargeofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[19].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[20].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.EducationCessofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[20].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[21].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IntrestAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[21].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[22].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.OtherAmountofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[22].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[23].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDeductedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[23].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[24].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TotalTaxDepositedofDeductee = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[24].Text);
                    }
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[26].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = 0;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastTotalTDSDeposit = Convert.ToDecimal(c26b90df793708741f33198f250cffacc.Items[e].SubItems[26].Text);
                    }
                    // LastBranchCode and LastVoucherNo are copied as text with no default, so an
                    // empty cell stays empty.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastBranchCode = c26b90df793708741f33198f250cffacc.Items[e].SubItems[27].Text;
                    // An empty column 28 reuses the payment date from column 11 as
                    // LastDateOnWhichTaxDeposited. With column 11 "15/04/2021" and column 28
                    // empty, dateOfPayment and LastDateOnWhichTaxDeposited get the same date.
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[28].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[e].SubItems[11].Text);
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastDateOnWhichTaxDeposited = Convert.ToDateTime(c26b90df793708741f33198f250cffacc.Items[e].SubItems[28].Text);
                    }
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.LastVoucherNo = c26b90df793708741f33198f250cffacc.Items[e].SubItems[29].Text;
                    // TypeofChange keeps the raw column 32 text, even when the block below maps it
                    // to no marker.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.TypeofChange = c26b90df793708741f33198f250cffacc.Items[e].SubItems[32].Text;
                    // Column 32 is the change type. "Update" marks an update and "Add New" a new challan,
                    // both with identifier "T"; an empty value clears all three markers.
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[32].Text != "")
                    {
                        // Each branch sets its own flag and clears the other, so an "Update" or "Add
                        // New" row does not keep the other flag from the previous row. A
                        // non-empty code other than "Update" or "Add New" (the 27EQ editor's) changes neither flag nor
                        // Identifier.
                        if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[32].Text == "Update")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "T";
                            c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 1;
                            c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 0;
                        }
                        else if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[32].Text == "Add New")
                        {
                            c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "T";
                            c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 1;
                            c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 0;
                        }
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsUpdate = 0;
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.Identifier = "";
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.IsAddNew = 0;
                    }
                    // BaseIndexCD follows the same rule as BaseIndexDD. An empty column 38 takes
                    // the row count, so 7 rows give 7; otherwise column 38 must hold integer text.
                    if (c26b90df793708741f33198f250cffacc.Items[e].SubItems[38].Text == "")
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BaseIndexCD = c26b90df793708741f33198f250cffacc.Items.Count;
                    }
                    else
                    {
                        c2a8e9a39e1a82d99877e7dafc5f317ad.ChalanDetails.BaseIndexCD = Convert.ToInt32(c26b90df793708741f33198f250cffacc.Items[e].SubItems[38].Text);
                    }
                    // AddChalanDetails is called once per row, after the change markers and
                    // BaseIndexCD for that row are set.
                    c2a8e9a39e1a82d99877e7dafc5f317ad.AddChalanDetails();


                }

            }
            // As in the deductee method, the return value is always empty, and the results exist
            // only in the fields set and the Add calls made above.
            rString = "";
            return rString;
        }
    }
}
