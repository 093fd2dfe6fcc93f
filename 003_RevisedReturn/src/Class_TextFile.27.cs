/*
 * Builds the text for every challan record with a positive SerialNo, in ascending SerialNo order,
 * and returns it as one string. Each challan becomes one "CH" line: fields joined by the separator
 * in cb9f6ffe0182e5d28bebc9f407f189a9e, with totals computed per serial by the class's helper
 * methods. The lines that GenerateDetailRecord returns for that challan come right after it. The
 * running line number in c55d2e15c59b420199601615a9670e148 and the flag in
 * c0918a9d0e0aceac4fcbba4279ed433ca are fields, so their values last beyond a single call. The
 * numeric value of strFormtype switches several fields between layouts.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using RevisedReturn.BLL;
using Ionic.Zip;

using System.Data;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        private string Getbatchdetails(string strFormtype)
        {
            string Str1 = "";
            int iSrno = 0;

            StringBuilder sbTemp = new StringBuilder();

            // Records with SerialNo zero or negative are skipped. Sorting first means challan
            // lines, and the detail blocks attached to them, come out by ascending SerialNo
            // whatever order GetChalanDetails returns.
            foreach (var o in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().OrderBy(x => x.SerialNo).Where(x => x.SerialNo > 0))
            {
                if (o.SerialNo > 0)
                {
                    // The counter is not reset here, so numbering continues from its value at
                    // entry. If it holds 5, the first challan line gets 6 and the next gets 7.
                    c55d2e15c59b420199601615a9670e148 += 1;
                    sbTemp.Append((c55d2e15c59b420199601615a9670e148) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    Str1 = "CH";
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTemp.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The serial is kept as a double here because that is the form passed to
                    // GenerateDetailRecord at the end of the loop.
                    double iTempSerial = o.SerialNo;
                    Str1 = o.SerialNo.ToString();
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    string Amtpayment;

                    var tValue = fnGetDeducteeCount(o.SerialNo);
                    Str1 = tValue.ToString();
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    Amtpayment = "";
                    // A positive TotalTaxAmt writes "N"; zero or a negative total writes "Y".
                    // Amtpayment keeps this answer for the minor head field at the end of the
                    // line.
                    if (o.TotalTaxAmt > 0)
                    {
                        Amtpayment = "N";
                        Str1 = "N";
                    }
                    else
                    {
                        Amtpayment = "Y";
                        Str1 = "Y";
                    }
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Four empty fields are written in a row here, all relying on Str1 being "".
                    Str1 = "";
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);



                    // Book entries leave the flag alone, and this method never sets it back. Once
                    // any challan that is not a book entry is seen, it stays 1 for the rest of the
                    // loop and after it.
                    if (o.BookEntry == "Y")
                    {
                    }
                    else
                    {
                        c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                    }

                    // BranchChallanNo is tested through ConvertDouble. When the result is
                    // positive, LastVoucherNo is written here, and the next field holds what Right
                    // returns for the branch challan number with length 5.
                    if (Class_Util.ConvertDouble(o.BranchChallanNo) > 0)
                    {
                        Str1 = o.LastVoucherNo;
                    }
                    else
                        Str1 = "";

                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (Class_Util.ConvertDouble(o.BranchChallanNo) > 0)
                    {
                        Str1 = Right(o.BranchChallanNo.ToString(), 5);
                    }
                    else
                        Str1 = "";
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // VoucherNo only decides whether the field is filled. When VoucherNo is
                    // non-null and not blank, the written value is LastVoucherNo, not VoucherNo
                    // itself.
                    if ((o.VoucherNo != null))
                    {
                        if (o.VoucherNo.Trim().Length > 0)
                        {
                            Str1 = o.LastVoucherNo;
                        }
                        else
                            Str1 = "";
                    }
                    else
                    {
                        Str1 = "";
                    }
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // Only book entries carry a value here: what Right returns for VoucherNo with
                    // length 5.
                    if (o.BookEntry == "Y")
                    {
                        Str1 = Right(o.VoucherNo, 5);
                    }
                    else
                        Str1 = "";

                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    Str1 = "";
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);                 // Book entry Token no

                    // This chooses whether Right(BranchCode, 7) or "" is written. For FormType
                    // "3", book entries get the code when strFormtype is above 2009; otherwise,
                    // and for all non-book entries, they need BranchChallanNo above 0. For any
                    // other FormType, a positive BranchChallanNo always gives the code. Failing
                    // that, only book entries get it, and below 2010 only when BranchCode is not
                    // blank. Example: FormType "1", BranchChallanNo "0", BookEntry "Y",
                    // strFormtype "2009" and BranchCode "  " write "".
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "3")                     // Tcs Return
                    {
                        if (o.BookEntry == "Y")
                        {
                            if (Class_Util.ConvertDouble(strFormtype) > 2009)
                            {
                                Str1 = Right(o.BranchCode, 7);
                            }
                            else
                            {
                                if (Class_Util.ConvertDouble(o.BranchChallanNo) > 0)
                                {
                                    Str1 = Right(o.BranchCode, 7);
                                }
                                else Str1 = "";
                            }
                        }
                        else
                        {
                            if (Class_Util.ConvertDouble(o.BranchChallanNo) > 0)
                            {
                                Str1 = Right(o.BranchCode, 7);
                            }
                            else Str1 = "";
                        }
                    }
                    else
                    {
                        if (Class_Util.ConvertDouble(o.BranchChallanNo) > 0)
                        {
                            Str1 = Right(o.BranchCode, 7);
                        }
                        else
                        {
                            if (o.BookEntry == "Y")
                            {
                                if (Class_Util.ConvertDouble(strFormtype) < 2010)
                                {
                                    if (o.BranchCode.Trim().Length > 0)
                                    {
                                        Str1 = Right(o.BranchCode, 7);
                                    }
                                    else
                                    {
                                        Str1 = "";
                                    }
                                }
                                else
                                {
                                    Str1 = Right(o.BranchCode, 7);
                                }
                            }
                            else
                            {
                                Str1 = "";
                            }
                        }
                    }

                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);                 // Bsrcode

                    Str1 = "";
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    System.DateTime dtDateOfPayment = o.dateOfPayment;
                    // The month name comes from the invariant culture, for example "05-Jan-2013" on
                    // every machine. The Replace only takes out slashes, and the pattern has none.
                    Str1 = dtDateOfPayment.ToString("dd-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture).Replace("/", "");
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    Str1 = "";
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    if (Class_Util.ConvertDouble(strFormtype) > 2012)
                    {
                        Str1 = "";
                    }
                    else
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == "3")
                        {
                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "C"
                                || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "F"
                                || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "H"
                                || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "J"
                                || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "L"
                                || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "P"
                                || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "K"
                                || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "N")
                            {
                                Str1 = @"4-CONSOLIDATED FILE";
                            }
                            else
                            {
                                Str1 = @"3-LOSE";
                            }

                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "1")
                        {
                            Str1 = Class_Util.GetSectionText(o.TaxSectionText);
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "24")
                        {
                            Str1 = Class_Util.GetSectionGrid27(o.TaxSectionText27.Trim());
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                        {
                            Str1 = Class_Util.GetSectionGrid27EQ(o.TaxSectionText27EQ.Trim());
                        }
                    }

                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Unlike the date, these amounts are formatted with the current culture. The
                    // decimal separator therefore follows the machine's settings, giving "12.50"
                    // under a culture that uses a period.
                    sbTemp.Append(o.RateAmount.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTemp.Append(o.SurchargeAmount.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTemp.Append(o.CessAmount.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTemp.Append(o.InterestAmt.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    sbTemp.Append(o.Others.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    sbTemp.Append(o.TotalTaxAmt.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    Str1 = "";
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // === Challan Section
                    tValue = gTotalAmountOfTax(o.SerialNo);
                    Str1 = (tValue).ToString("0.00");
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    tValue = gCalculateInt(o.SerialNo);
                    Str1 = (tValue).ToString("0.00");
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    tValue = fnGetSURCHARGE(o.SerialNo);
                    Str1 = (tValue).ToString("0.00");
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    tValue = fnGetlCESS(o.SerialNo);
                    Str1 = (tValue).ToString("0.00");
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    tValue = gTotalAmountOfTax(o.SerialNo);
                    Str1 = (tValue).ToString("0.00");
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // ======== Challan Section End

                    if (o.IntrestAmountofDeductee >= 0)
                    {
                        Str1 = o.IntrestAmountofDeductee.ToString("0.00");
                    }
                    else
                    {
                        Str1 = "";
                    }

                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // Others is written a second time here; it was also written with the challan
                    // amounts above.
                    Str1 = (o.Others).ToString("0.00");
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);


                    // The cheque field is filled only at or below 2012, for challans that are not
                    // book entries and have a positive total. It then holds OthChqno, or "0" when
                    // that is null.
                    if (Class_Util.ConvertDouble(strFormtype) > 2012)
                    {
                        Str1 = "";
                    }
                    else
                    {
                        if (o.BookEntry == "Y")
                        {
                            Str1 = "";
                        }
                        else
                        {

                            if (o.TotalTaxAmt > 0)
                            {
                                if (o.OthChqno == null)
                                {
                                    Str1 = "0";
                                }
                                else
                                {
                                    Str1 = o.OthChqno;
                                }
                            }
                            else
                            {
                                Str1 = "";
                            }
                        }
                    }
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // BookEntry is written as it stands, so any value other than "Y", including
                    // null, goes through unchanged.
                    Str1 = o.BookEntry;
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    Str1 = "";
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (Class_Util.ConvertDouble(strFormtype) > 2011)       // Late Fee only from F.Y 2011-12
                    {
                        Str1 = o.Latefee.ToString("0.00");
                    }
                    else
                    {
                        // At or below 2011 the late fee field is left empty, even when Latefee
                        // holds a value.
                        Str1 = "";
                    }
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    if (Class_Util.ConvertDouble(strFormtype) > 2012)
                    {
                        if (Amtpayment == "Y" || o.BookEntry == "Y")
                        {
                            Str1 = "";
                        }
                        else
                        {
                            Str1 = o.MinorHead.ToString();
                        }
                    }
                    else
                    {
                        Str1 = "";
                    }

                    // The last field still gets a separator before the newline, so every challan
                    // line ends with the separator.
                    sbTemp.Append(Str1 + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);

                    // The detail lines for this challan are appended straight after its challan
                    // line, so each challan's details stay grouped under it in the output.
                    sbTemp.Append(GenerateDetailRecord(o.SerialNo,
                        iTempSerial, strFormtype));

                    iSrno += 1;
                }
            }

            // When no challan has a positive SerialNo, the loop never runs and an empty string is
            // returned.
            return sbTemp.ToString();
        }
    }
}
