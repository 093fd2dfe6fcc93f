/*
 * Builds the challan block of a '^'-separated text return. It reads challan rows from
 * c2a8e9a39e1a82d99877e7dafc5f317ad, drops those with a zero total, sorts them by serial number,
 * and writes one line per challan for which Check_ChallanMapping returns false. The form type and
 * deductor type read from c3874b8e0a785fea9c178c866d84267f3, together with the accounting year
 * passed in, decide which columns get values and which stay blank. Three instance fields carry
 * state between lines: a running record number, a batch value copied into every line, and a
 * per-challan flag.
 */
using System;
using System.Linq;
using System.Text;
using RevisedReturn;
using RevisedReturn.BLL;
using System.Windows.Forms;
using System.Collections.Generic;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        #region Fields
            string cb9f6ffe0182e5d28bebc9f407f189a9e = "^"; // field delimiter of the file (MainPage.4 splits records on '^')
            /// <summary>
            /// Running record number. It starts at 0 and is incremented before each line is
            /// written, so the first line is numbered 1. Nothing here resets it, so a second call
            /// on the same instance continues from the last number.
            /// </summary>
            int c55d2e15c59b420199601615a9670e148 = 0;
            /// <summary>
            /// Written unchanged into the third column of every challan line; this method only
            /// reads it.
            /// </summary>
            int flRowBatch;
            /// <summary>
            /// The flag the inner comments call f26Q: 0 at the start of each challan, 1 once a CO
            /// or CQ deductor's bank challan number has been chosen.
            /// </summary>
            int c0918a9d0e0aceac4fcbba4279ed433ca = 0;
        #endregion Fields

        /// <summary>
        /// Returns every qualifying challan as one text line each and branches on FormType for 26Q,
        /// 27Q, 27EQ and 27C. AccYear is compared as a number against 2010, 2011 and 2012 to switch
        /// year-dependent columns.
        /// </summary>
        public string CreateChallanDetail_Form27Q(string AccYear)
        {
            StringBuilder sbChln = new StringBuilder();

            List<taxDeduction> chln = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails();
            // Sorting happens before filtering. Only a TotalTaxAmt of exactly 0 is dropped, so
            // negative totals still produce lines.
            foreach (taxDeduction objTaxDed in chln.OrderBy(p => p.SerialNo).Where(p => p.TotalTaxAmt != 0))
            {
                // Challans for which Check_ChallanMapping returns true produce no line and do not
                // advance the record number.
                if (!Check_ChallanMapping(objTaxDed.SerialNo))
                {
                    // The flag is cleared per challan, so one challan's deductor check cannot
                    // carry over to the next.
                    c0918a9d0e0aceac4fcbba4279ed433ca = 0;
                    #region While Loop Start
                    c55d2e15c59b420199601615a9670e148++;
                        sbChln.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);//1Sno
                        sbChln.Append(Class_Application.BsrCode + cb9f6ffe0182e5d28bebc9f407f189a9e);//2Code
                        string strAssessment = GetAssessmentInt().ToString();
                        sbChln.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);//3
                        sbChln.Append(objTaxDed.SerialNo + cb9f6ffe0182e5d28bebc9f407f189a9e);//4Serial no
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);//5Tran Payment
                        // A positive total writes "0" and a negative total writes "B". Zero cannot
                        // reach this line because of the filter above.
                        sbChln.Append((objTaxDed.TotalTaxAmt > 0 ? "0" : "B") + cb9f6ffe0182e5d28bebc9f407f189a9e);//6 Down Normal
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);//7Receipt Chq Ref
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);//8Voucher No
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);//9Vou No
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);//10Amount Transfered
                        // LastVoucherNo goes out only when BranchChallanNo is non-empty.
                        // BranchChallanNo must not be null, since its Length is read.
                        sbChln.Append((objTaxDed.BranchChallanNo.Length > 0 ? objTaxDed.LastVoucherNo : "") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        string BCNo=string.Empty;
    
                        // Bank challan number, traced: for 26Q with a CO or CQ deductor, BookEntry
                        // "B" gives a blank and any other value gives Right(BranchChallanNo, 5).
                        // Any other deductor type always gets Right(BranchChallanNo, 5). The
                        // non-26Q branch ends with the same results.
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q")
                        {
                            // GetDeductordetails()[0] needs at least one deductor row; an empty
                            // result throws here and at each later deductor check.
                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "CO" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "CQ")
                            {
                                if (objTaxDed.BookEntry == "B")
                                {
                                    BCNo = "";
                                }
                                else
                                {
                                    BCNo = Right(objTaxDed.BranchChallanNo, 5).ToString(); ;
                                }
                                // The flag is set after BCNo is chosen, so it cannot change this
                                // challan's own number.
                                c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                            }
                            else
                            {
                                BCNo = Right(objTaxDed.BranchChallanNo, 5).ToString(); ;
                            }
                        }
                        else
                        {
                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "CO" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "CQ")
                            {
                                if (objTaxDed.BookEntry == "B")
                                {
                                    // f26Q is cleared for each challan, so for a non-26Q form a
                                    // book-entry challan of a CO or CQ deductor gets a blank.
                                    if (c0918a9d0e0aceac4fcbba4279ed433ca == 1)
                                    {
                                        BCNo = Right(objTaxDed.BranchChallanNo, 5).ToString();
                                    }
                                    else
                                        BCNo = "";
                                }
                                else
                                {
                                    BCNo = Right(objTaxDed.BranchChallanNo, 5).ToString(); ;
                                }
                                // f26Q is set here and cleared at the start of each challan.
                                c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                            }
                            else
                            {
                                BCNo = Right(objTaxDed.BranchChallanNo, 5).ToString(); ;
                            }
                        }
                        // Whatever branch ran, exactly one bank challan column is written, keeping
                        // later columns in place.
                        sbChln.Append(BCNo + cb9f6ffe0182e5d28bebc9f407f189a9e);//BankChallan Number
                        // LastVoucherNo is written when VoucherNo is non-empty, and VoucherNo
                        // itself fills the next column.
                        sbChln.Append((objTaxDed.VoucherNo.Length > 0 ? (objTaxDed.LastVoucherNo) : "") + cb9f6ffe0182e5d28bebc9f407f189a9e);//Last TDS deposit
                        sbChln.Append(objTaxDed.VoucherNo + cb9f6ffe0182e5d28bebc9f407f189a9e);//BS No
                        // Both BSR columns always receive the same value. 27EQ and 27C always take
                        // Right(BranchCode, 7), while 26Q and the other forms go through the
                        // checks below.
                        if ((c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ" || c3874b8e0a785fea9c178c866d84267f3.FormType == "27C"))
                        {    
                            sbChln.Append(Right(objTaxDed.BranchCode, 7).ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);//BSRCode
                            sbChln.Append(Right(objTaxDed.BranchCode, 7).ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);//TrnBSRCode
                        }
                        else
                            if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q")
                            {
                                // Trim makes a whitespace-only BranchCode count as empty. For an
                                // empty code, a year below 2010 still writes Right of it, and 2010
                                // or later writes blanks.
                                if (objTaxDed.BranchCode.Trim().Length > 0)
                                {
                                    sbChln.Append(Right(objTaxDed.BranchCode, 7) + cb9f6ffe0182e5d28bebc9f407f189a9e);//BSRCode
                                    sbChln.Append(Right(objTaxDed.BranchCode, 7) + cb9f6ffe0182e5d28bebc9f407f189a9e);//TrnBSRCode
                                }
                                else
                                    if (Class_Util.ConvertDouble(AccYear) < 2010)
                                    {
                                        sbChln.Append(Right(objTaxDed.BranchCode, 7) + cb9f6ffe0182e5d28bebc9f407f189a9e);//BSRCode
                                        sbChln.Append(Right(objTaxDed.BranchCode, 7) + cb9f6ffe0182e5d28bebc9f407f189a9e);//Trn BSRCode
                                    }
                                    else
                                    {
                                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);//BSRCode
                                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);//Trn BSRCode
                                    }
                            }
                            else
                            {
                                // Forms other than 26Q, 27EQ and 27C, such as 27Q, decide on
                                // BranchChallanNo rather than BranchCode.
                                if (objTaxDed.BranchChallanNo.Length>0) 
                                {
                                    sbChln.Append(Right(objTaxDed.BranchCode, 7) + cb9f6ffe0182e5d28bebc9f407f189a9e);//BSRCode
                                    sbChln.Append(Right(objTaxDed.BranchCode, 7) + cb9f6ffe0182e5d28bebc9f407f189a9e);//TrnBSRCode
                                }
                                else 
                                {
                                    sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);//BSRCode
                                    sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);//TrnBSRCode
                                }
                            }

                        // Both date columns take the same payment date as eight digits, day then
                        // month then year.
                        sbChln.Append((objTaxDed.dateOfPayment.ToString("ddMMyyyy")).Replace("/", "") + cb9f6ffe0182e5d28bebc9f407f189a9e); //Brs date
                        sbChln.Append((objTaxDed.dateOfPayment.ToString("ddMMyyyy")).Replace("/", "") + cb9f6ffe0182e5d28bebc9f407f189a9e); //Trn date
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e); //VouDate
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);  //Mvcode
                        // Sub-section: when AccYear is above 2012 it is always blank. For 2012 or
                        // earlier it depends on form type, with 26Q writing "194A" for every
                        // deductor type.
                        if (Class_Util.ConvertDouble(AccYear) > 2012)
                            sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e); //Sub section
                        else
                            if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26Q")
                            {
                                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "CO" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "CQ" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "IN" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "HF")
                                {
                                    sbChln.Append("194A" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                    sbChln.Append("194A" + cb9f6ffe0182e5d28bebc9f407f189a9e); //Sub section
                            }
                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27Q")
                            {
                                // Each form type uses its own Class_Util lookup. 27C reads
                                // TaxSectionText27EQ instead of TaxSection, and any unlisted form
                                // type writes a blank.
                                sbChln.Append(Class_Util.GetSectionText(objTaxDed.TaxSection.Trim()) + cb9f6ffe0182e5d28bebc9f407f189a9e); //Sub section
                            }
                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                            {
                                sbChln.Append(Class_Util.GetSectionGrid27(objTaxDed.TaxSection.Trim()) + cb9f6ffe0182e5d28bebc9f407f189a9e); //Sub section
                            }
                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27C")
                            {
                                sbChln.Append(Class_Util.GetSectionGrid27EQ(objTaxDed.TaxSectionText27EQ.Trim()) + cb9f6ffe0182e5d28bebc9f407f189a9e); //Sub section
                            }
                            else
                                sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);



                        // Amounts use the "0.00" format, so 1234.5 becomes "1234.50", with the
                        // current culture's decimal separator.
                        sbChln.Append(objTaxDed.RateAmount.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e); //Original Tax
                        sbChln.Append(objTaxDed.SurchargeAmount.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e); //Surcharge
                        sbChln.Append(objTaxDed.CessAmount.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e); //Cess
                        sbChln.Append(objTaxDed.InterestAmt.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e); //Interest 
                        sbChln.Append(objTaxDed.Others.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e); //Other fees
                        sbChln.Append(objTaxDed.TotalTaxAmt.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e); //Amount paid
                        // LastTotalTDSDeposit fills the earlier-paid column, next to the current
                        // TotalTaxAmt.
                        sbChln.Append(objTaxDed.LastTotalTDSDeposit.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e); //Earlier paid Amt
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e); //Amount Claimed
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e); //Date Of Dep
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e); //Nature of goods
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e); //Amount of Good
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e); //Interest on Late Deduction
                        // The deductee interest and other amounts are formatted like the challan
                        // amounts above. The five columns before them are always blank.
                        sbChln.Append(objTaxDed.IntrestAmountofDeductee.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e); //interest of Deductee
                        sbChln.Append(objTaxDed.OtherAmountofDeductee.ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e); //Other
                        // Cheque number: blank when AccYear is above 2012. Otherwise it is blank
                        // for a CO or CQ deductor with BookEntry "B", and OthChqno in every other
                        // case.
                        if (Class_Util.ConvertDouble(AccYear) > 2012)
                            sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e); //Cheque No.
                        else
                            if ((c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "CO" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "CQ"))
                            {
                                if (objTaxDed.BookEntry == "B")
                                {
                                    sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                    sbChln.Append(objTaxDed.OthChqno + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                                sbChln.Append(objTaxDed.OthChqno + cb9f6ffe0182e5d28bebc9f407f189a9e); //Cheque No.

                        // The raw BookEntry value fills this column, the same value that blanks
                        // several columns above.
                        sbChln.Append(objTaxDed.BookEntry + cb9f6ffe0182e5d28bebc9f407f189a9e); //Mode of Payment
                        sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e); //Transfer 

                        // Late fee is written only when AccYear is above 2011. For example, 2012
                        // writes it and 2011 leaves it blank.
                        if (Class_Util.ConvertDouble(AccYear) > 2011)
                            sbChln.Append((objTaxDed.Latefee).ToString("0.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        else
                            sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // Minor head needs AccYear above 2012 and a BookEntry other than "B". For
                        // example, 2013 with BookEntry "B" writes a blank.
                        if (Class_Util.ConvertDouble(AccYear) > 2012)
                        {
                            if (objTaxDed.BookEntry == "B")
                            {
                                sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                                sbChln.Append(objTaxDed.MinorHead.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        }
                        else
                            sbChln.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);//Minor Head
                    // Every line ends with the delimiter and then a newline; no header or trailer
                    // is added around the block.
                    sbChln.Append(Environment.NewLine);

                    #endregion While Loop End                    
                }
            }
            
            // Returns an empty string when no challan qualifies.
            return sbChln.ToString();
        }

    }
}
