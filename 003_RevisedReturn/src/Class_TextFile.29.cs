/*
 * Builds one delimited text block from the challan rows whose SerialNo is above zero. It writes
 * one header line per challan and then the detail records that GenerateDetailRecord returns for
 * that challan. Every field is followed by the separator in cb9f6ffe0182e5d28bebc9f407f189a9e.
 * Most fields are fixed values or come straight from the taxDeduction row. Others depend on the
 * numeric assessment year, the FormType of c3874b8e0a785fea9c178c866d84267f3 and the row's
 * BookEntry flag. The running line counter and the c0918a9d0e0aceac4fcbba4279ed433ca flag are
 * instance fields, so this method changes state as well as returning text.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Globalization;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        #region Text File Generation

        /// <summary>
        /// Returns the text for all qualifying challans in the order GetChalanDetails yields them,
        /// or an empty string when none have SerialNo above zero; assessmentYear is compared as a
        /// number, so "2013" counts as above 2012.
        /// </summary>
        private string GetFormSetting_Form26Q(string assessmentYear)
        {
            string nullValue = "";
            int i = 0;
            StringBuilder sbnew = new StringBuilder();

            // Only rows with a positive SerialNo are kept, so the check inside the loop holds for
            // every row reached.
            IEnumerable<taxDeduction> chlln = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(res => res.SerialNo > 0);

            foreach (taxDeduction drow in chlln)
            {
                if (drow.SerialNo > 0)
                {
                    // The counter is a field that this method increments but never resets, so
                    // numbering carries on from whatever value it already holds.
                    c55d2e15c59b420199601615a9670e148++;
                    // The first field of each header line is the incremented counter; every later
                    // Append adds one value plus the separator, so the field order below is the
                    // record layout.
                    sbnew.Append(c55d2e15c59b420199601615a9670e148 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    nullValue = "-1";
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Transaction Status Code
                    sbnew.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // d1 keeps the SerialNo as a double and is passed to GenerateDetailRecord at
                    // the end of the row.
                    double d1 = drow.SerialNo;
                    nullValue = Convert.ToString(drow.SerialNo);
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Deductor/Collector Reference number for this deduction
                    // The entry count comes from fnGetDeducteeCount for this SerialNo, not from
                    // anything on the row itself.
                    double d2 = this.fnGetDeducteeCount(drow.SerialNo);
                    nullValue = Convert.ToString(d2);
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //No of Entries in this Annexure
                    String ac;
                    // ac records the same Y/N decision and is read again for the minor head field
                    // near the end; a zero or negative total gives "N".
                    if (drow.TotalTaxAmt > 0)
                    {
                        ac = "Y";
                        nullValue = "Y";
                    }
                    else
                    {
                        ac = "N";
                        nullValue = "N";
                    }
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Dedup Cert Flg

                    nullValue = "";

                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //TAN of Deductor Plus 714
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Employee's Reference Number of Deductor Plus  81427
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Whether transferred from previous deductor  713
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Previous Deductor TAN number     714
                    // Any BookEntry value other than "N" sets the field to 1; nothing here sets it
                    // back to 0.
                    if (drow.BookEntry == "N")
                    {
                    }
                    else
                    {
                        this.c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                    }
                    // This field and the next both depend on BranchChallanNo converting to a
                    // number above zero. For "0" or a blank value both fields are written empty.
                    if (Class_Util.ConvertDouble(drow.BranchChallanNo) > 0)
                    {
                        nullValue = drow.LastVoucherNo;
                    }
                    else nullValue = "";
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); // Book Entry Voucher Number(4371)
                    if (Class_Util.ConvertDouble(drow.BranchChallanNo) > 0)
                    {
                        nullValue = this.Right(drow.BranchChallanNo.ToString(), 5);
                    }
                    else nullValue = "";
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); // 28267
                    // A non-blank VoucherNo selects LastVoucherNo for this field; the VoucherNo
                    // value itself only appears in the next field, for rows where BookEntry is
                    // "N".
                    if (drow.VoucherNo != null)
                    {
                        if (drow.VoucherNo.Trim().Length > 0)
                        {
                            nullValue = drow.LastVoucherNo;
                        }
                        else nullValue = "";
                    }
                    else nullValue = "";
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //(..) Voucher No. 25238
                    if (drow.BookEntry == "N")
                    {
                        nullValue = this.Right(drow.VoucherNo, 5);
                    }
                    else nullValue = "";
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); // (2663)		Voucher Number
                    nullValue = "";
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); // (...)     25244 Assessment Year
                    // Chooses the branch code field. For FormType "27", Right(BranchCode, 7) is
                    // used when BookEntry is "N" and the year is after 2009, and otherwise only
                    // when BranchChallanNo is positive. For other form types, a positive
                    // BranchChallanNo uses the code. Failing that, a BookEntry of "N" uses it from
                    // 2010 on, and before 2010 only if BranchCode is non-blank. Example: FormType
                    // "26", BranchChallanNo "0", BookEntry "N", year "2011" gives
                    // Right(BranchCode, 7).
                    if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == "27")
                    {
                        if (drow.BookEntry == "N")
                        {
                            if (Class_Util.ConvertDouble(assessmentYear) > 2009)
                            {
                                nullValue = Right(drow.BranchCode, 7);
                            }
                            else
                            {
                                if (Class_Util.ConvertDouble(drow.BranchChallanNo) > 0)
                                {
                                    nullValue = Right(drow.BranchCode, 7);
                                }
                                else nullValue = "";
                            }
                        }
                        else
                        {
                            if (Class_Util.ConvertDouble(drow.BranchChallanNo) > 0)
                            {
                                nullValue = Right(drow.BranchCode, 7);
                            }
                            else nullValue = "";
                        }
                    }
                    else
                    {
                        if (Class_Util.ConvertDouble(drow.BranchChallanNo) > 0)
                        {
                            nullValue = Right(drow.BranchCode, 7);
                        }
                        else
                        {
                            if (drow.BookEntry == "N")
                            {
                                if (Class_Util.ConvertDouble(assessmentYear) < 2010)
                                {
                                    if (drow.BranchCode.Trim().Length > 0)
                                    {
                                        nullValue = Right(drow.BranchCode, 7);
                                    }
                                    else
                                    {
                                        nullValue = "";
                                    }
                                }
                                else
                                {
                                    nullValue = Right(drow.BranchCode, 7);
                                }
                            }
                            else
                            {
                                nullValue = "";
                            }
                        }
                    }
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    nullValue = "";
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); // (...) 25246 Challan Number
                    // The "dd/MM/yyyy" format gives e.g. 05/03/2011. The invariant culture keeps '/'
                    // as the separator, so the Replace finds no '-' to strip.
                    nullValue = drow.dateOfPayment.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture).Replace("-", "");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); // (2627)	    Date of deposit (DD/MM/YYYY)	
                    nullValue = "";
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //(...) 25251 Amount as per bank statement
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //(...) 25252 Date of transfer voucher
                    // After 2012 the section field is empty. In earlier years only FormType "26"
                    // writes the trimmed TaxSection; other types keep the empty value set just
                    // above.
                    if (Class_Util.ConvertDouble(assessmentYear) > 2012)
                    {
                        nullValue = "";
                    }
                    else
                    {
                        if (this.c3874b8e0a785fea9c178c866d84267f3.FormType == "26")
                        {
                            nullValue = drow.TaxSection.Trim();
                        }
                    }
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Section under which Tax is deducted (26)
                    // Amounts use the "0.00" pattern with the current culture, so 1500 is written
                    // as "1500.00" where the decimal separator is a point.
                    nullValue = drow.RateAmount.ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Amount for which Tax is deducted (...)	
                    nullValue = drow.SurchargeAmount.ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Surcharge deducted
                    nullValue = drow.CessAmount.ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Amount of education cess deducted
                    nullValue = drow.InterestAmt.ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Amount of interest deducted
                    nullValue = drow.Others.ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Amount of Others deducted
                    nullValue = drow.TotalTaxAmt.ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //Total amount deposited
                    nullValue = "";
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //(2689)	Status of matching with OLTAS
                    // Per-serial totals come from gTotalAmountOfTax, gCalculateInt, fnGetSURCHARGE
                    // and fnGetlCESS. gTotalAmountOfTax fills both this field and the field
                    // written four places later, so the two always carry the same number.
                    nullValue = this.gTotalAmountOfTax(drow.SerialNo).ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //(2631)	Total amount out of (9) claimed for this deductee/collectee
                    nullValue = this.gCalculateInt(drow.SerialNo).ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //(2632)	Total amount out of (10) incorrectly claimed for this deductee/collectee
                    nullValue = this.fnGetSURCHARGE(drow.SerialNo).ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //(2633)	Amount paid or credited out of (14) – claimed now
                    nullValue = this.fnGetlCESS(drow.SerialNo).ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //(2634)	To be claimed in later statements  
                    nullValue = this.gTotalAmountOfTax(drow.SerialNo).ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //(2635)	Claimed during an earlier quarter, but not as yet reflected in OLTAS
                    // A negative interest amount is written as an empty field rather than a
                    // negative figure; zero is written as "0.00".
                    if (drow.IntrestAmountofDeductee >= 0)
                    {
                        nullValue = drow.IntrestAmountofDeductee.ToString("0.00");
                    }
                    else
                    {
                        nullValue = "";
                    }
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); // (...)	25263 Interest Paid  
                    // Others is written a second time here, the same value already placed in the
                    // earlier Others field.
                    nullValue = drow.Others.ToString("0.00");
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e);//(…)		25635  Other payments
                    // Cheque number field. It is empty after 2012, empty for BookEntry "N" and
                    // empty when the total is not positive. Otherwise it is OthChqno, or the
                    // literal " 999999" (with a leading space) when OthChqno is null.
                    if (Class_Util.ConvertDouble(assessmentYear) > 2012)
                    {
                        nullValue = "";
                    }
                    else
                    {
                        if (drow.BookEntry == "N")
                        {
                            nullValue = "";
                        }
                        else
                        {
                            if (drow.TotalTaxAmt > 0)
                            {
                                if (drow.OthChqno == null)
                                {
                                    nullValue = " 999999";
                                }
                                else
                                {
                                    nullValue = drow.OthChqno;
                                }
                            }
                            else
                            {
                                nullValue = "";
                            }
                        }
                    }
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //(2657)  
                    // BookEntry is written as stored, whatever its value.
                    nullValue = drow.BookEntry;
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //(2742)	Cheque/DD
                    nullValue = "";
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); // Original Cheque/DD No. OR 2657
                    // Late fee is written only for years after 2011; earlier years get an empty
                    // field.
                    if (Class_Util.ConvertDouble(assessmentYear) > 2011)
                    {
                        nullValue = drow.Latefee.ToString("0.00");
                    }
                    else nullValue = "";
                    sbnew.Append(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); //FeesPaid 746
                    // Minor head is written only after 2012, and then only when the total was
                    // positive (ac is "Y") and BookEntry is not "N".
                    if (Class_Util.ConvertDouble(assessmentYear) > 2012)
                    {
                        if (ac == "N" || drow.BookEntry == "N")
                        {
                            nullValue = "";
                        }
                        else
                        {
                            nullValue = drow.MinorHead.ToString();
                        }
                    }
                    else
                    {
                        nullValue = "";
                    }
                    // AppendLine ends the header line here, so the detail records that follow
                    // start on their own lines.
                    sbnew.AppendLine(nullValue + cb9f6ffe0182e5d28bebc9f407f189a9e); // Minor Head 3456

                    //Form16 Part B
                    sbnew.Append(this.GenerateDetailRecord(drow.SerialNo, d1, assessmentYear));
                    i++;
                }
            }
            // The header lines and their detail records are returned as one string in loop order.
            return sbnew.ToString();
        }
        #endregion

    }
}
