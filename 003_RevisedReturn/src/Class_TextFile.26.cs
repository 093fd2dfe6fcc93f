using RevisedReturn.BLL;
using System;
using System.Linq;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        private string GetTENCHexMaster(string prd)
        {
            string text = "";
            var stringBuilder = new System.Text.StringBuilder();
            // Only challans with a positive serial number are taken, in ascending serial order,
            // and the loop test below applies the same rule.
            var list = (from t in cFn.GetChalanDetails()
                        orderby t.SerialNo
                        where (t.SerialNo > 0)
                        select t).ToList();
            foreach (var current in list)
            {
                if (current.SerialNo <= 0)
                {
                    continue;
                }
                // The record counter is a class field, so numbering continues from whatever
                // earlier sections of the file already wrote; it is not reset per call.
                this.sr++;
                stringBuilder.Append(this.sr + this.FieldSeperator);
                text = "HO-KOLKATA".Replace("'", string.Empty);
                stringBuilder.Append(text + this.FieldSeperator);
                // lsr is written unchanged on every record produced by this call.
                stringBuilder.Append(this.lsr + this.FieldSeperator);
                var num2 = 0.0;
                // num2 holds the serial as a double for the deductee writer called at the end of
                // the loop.
                num2 = (double)current.SerialNo;
                text = current.SerialNo.ToString();
                stringBuilder.Append(text + this.FieldSeperator);
                text = this.GetDeducteeCount(current.SerialNo).ToString();
                stringBuilder.Append(text + this.FieldSeperator);
                string text2 = "";
                // text2 keeps the S or N flag for the minor-head rule below. A challan with zero
                // or negative total tax is flagged N.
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
                stringBuilder.Append(text + this.FieldSeperator);
                text = "";
                stringBuilder.Append(text + this.FieldSeperator);

                text = "";
                stringBuilder.Append(text + this.FieldSeperator);
                text = "";
                stringBuilder.Append(text + this.FieldSeperator);
                text = "".Replace("'", string.Empty);
                stringBuilder.Append(text + this.FieldSeperator);
                // The flag is only ever set to 1 here, never cleared, so one challan whose book
                // entry is not N marks the whole run.
                if (current.BookEntry != "N".Replace("'", string.Empty))
                {
                    this.isIncometaxchln = 1;
                }
                // The last voucher number goes out only when the branch challan number is
                // positive. The padded branch challan number in the next field follows the same
                // test.
                if (Class_Util.ConvertDouble(current.BranchChallanNo) > 0.0)
                {
                    text = current.LastVoucherNo;
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.FieldSeperator);
                if (Class_Util.ConvertDouble(current.BranchChallanNo) > 0.0)
                {
                    text = this.padStr(current.BranchChallanNo.ToString(), 5);
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.FieldSeperator);
                // Here the test is on VoucherNo being non-blank, but the value written is still
                // LastVoucherNo.
                if (current.VoucherNo != null && current.VoucherNo.Trim().Length > 0)
                {
                    text = current.LastVoucherNo;
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.FieldSeperator);
                // The padded voucher number is written only for book entry N, so that field and
                // the branch challan field depend on different conditions.
                if (current.BookEntry == "N".Replace("'", string.Empty))
                {
                    text = this.padStr(current.VoucherNo, 5);
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.FieldSeperator);
                text = "";
                stringBuilder.Append(text + this.FieldSeperator);
                // Branch code rules. For form 27Q with book entry N, a period above 2009 always
                // writes the code, while earlier periods write it only when a branch challan
                // number exists. Other forms write it whenever a branch challan number exists.
                // Without one, they fall back to the book entry N rule: before 2010 the code is
                // written only if it is non-blank.
                if (bqry.FormType == "27Q".Replace("'", string.Empty))
                {
                    if (current.BookEntry == "N".Replace("'", string.Empty))
                    {
                        // The period is compared as a number, so "2010" passes the check against
                        // 2009.
                        if (Class_Util.ConvertDouble(prd) > 2009.0)
                        {
                            text = this.padStr(current.BranchCode, 7);
                        }
                        else
                        {
                            if (Class_Util.ConvertDouble(current.BranchChallanNo) > 0.0)
                            {
                                text = this.padStr(current.BranchCode, 7);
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
                            text = this.padStr(current.BranchCode, 7);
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
                        text = this.padStr(current.BranchCode, 7);
                    }
                    else if (current.BookEntry == "N".Replace("'", string.Empty))
                    {
                        if (Class_Util.ConvertDouble(prd) < 2010.0)
                        {
                            // BranchCode must be non-null here, because Trim is called on it
                            // directly.
                            if (current.BranchCode.Trim().Length > 0)
                            {
                                text = this.padStr(current.BranchCode, 7);
                            }
                            else
                            {
                                text = "";
                            }
                        }
                        else
                        {
                            text = this.padStr(current.BranchCode, 7);
                        }
                    }
                    else
                    {
                        text = "";
                    }
                }
                stringBuilder.Append(text + this.FieldSeperator);
                text = "";
                stringBuilder.Append(text + this.FieldSeperator);
                DateTime dateTime = current.dateOfPayment;
                // In a custom format string, "/" is replaced by the current culture's date
                // separator, so the output is only "05/04/2011" when that separator is a slash.
                text = dateTime.ToString("dd/MM/yyyy").Replace("'", string.Empty);
                stringBuilder.Append(text + this.FieldSeperator);
                text = "";
                stringBuilder.Append(text + this.FieldSeperator);
                text = "";
                stringBuilder.Append(text + this.FieldSeperator);
                // For periods after 2012 the section field is left blank. Before that, the code
                // depends on the form type, and a form type not listed leaves the field blank.
                if (Class_Util.ConvertDouble(prd) > 2012.0)
                {
                    text = "";
                }
                else
                {
                    if (bqry.FormType == "27Q".Replace("'", string.Empty))
                    {
                        // The deductor type comes from the first deductor row only.
                        string deductorType = bqry.GetDeductordetails()[0].DeductorType;
                        bool isListedType = deductorType == "B"
                            || deductorType == "U"
                            || deductorType == "W"
                            || deductorType == "O"
                            || deductorType == "S"
                            || deductorType == "T"
                            || deductorType == "E"
                            || deductorType == "H";
                        if (isListedType)
                        {
                            if (current.TaxSection.Trim() != "")
                            {
                                text = current.TaxSection;
                            }
                            else
                            {
                                // If the challan has a blank section, 192B is used as the default
                                // for the listed deductor types.
                                text = "192B";
                            }
                        }
                        else
                        {
                            text = "1944BA";
                        }
                    }
                    else if (bqry.FormType == "26".Replace("'", string.Empty))
                    {
                        text = Class_Util.GetSectionText(current.TaxSectionText);
                    }
                    else if (bqry.FormType == "26Q".Replace("'", string.Empty))
                    {
                        text = Class_Util.GetSectionText27(current.TaxSectionText27.Trim());
                    }
                    else if (bqry.FormType == "27EQ".Replace("'", string.Empty))
                    {
                        text = Class_Util.GetSectionText27EQ(current.TaxSectionText27EQ.Trim());
                    }
                }
                stringBuilder.Append(text + this.FieldSeperator);
                var num3 = current.RateAmount;
                // This format has no group separators and always gives two decimals, for example
                // 1234.5 gives "1234.50" and 0 gives "0.00". The decimal point follows the current
                // culture.
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                num3 = current.SurchargeAmount;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                num3 = current.CessAmount;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                num3 = current.InterestAmt;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                num3 = current.Others;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                num3 = current.TotalTaxAmt;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                text = "";
                stringBuilder.Append(text + this.FieldSeperator);
                // Five derived amounts come from the serial number and are each printed with the
                // same two-decimal format.
                var num4 = this.ConvertToInteger(current.SerialNo);
                text = num4.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                num4 = this.ConvertToInteger2(current.SerialNo);
                text = num4.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                num4 = this.ConvertToIntegerr3(current.SerialNo);
                text = num4.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                num4 = this.ConvertToInteger4(current.SerialNo);
                text = num4.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                num4 = this.ConvertToIntegerFinal(current.SerialNo);
                text = num4.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                // A negative deductee interest leaves the field empty, while zero is written as
                // "0.00".
                if (current.IntrestAmountofDeductee >= 0m)
                {
                    num3 = current.IntrestAmountofDeductee;
                    text = num3.ToString("###############0.00");
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.FieldSeperator);
                num3 = current.Others;
                text = num3.ToString("###############0.00");
                stringBuilder.Append(text + this.FieldSeperator);
                if (Class_Util.ConvertDouble(prd) > 2012.0)
                {
                    text = "";
                }
                else
                {
                    // The cheque field is filled only for periods up to 2012, only when book entry
                    // is not N, and only when tax is positive. A null cheque number becomes "NA",
                    // but an empty string is written as it is.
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
                stringBuilder.Append(text + this.FieldSeperator);
                text = current.BookEntry;
                stringBuilder.Append(text + this.FieldSeperator);
                text = "";
                stringBuilder.Append(text + this.FieldSeperator);
                // Late fee is reported only for periods after 2011. Earlier periods leave the
                // field empty.
                if (Class_Util.ConvertDouble(prd) > 2011.0)
                {
                    num3 = current.Latefee;
                    text = num3.ToString("###############0.00");
                }
                else
                {
                    text = "";
                }
                stringBuilder.Append(text + this.FieldSeperator);
                // Minor head is written only for periods after 2012, and only when the challan
                // carries tax and book entry is not N.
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
                // The newline follows the last separator, so every record ends with a trailing
                // delimiter; parsers that count fields must allow for that final empty slot.
                stringBuilder.Append(text + this.FieldSeperator + Environment.NewLine);
                // The deductee lines for this challan are written straight after its record, keyed
                // by the same serial number, so record order in the file follows challan serial
                // order.
                stringBuilder.Append(this.GetEmployee(current.SerialNo, num2, prd));
            }
            return stringBuilder.ToString();
        }
    }
}
