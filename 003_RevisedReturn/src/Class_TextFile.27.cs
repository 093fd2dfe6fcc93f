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
        private string GetChalanDetails(string strFormtype)
        {
            string Str1 = "";
            int iSrno = 0;

            StringBuilder sbTemp = new StringBuilder();

            // Only records with a positive serial number are written, in ascending serial order.
            // Output order follows SerialNo, not storage order.
            foreach (var o in objData2.GetChalanDetails().OrderBy(x => x.SerialNo).Where(x => x.SerialNo > 0))
            {
                if (o.SerialNo > 0)
                {
                    // iChallanNo is not reset here, so numbering carries on from its value before
                    // this call. The first record written gets that value plus one.
                    iChallanNo += 1;
                    sbTemp.Append((iChallanNo) + SpaceChr);
                    Str1 = "CH";
                    sbTemp.Append(Str1 + SpaceChr);
                    sbTemp.Append(srno + SpaceChr);
                    double iTempSerial = o.SerialNo;
                    Str1 = o.SerialNo.ToString();
                    sbTemp.Append(Str1 + SpaceChr);

                    string Amtpayment;

                    var tValue = GetPaymentType(o.SerialNo);
                    Str1 = tValue.ToString();
                    sbTemp.Append(Str1 + SpaceChr);

                    Amtpayment = "";
                    // This flag is "N" when tax was paid and "Y" when the total is zero or
                    // negative. Amtpayment keeps it so the minor head further down can be left
                    // blank for such records.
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
                    sbTemp.Append(Str1 + SpaceChr);

                    // These empty fields still get a separator, so every later field stays in its
                    // fixed column position.
                    Str1 = "";
                    sbTemp.Append(Str1 + SpaceChr);
                    sbTemp.Append(Str1 + SpaceChr);

                    sbTemp.Append(Str1 + SpaceChr);
                    sbTemp.Append(Str1 + SpaceChr);



                    if (o.BookEntry == "Y")
                    {
                    }
                    else
                    {
                        iMonth = 1;
                    }

                    if (Class_Util.ConvertDouble(o.BranchChallanNo) > 0)
                    {
                        Str1 = o.LastVoucherNo;
                    }
                    else
                        Str1 = "";

                    sbTemp.Append(Str1 + SpaceChr);

                    if (Class_Util.ConvertDouble(o.BranchChallanNo) > 0)
                    {
                        Str1 = ZeroFill(o.BranchChallanNo.ToString(), 5);
                    }
                    else
                        Str1 = "";
                    sbTemp.Append(Str1 + SpaceChr);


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
                    sbTemp.Append(Str1 + SpaceChr);


                    if (o.BookEntry == "Y")
                    {
                        Str1 = ZeroFill(o.VoucherNo, 5);
                    }
                    else
                        Str1 = "";

                    sbTemp.Append(Str1 + SpaceChr);


                    Str1 = "";
                    sbTemp.Append(Str1 + SpaceChr);                 // Book entry Token no

                    // The branch code rules depend on the form and year. For form "3" with a book
                    // entry, a year above 2009 always writes the code. Otherwise the code is
                    // written only when BranchChallanNo is positive. For other forms, a positive
                    // BranchChallanNo always writes the code. Failing that, a book entry writes
                    // it, but before 2010 only if the code is not blank.
                    if (objData.FormType == "3")                     // Tcs Return
                    {
                        if (o.BookEntry == "Y")
                        {
                            // strFormtype is read as a year number, not as a form code. Text that
                            // does not convert fails every "greater than year" test below.
                            if (Class_Util.ConvertDouble(strFormtype) > 2009)
                            {
                                Str1 = ZeroFill(o.BranchCode, 7);
                            }
                            else
                            {
                                if (Class_Util.ConvertDouble(o.BranchChallanNo) > 0)
                                {
                                    Str1 = ZeroFill(o.BranchCode, 7);
                                }
                                else Str1 = "";
                            }
                        }
                        else
                        {
                            if (Class_Util.ConvertDouble(o.BranchChallanNo) > 0)
                            {
                                Str1 = ZeroFill(o.BranchCode, 7);
                            }
                            else Str1 = "";
                        }
                    }
                    else
                    {
                        if (Class_Util.ConvertDouble(o.BranchChallanNo) > 0)
                        {
                            Str1 = ZeroFill(o.BranchCode, 7);
                        }
                        else
                        {
                            if (o.BookEntry == "Y")
                            {
                                if (Class_Util.ConvertDouble(strFormtype) < 2010)
                                {
                                    if (o.BranchCode.Trim().Length > 0)
                                    {
                                        Str1 = ZeroFill(o.BranchCode, 7);
                                    }
                                    else
                                    {
                                        Str1 = "";
                                    }
                                }
                                else
                                {
                                    Str1 = ZeroFill(o.BranchCode, 7);
                                }
                            }
                            else
                            {
                                Str1 = "";
                            }
                        }
                    }

                    sbTemp.Append(Str1 + SpaceChr);                 // Bsrcode

                    Str1 = "";
                    sbTemp.Append(Str1 + SpaceChr);


                    System.DateTime dtDateOfPayment = o.dateOfPayment;
                    // The month name comes from the current culture, for example "05-Jan-2013"
                    // under English. The Replace only takes out slashes if a culture puts them in
                    // the output.
                    Str1 = dtDateOfPayment.ToString("dd-MMM-yyyy").Replace("/", "");
                    sbTemp.Append(Str1 + SpaceChr);

                    Str1 = "";
                    sbTemp.Append(Str1 + SpaceChr);


                    sbTemp.Append(Str1 + SpaceChr);
                    // Years after 2012 leave the section field blank. Earlier years choose it by
                    // form type. A form type outside "3", "1", "24" and "27EQ" writes whatever
                    // Str1 still holds, which is blank from the step above.
                    if (Class_Util.ConvertDouble(strFormtype) > 2012)
                    {
                        Str1 = "";
                    }
                    else
                    {
                        if (objData.FormType == "3")
                        {
                            // This needs at least one deductor row, or the [0] index throws. The
                            // listed deductor types get the consolidated code and every other type
                            // gets the other code.
                            if (objData.GetDeductordetails()[0].DeductorType == "C"
                                || objData.GetDeductordetails()[0].DeductorType == "F"
                                || objData.GetDeductordetails()[0].DeductorType == "H"
                                || objData.GetDeductordetails()[0].DeductorType == "J"
                                || objData.GetDeductordetails()[0].DeductorType == "L"
                                || objData.GetDeductordetails()[0].DeductorType == "P"
                                || objData.GetDeductordetails()[0].DeductorType == "K"
                                || objData.GetDeductordetails()[0].DeductorType == "N")
                            {
                                Str1 = @"4-CONSOLIDATED FILE";
                            }
                            else
                            {
                                Str1 = @"3-LOSE";
                            }

                        }
                        else if (objData.FormType == "1")
                        {
                            Str1 = Class_Util.GetSectionText(o.TaxSectionText);
                        }
                        else if (objData.FormType == "24")
                        {
                            Str1 = Class_Util.GetSectionText27(o.TaxSectionText27.Trim());
                        }
                        else if (objData.FormType == "27EQ")
                        {
                            Str1 = Class_Util.GetSectionText27EQ(o.TaxSectionText27EQ.Trim());
                        }
                    }

                    sbTemp.Append(Str1 + SpaceChr);

                    // Amounts are written with two decimals, so 1234.5 becomes "1234.50". The
                    // decimal mark follows the current culture.
                    sbTemp.Append(o.RateAmount.ToString("0.00") + SpaceChr);
                    sbTemp.Append(o.SurchargeAmount.ToString("0.00") + SpaceChr);
                    sbTemp.Append(o.CessAmount.ToString("0.00") + SpaceChr);
                    sbTemp.Append(o.InterestAmt.ToString("0.00") + SpaceChr);
                    sbTemp.Append(o.Others.ToString("0.00") + SpaceChr);

                    sbTemp.Append(o.TotalTaxAmt.ToString("0.00") + SpaceChr);

                    Str1 = "";
                    sbTemp.Append(Str1 + SpaceChr);

                    // === Challan Section
                    tValue = GetDutytotal(o.SerialNo);
                    Str1 = (tValue).ToString("0.00");
                    sbTemp.Append(Str1 + SpaceChr);

                    tValue = GetSurchargetotal(o.SerialNo);
                    Str1 = (tValue).ToString("0.00");
                    sbTemp.Append(Str1 + SpaceChr);

                    tValue = GetCesstotal(o.SerialNo);
                    Str1 = (tValue).ToString("0.00");
                    sbTemp.Append(Str1 + SpaceChr);

                    tValue = GetInttotal(o.SerialNo);
                    Str1 = (tValue).ToString("0.00");
                    sbTemp.Append(Str1 + SpaceChr);

                    tValue = GetOthertotal(o.SerialNo);
                    Str1 = (tValue).ToString("0.00");
                    sbTemp.Append(Str1 + SpaceChr);


                    // ======== Challan Section End

                    if (o.IntrestAmountofDeductee >= 0)
                    {
                        Str1 = o.IntrestAmountofDeductee.ToString("0.00");
                    }
                    else
                    {
                        Str1 = "";
                    }

                    sbTemp.Append(Str1 + SpaceChr);

                    Str1 = (o.Others).ToString("0.00");
                    sbTemp.Append(Str1 + SpaceChr);


                    // The cheque field is only filled before 2013, for non-book-entry records with
                    // tax above zero. A missing cheque number is written as "0".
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
                    sbTemp.Append(Str1 + SpaceChr);

                    Str1 = o.BookEntry;
                    sbTemp.Append(Str1 + SpaceChr);

                    Str1 = "";
                    sbTemp.Append(Str1 + SpaceChr);

                    if (Class_Util.ConvertDouble(strFormtype) > 2011)       // Late Fee only from F.Y 2011-12
                    {
                        Str1 = o.Latefee.ToString("0.00");
                    }
                    else
                    {
                        Str1 = "";
                    }
                    sbTemp.Append(Str1 + SpaceChr);

                    // The minor head is only written after 2012, and only when tax was paid and
                    // the record is not a book entry.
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

                    // The separator and line break end the challan line. The deductee rows for
                    // this serial are appended straight after it, before the next challan.
                    sbTemp.Append(Str1 + SpaceChr + Environment.NewLine);

                    // The serial number is passed twice, once as its own value and once as the
                    // double copy taken earlier.
                    sbTemp.Append(GetChalanRow(o.SerialNo,
                        iTempSerial, strFormtype));

                    iSrno += 1;
                }
            }

            return sbTemp.ToString();
        }
    }
}
