/*
 * Builds one text block of challan lines followed by their detail lines. Records come from
 * c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails(), keeping only positive SerialNo values in
 * ascending order. Each record becomes one line of positional fields, each followed by
 * cb9f6ffe0182e5d28bebc9f407f189a9e, and then the output of GenerateDetailRecord for that serial
 * is appended. The numeric value of prd (cutoffs 2009, 2010, 2011, 2012) and
 * c3874b8e0a785fea9c178c866d84267f3.FormType decide which fields are filled. The instance counter
 * c55d2e15c59b420199601615a9670e148 and the flag c0918a9d0e0aceac4fcbba4279ed433ca are shared
 * state that this method changes but never resets.
 */
using RevisedReturn.BLL;
using System;
using System.Linq;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        private string GetFormSetting_Form27Q(string prd)
        {
            string text = "";
            var stringBuilder = new System.Text.StringBuilder();
            // The query is run once into a list, so records with SerialNo of zero or below never
            // reach the loop, and lines come out in SerialNo order.
            var list = (from t in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails()
                        orderby t.SerialNo
                        where (t.SerialNo > 0)
                        select t).ToList();
            foreach (var current in list)
            {
                if (current.SerialNo <= 0)
                {
                    continue;
                }
                this.c55d2e15c59b420199601615a9670e148++;
                stringBuilder.Append(this.c55d2e15c59b420199601615a9670e148 + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                text = "HO-KOLKATA".Replace("'", string.Empty);
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // flRowBatch is written unchanged on every line.
                stringBuilder.Append(this.flRowBatch + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // num2 keeps the serial as a double for the GenerateDetailRecord call at the end
                // of the loop.
                var num2 = 0.0;
                num2 = (double)current.SerialNo;
                text = current.SerialNo.ToString();
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                text = this.fnGetDeducteeCount(current.SerialNo).ToString();
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                string text2 = "";
                // text2 is "S" only when TotalTaxAmt is above zero; zero or negative gives "N".
                // text2 is read again near the end to decide the minor head field.
                if (current.TotalTaxAmt > 0m)
                {
                    text2 = "S";
                    text = "S".Replace("'", string.Empty);
                }
                else
                {
                    text2 = "N";
                    text = "N".Replace("'", string.Empty);
                }
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // Fields are found by position only, so each empty field here must stay; removing
                // one shifts every later column.
                text = "";
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);

                text = "";
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                text = "";
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                text = "".Replace("'", string.Empty);
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // Any BookEntry other than "N", including null, sets the flag to 1. Nothing here
                // sets it back.
                if (current.BookEntry != "N".Replace("'", string.Empty))
                {
                    this.c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                }
                // When BranchChallanNo converts to a value above zero, this field takes
                // LastVoucherNo. The next field takes the branch challan number passed through
                // Right with 5.
                if (Class_Util.ConvertDouble(current.BranchChallanNo) > 0.0)
                {
                    text = current.LastVoucherNo;
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                if (Class_Util.ConvertDouble(current.BranchChallanNo) > 0.0)
                {
                    text = this.Right(current.BranchChallanNo.ToString(), 5);
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // A non-blank VoucherNo writes LastVoucherNo, not VoucherNo itself.
                if (current.VoucherNo != null && current.VoucherNo.Trim().Length > 0)
                {
                    text = current.LastVoucherNo;
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // VoucherNo through Right with 5 is written only for BookEntry "N".
                if (current.BookEntry == "N".Replace("'", string.Empty))
                {
                    text = this.Right(current.VoucherNo, 5);
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                text = "";
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // Branch code field. For 27Q with BookEntry "N", prd above 2009 always writes it;
                // otherwise it needs BranchChallanNo above zero. For 27Q with any other BookEntry,
                // it needs BranchChallanNo above zero. Example: 27Q, prd "2011", BookEntry "Y",
                // BranchChallanNo "0" gives an empty field.
                if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27Q".Replace("'", string.Empty))
                {
                    if (current.BookEntry == "N".Replace("'", string.Empty))
                    {
                        if (Class_Util.ConvertDouble(prd) > 2009.0)
                        {
                            text = this.Right(current.BranchCode, 7);
                        }
                        else
                        {
                            if (Class_Util.ConvertDouble(current.BranchChallanNo) > 0.0)
                            {
                                text = this.Right(current.BranchCode, 7);
                            }
                            else
                            {
                                text = "";
                            }
                        }
                    }
                    else
                    {
                        if (Class_Util.ConvertDouble(current.BranchChallanNo) > 0.0)
                        {
                            text = this.Right(current.BranchCode, 7);
                        }
                        else
                        {
                            text = "";
                        }
                    }
                }
                else
                {
                    // For other form types, a positive BranchChallanNo wins first. Then BookEntry
                    // "N" writes the code, and before 2010 only when it is non-blank.
                    if (Class_Util.ConvertDouble(current.BranchChallanNo) > 0.0)
                    {
                        text = this.Right(current.BranchCode, 7);
                    }
                    else if (current.BookEntry == "N".Replace("'", string.Empty))
                    {
                        if (Class_Util.ConvertDouble(prd) < 2010.0)
                        {
                            if (current.BranchCode.Trim().Length > 0)
                            {
                                text = this.Right(current.BranchCode, 7);
                            }
                            else
                            {
                                text = "";
                            }
                        }
                        else
                        {
                            text = this.Right(current.BranchCode, 7);
                        }
                    }
                    else
                    {
                        text = "";
                    }
                }
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                text = "";
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                DateTime dateTime = current.dateOfPayment;
                // In a custom format string, "/" is replaced by the culture's date separator, so
                // the invariant culture is used to keep the output as "05/04/2011".
                text = dateTime.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture).Replace("'", string.Empty);
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                text = "";
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                text = "";
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // Section field. Above 2012 it is always empty. A FormType matching none of the
                // four cases leaves text as the empty string set just above.
                if (Class_Util.ConvertDouble(prd) > 2012.0)
                {
                    text = "";
                }
                else
                {
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27Q".Replace("'", string.Empty))
                    {
                        // Only the first deductor entry is read, so at least one entry must exist
                        // for 27Q.
                        string deductorType = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType;
                        bool isListedType = deductorType == "B"
                            || deductorType == "U"
                            || deductorType == "W"
                            || deductorType == "O"
                            || deductorType == "S"
                            || deductorType == "T"
                            || deductorType == "E"
                            || deductorType == "H";
                        // Listed deductor types use TaxSection, falling back to "192B" when it is
                        // blank. Every other type gets "1944BA".
                        if (isListedType)
                        {
                            if (current.TaxSection.Trim() != "")
                            {
                                text = current.TaxSection;
                            }
                            else
                            {
                                text = "192B";
                            }
                        }
                        else
                        {
                            text = "1944BA";
                        }
                    }
                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26".Replace("'", string.Empty))
                    {
                        text = Class_Util.GetSectionText(current.TaxSectionText);
                    }
                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q".Replace("'", string.Empty))
                    {
                        text = Class_Util.GetSectionGrid27(current.TaxSectionText27.Trim());
                    }
                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ".Replace("'", string.Empty))
                    {
                        text = Class_Util.GetSectionGrid27EQ(current.TaxSectionText27EQ.Trim());
                    }
                }
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                var num3 = current.RateAmount;
                // The format gives at least one integer digit, exactly two decimals and no
                // grouping. For example, 1234.5 becomes "1234.50" and 0 becomes "0.00". No culture
                // is passed, so the decimal mark follows the current culture.
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                num3 = current.SurchargeAmount;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                num3 = current.CessAmount;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                num3 = current.InterestAmt;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                num3 = current.Others;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                num3 = current.TotalTaxAmt;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // After one empty field come five totals computed per serial. gTotalAmountOfTax
                // fills both the first and the last of them, so those two columns always match.
                text = "";
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                var num4 = this.gTotalAmountOfTax(current.SerialNo);
                text = num4.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                num4 = this.gCalculateInt(current.SerialNo);
                text = num4.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                num4 = this.fnGetSURCHARGE(current.SerialNo);
                text = num4.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                num4 = this.fnGetlCESS(current.SerialNo);
                text = num4.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                num4 = this.gTotalAmountOfTax(current.SerialNo);
                text = num4.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // A negative IntrestAmountofDeductee leaves the field empty, while zero is written
                // as "0.00".
                if (current.IntrestAmountofDeductee >= 0m)
                {
                    num3 = current.IntrestAmountofDeductee;
                    text = num3.ToString("###############0.00");
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // Others is written a second time, at this later position.
                num3 = current.Others;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // Cheque field. It is empty after 2012, for BookEntry "N", or when TotalTaxAmt is
                // not above zero. Otherwise it holds OthChqno, or "NA" when that is null; an empty
                // OthChqno stays empty.
                if (Class_Util.ConvertDouble(prd) > 2012.0)
                {
                    text = "";
                }
                else
                {
                    if (current.BookEntry == "N".Replace("'", string.Empty))
                    {
                        text = "";
                    }
                    else
                    {
                        if (current.TotalTaxAmt > 0m)
                        {
                            if (current.OthChqno == null)
                            {
                                text = "NA";
                            }
                            else
                            {
                                text = current.OthChqno;
                            }
                        }
                        else
                        {
                            text = "";
                        }
                    }
                }
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // BookEntry is written as stored, so a null gives an empty field.
                text = current.BookEntry;
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                text = "";
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // Late fee is written only when prd is above 2011. For example, "2012" writes it
                // and "2011" leaves it empty.
                if (Class_Util.ConvertDouble(prd) > 2011.0)
                {
                    num3 = current.Latefee;
                    text = num3.ToString("###############0.00");
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e);
                // Minor head is written only after 2012, when text2 is "S" and BookEntry is not
                // "N".
                if (Class_Util.ConvertDouble(prd) > 2012.0)
                {
                    if (text2 == "N".Replace("'", string.Empty) || current.BookEntry == "N".Replace("'", string.Empty))
                    {
                        text = "";
                    }
                    else
                    {
                        text = current.MinorHead.ToString();
                    }
                }
                else
                {
                    text = "";
                }
                // The last field keeps its trailing separator before Environment.NewLine, which is
                // "\r\n" on Windows.
                stringBuilder.Append(text + this.cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                // Detail lines for a challan follow its line directly, keyed by the same serial.
                stringBuilder.Append(this.GenerateDetailRecord(current.SerialNo, num2, prd));
            }
            // An empty record list returns an empty string and leaves the counter and flag
            // unchanged.
            return stringBuilder.ToString();
        }
    }
}
