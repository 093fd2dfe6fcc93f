/*
 * Builds the challan-detail records of a return text file as one string, with one line per
 * qualifying challan. Challans come from the c2a8e9a39e1a82d99877e7dafc5f317ad source, ordered by
 * SerialNo. Those in SECTION 194-IA or SECTION 194-IB are left out, as are those for which
 * Check_ChallanMapping returns true. Every field is followed by the
 * cb9f6ffe0182e5d28bebc9f407f189a9e value, and many fields depend on the form type and deductor
 * type held by c3874b8e0a785fea9c178c866d84267f3 and on the year in AccYear. The line counter
 * c55d2e15c59b420199601615a9670e148 and the flag c0918a9d0e0aceac4fcbba4279ed433ca are class
 * fields, so numbering carries on from whatever value the class already holds.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using RevisedReturn.BLL;
using System.Linq;
using System.Globalization;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {

        /// <summary>
        /// AccYear is passed through Class_Util.ConvertDouble at every year check. The thresholds
        /// 2010, 2011 and 2012 decide which fields are filled and which are written blank.
        /// </summary>
        public string CreateChallanDetail_Form27EQ(string AccYear)
        {
            // Every qualifying challan is appended to this one builder, so the caller receives all
            // records in a single string.
            StringBuilder line = new StringBuilder();
            // Ordering by SerialNo before filtering fixes the line order, and the running line
            // counter follows that same order. Trim guards against padded section text, and a null
            // TaxSectionText27EQ would throw here.
            var TDDData = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().OrderBy(O => O.SerialNo).Where(W => W.TaxSectionText27EQ.Trim() != "SECTION 194-IA" && W.TaxSectionText27EQ.Trim() != "SECTION 194-IB");
            foreach (taxDeduction tdds in TDDData)
            {
                taxDeduction objTDD = tdds;
                // Only challans for which Check_ChallanMapping returns false are written; the rest
                // produce no line and do not advance the counter.
                if (!Check_ChallanMapping(objTDD.SerialNo))
                {
                    // Resetting the flag at the start of each row means a value set while handling
                    // one challan never carries into the next one.
                    c0918a9d0e0aceac4fcbba4279ed433ca = 0;
                    // The counter is incremented before it is written. If it holds 5 on entry, the
                    // first record of this method is numbered 6, and it ends one past the last
                    // line written.
                    c55d2e15c59b420199601615a9670e148++;
                    line.Append(   c55d2e15c59b420199601615a9670e148.ToString()+ cb9f6ffe0182e5d28bebc9f407f189a9e);
                    
                    line.Append("ChallanDetails" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    string RValue = GetAssessmentInt().ToString();
                    // The third field is the flRowBatch field as it stands; it is the same for
                    // every row of this call.
                    line.Append(  flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The challan's own SerialNo is the fourth field, the same value the rows were
                    // ordered by.
                    RValue= ( objTDD.SerialNo).ToString();
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // A positive TotalTaxAmt gives "N"; zero or a negative amount gives "Y". For
                    // example, 0.00 writes Y and 1250.50 writes N.
                    if (objTDD.TotalTaxAmt > 0)
                        RValue = "N";
                    else
                        RValue = "Y";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // A non-empty BranchChallanNo writes LastVoucherNo, not the challan number
                    // itself. An empty one writes a blank field.
                    if (objTDD.BranchChallanNo.Length > 0)
                        RValue = objTDD.LastVoucherNo;
                    else
                        RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // For deductor types B and C the challan number is blanked on book entry.
                    // The flag field is set to 1 here and cleared at the start of each row.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27E")
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "B" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "C")
                        {
                            if (objTDD.BookEntry == "Y")
                            {
                                RValue = "";
                            }
                            else
                                RValue = Right(objTDD.BranchChallanNo, 5).ToString();
                            c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                        }
                        else
                        {
                            RValue = Right(objTDD.BranchChallanNo, 5).ToString();
                        }
                    }
                    else
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "B" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "C")
                        {
                            if (objTDD.BookEntry == "Y")
                            {
                                // The flag is cleared for each row, so under the other form types
                                // a book-entry row for B or C also gets a blank challan number.
                                if (c0918a9d0e0aceac4fcbba4279ed433ca == 1)
                                {
                                    RValue = Right(objTDD.BranchChallanNo, 5).ToString();
                                }
                                else
                                    RValue = "";
                            }
                            else
                                RValue = Right(objTDD.BranchChallanNo, 5).ToString();
                            c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                        }
                        else
                        {
                            RValue = Right(objTDD.BranchChallanNo, 5).ToString();
                        }
                    }
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // VoucherNo controls two fields. If it is non-empty, LastVoucherNo goes in the
                    // first field; VoucherNo itself is always written in the second.
                    if (objTDD.VoucherNo.Length > 0)
                        RValue = objTDD.LastVoucherNo;
                    else
                        RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = objTDD.VoucherNo;
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // For 27EQ and 27EA, the Right result of BranchCode is written into two
                    // consecutive fields with no emptiness check.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ" || c3874b8e0a785fea9c178c866d84267f3.FormType == "27EA")
                    {
                        RValue = Right(objTDD.BranchCode, 7).ToString();
                        line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        RValue = Right(objTDD.BranchCode, 7).ToString();
                        line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    }
                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27E")
                    {
                        // Under 27E, a BranchCode with non-whitespace content is written twice.
                        // Otherwise the year decides what those two fields hold.
                        if (objTDD.BranchCode.Trim().Length > 0)
                        {
                            RValue = Right(objTDD.BranchCode, 7).ToString();
                            line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        else
                        {
                            // A year below 2010, for example AccYear "2009", still writes the
                            // Right result of the whitespace-only BranchCode. A year of 2010 or
                            // later writes two empty fields.
                            if (Class_Util.ConvertDouble(AccYear) < 2010)
                            {
                                RValue = Right(objTDD.BranchCode, 7).ToString();
                                line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                RValue = "";
                                line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                        }
                    }
                    else
                    {
                        // For any other form type, the presence of a BranchChallanNo decides
                        // whether the branch code or two blanks go into these fields.
                        if (objTDD.BranchChallanNo.Length > 0)
                        {
                            RValue = Right(objTDD.BranchCode, 7).ToString(); ;
                            line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            RValue = Right(objTDD.BranchCode, 7).ToString(); ;
                            line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        else
                        {
                            RValue = "";
                            line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            RValue = "";
                            line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                    }

                    // With this format string the date comes out as, for example, 05/04/2012. The
                    // invariant culture keeps the slash separator, so the Replace finds no hyphens.
                    RValue = objTDD.dateOfPayment.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture).Replace("-", "");
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The same payment date is written again into the following field, so both
                    // date fields always match.
                    RValue = objTDD.dateOfPayment.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture).Replace("-", "");
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // After 2012 this field is blank. Up to 2012 it depends on the form type, and
                    // if no branch matches, RValue keeps the empty string set just above.
                    if (Class_Util.ConvertDouble(AccYear) > 2012)
                        RValue = "";
                    else
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27E")
                        {
                            // Under 27E, deductor types B, C, E, I, N, F, G and H write "N", and
                            // any other type writes "L".
                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "B" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "C" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "E" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "I" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "N" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "F" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "G" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "H")
                            {
                                RValue = "N";
                            }
                            else
                            {
                                RValue = "L";
                            }
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EA")
                        {
                            RValue = Class_Util.GetSectionText(objTDD.TaxSection.Trim());
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                        {
                             RValue = Class_Util.GetSectionGrid27(objTDD.TaxSection.Trim());
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EA")
                        {
                            RValue = Class_Util.GetSectionGrid27EQ(objTDD.TaxSectionText27EQ.Trim());
                        }
                    }
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Amounts are written with two decimals, for example 1500 becomes 1500.00.
                    // Because no culture is passed, the decimal separator follows the current
                    // culture.
                    RValue = objTDD.RateAmount.ToString("F2");
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = objTDD.SurchargeAmount.ToString("F2");
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = objTDD.CessAmount.ToString("F2");
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = objTDD.InterestAmt.ToString("F2");
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = objTDD.Others.ToString("F2");
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = objTDD.TotalTaxAmt.ToString("F2");
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // LastTotalTDSDeposit fills the last amount field of this group, right after
                    // TotalTaxAmt.
                    RValue = objTDD.LastTotalTDSDeposit.ToString("F2");
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // These five fields are always written empty, which keeps the positions of the
                    // later fields fixed.
                    RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The deductee interest and other amounts use the same two-decimal format as
                    // the earlier amounts.
                    RValue = objTDD.IntrestAmountofDeductee.ToString("F2"); ;
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = objTDD.OtherAmountofDeductee.ToString("F2"); ;
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The OthChqno field follows the same year cut-off as the section field. Up to
                    // 2012, deductor types B and C leave it blank for book entries; every other
                    // row writes OthChqno.
                    if (Class_Util.ConvertDouble(AccYear) > 2012)
                        RValue = "";
                    else
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "B" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "C")
                        {
                            if (objTDD.BookEntry == "Y")
                            {
                                RValue = "";
                            }
                            else
                                RValue = objTDD.OthChqno;
                        }
                        else
                            RValue = objTDD.OthChqno;
                    }

                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // BookEntry is written exactly as stored, so this field holds whatever flag
                    // value the challan carries.
                    RValue = objTDD.BookEntry;
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The late fee is written only for years after 2011. For 2012 the fee appears
                    // while the minor head field below stays blank; for 2013 both are filled.
                    if (Class_Util.ConvertDouble(AccYear) > 2011)
                        RValue = objTDD.Latefee.ToString("F2");
                    else
                        RValue = "";
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // After 2012, a non-book-entry challan writes MinorHead. Book entries and
                    // earlier years leave this field blank.
                    if (Class_Util.ConvertDouble(AccYear) > 2012)
                    {
                        if (objTDD.BookEntry == "Y")
                        {
                            RValue = "";
                        }
                        else
                            RValue = objTDD.MinorHead.ToString();
                    }
                    else
                        RValue = "";

                    // The last field is followed by the field value and then a newline, which ends
                    // the record.
                    line.Append(RValue + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                }
            }
            // If no challan qualifies, the result is an empty string.
            return line.ToString();
        }
    }
}
