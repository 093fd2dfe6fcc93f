using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.IO;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        #region Text File Generation

        private string generateBodyRow_18(string assessmentYear)
        {
            string nullValue = "";
            int i = 0;
            StringBuilder sbnew = new StringBuilder();

            // Only challans with a positive SerialNo are taken, and the check inside the loop
            // repeats that filter. Each accepted challan produces one line plus its deductee rows.
            IEnumerable<taxDeduction> chlln = CDataTN.GetChalanDetails().Where(res => res.SerialNo > 0);

            foreach (taxDeduction drow in chlln)
            {
                if (drow.SerialNo > 0)
                {
                    // serialno is a field and is not reset here, so numbering continues from
                    // whatever rows were written before this section.
                    serialno++;
                    sbnew.Append(serialno + space);
                    nullValue = "-1";
                    sbnew.Append(nullValue + space); //Transaction Status Code
                    sbnew.Append(intseqNo + space);
                    // d1 keeps the challan serial as a double for the deductee row call at the
                    // end. It is read before nullValue is reused for other fields.
                    double d1 = drow.SerialNo;
                    nullValue = Convert.ToString(drow.SerialNo);
                    sbnew.Append(nullValue + space); //Deductor/Collector Reference number for this deduction
                    double d2 = this.getNoofEntries(drow.SerialNo);
                    nullValue = Convert.ToString(d2);
                    sbnew.Append(nullValue + space); //No of Entries in this Annexure
                    String ac;
                    // ac remembers whether tax was deposited, because nullValue is overwritten
                    // many times before the minor head field needs this flag.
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
                    sbnew.Append(nullValue + space); //Dedup Cert Flg

                    nullValue = "";

                    sbnew.Append(nullValue + space); //TAN of Deductor Plus 714
                    sbnew.Append(nullValue + space); //Employee's Reference Number of Deductor Plus  81427
                    sbnew.Append(nullValue + space); //Whether transferred from previous deductor  713
                    sbnew.Append(nullValue + space); //Previous Deductor TAN number     714
                    // Only book entry challans (BookEntry not "N") reset formLineNo to 1. Non book
                    // entry rows leave it as it was.
                    if (drow.BookEntry == "N")
                    {
                    }
                    else
                    {
                        this.formLineNo = 1;
                    }
                    // BranchChallanNo is parsed as a number, so a blank or zero value leaves both
                    // the voucher and branch challan fields empty.
                    if (Class_Util.ConvertDouble(drow.BranchChallanNo) > 0)
                    {
                        nullValue = drow.LastVoucherNo;
                    }
                    else nullValue = "";
                    sbnew.Append(nullValue + space); // Book Entry Voucher Number(4371)
                    if (Class_Util.ConvertDouble(drow.BranchChallanNo) > 0)
                    {
                        nullValue = this.FormatTrimLeft(drow.BranchChallanNo.ToString(), 5);
                    }
                    else nullValue = "";
                    sbnew.Append(nullValue + space); // 28267
                    // VoucherNo only decides whether this field is filled. The value written is
                    // LastVoucherNo.
                    if (drow.VoucherNo != null)
                    {
                        if (drow.VoucherNo.Trim().Length > 0)
                        {
                            nullValue = drow.LastVoucherNo;
                        }
                        else nullValue = "";
                    }
                    else nullValue = "";
                    sbnew.Append(nullValue + space); //(..) Voucher No. 25238
                    if (drow.BookEntry == "N")
                    {
                        nullValue = this.FormatTrimLeft(drow.VoucherNo, 5);
                    }
                    else nullValue = "";
                    sbnew.Append(nullValue + space); // (2663)		Voucher Number
                    nullValue = "";
                    sbnew.Append(nullValue + space); // (...)     25244 Assessment Year
                    // Branch code is written for form type "27" and for other forms by different
                    // rules. For "27", a non book entry row (BookEntry "N") with assessment year
                    // above 2009 always gets the branch code; otherwise it needs a positive
                    // BranchChallanNo.
                    if (this.CData.FormType == "27")
                    {
                        if (drow.BookEntry == "N")
                        {
                            // assessmentYear is compared as a number, e.g. "2010" gives 2010 >
                            // 2009. Text that does not parse will take whichever branch
                            // Class_Util.ConvertDouble's result leads to.
                            if (Class_Util.ConvertDouble(assessmentYear) > 2009)
                            {
                                nullValue = FormatTrimLeft(drow.BranchCode, 7);
                            }
                            else
                            {
                                if (Class_Util.ConvertDouble(drow.BranchChallanNo) > 0)
                                {
                                    nullValue = FormatTrimLeft(drow.BranchCode, 7);
                                }
                                else nullValue = "";
                            }
                        }
                        else
                        {
                            if (Class_Util.ConvertDouble(drow.BranchChallanNo) > 0)
                            {
                                nullValue = FormatTrimLeft(drow.BranchCode, 7);
                            }
                            else nullValue = "";
                        }
                    }
                    else
                    {
                        // For forms other than "27", a positive BranchChallanNo always gives the
                        // branch code. Without one, only BookEntry "N" rows get it, and before
                        // 2010 an all-blank code is written as empty.
                        if (Class_Util.ConvertDouble(drow.BranchChallanNo) > 0)
                        {
                            nullValue = FormatTrimLeft(drow.BranchCode, 7);
                        }
                        else
                        {
                            if (drow.BookEntry == "N")
                            {
                                if (Class_Util.ConvertDouble(assessmentYear) < 2010)
                                {
                                    // BranchCode must not be null here, because Trim is called on
                                    // it before any check.
                                    if (drow.BranchCode.Trim().Length > 0)
                                    {
                                        nullValue = FormatTrimLeft(drow.BranchCode, 7);
                                    }
                                    else
                                    {
                                        nullValue = "";
                                    }
                                }
                                else
                                {
                                    nullValue = FormatTrimLeft(drow.BranchCode, 7);
                                }
                            }
                            else
                            {
                                nullValue = "";
                            }
                        }
                    }
                    sbnew.Append(nullValue + space);
                    nullValue = "";
                    sbnew.Append(nullValue + space); // (...) 25246 Challan Number
                    // The "dd/MM/yyyy" format gives e.g. 05/03/2011. The Replace strips any '-'
                    // that a culture date separator might insert in place of '/'.
                    nullValue = drow.dateOfPayment.ToString("dd/MM/yyyy").Replace("-", "");
                    sbnew.Append(nullValue + space); // (2627)	    Date of deposit (DD/MM/YYYY)	
                    nullValue = "";
                    sbnew.Append(nullValue + space); //(...) 25251 Amount as per bank statement
                    sbnew.Append(nullValue + space); //(...) 25252 Date of transfer voucher
                    // For years up to 2012, nullValue keeps its earlier value (empty from the
                    // preceding fields) unless the form type is "26", so other forms still write
                    // an empty section.
                    if (Class_Util.ConvertDouble(assessmentYear) > 2012)
                    {
                        nullValue = "";
                    }
                    else
                    {
                        if (this.CData.FormType == "26")
                        {
                            nullValue = drow.TaxSection.Trim();
                        }
                    }
                    sbnew.Append(nullValue + space); //Section under which Tax is deducted (26)
                    nullValue = drow.RateAmount.ToString("0.00");
                    sbnew.Append(nullValue + space); //Amount for which Tax is deducted (...)	
                    nullValue = drow.SurchargeAmount.ToString("0.00");
                    sbnew.Append(nullValue + space); //Surcharge deducted
                    nullValue = drow.CessAmount.ToString("0.00");
                    sbnew.Append(nullValue + space); //Amount of education cess deducted
                    nullValue = drow.InterestAmt.ToString("0.00");
                    sbnew.Append(nullValue + space); //Amount of interest deducted
                    nullValue = drow.Others.ToString("0.00");
                    sbnew.Append(nullValue + space); //Amount of Others deducted
                    nullValue = drow.TotalTaxAmt.ToString("0.00");
                    sbnew.Append(nullValue + space); //Total amount deposited
                    nullValue = "";
                    sbnew.Append(nullValue + space); //(2689)	Status of matching with OLTAS
                    // The five claimed-amount fields are looked up separately by challan SerialNo
                    // and all written with two decimals, e.g. 1500 becomes "1500.00".
                    nullValue = this.getAmountReceived(drow.SerialNo).ToString("0.00");
                    sbnew.Append(nullValue + space); //(2631)	Total amount out of (9) claimed for this deductee/collectee
                    nullValue = this.getAmountAfterReceipt(drow.SerialNo).ToString("0.00");
                    sbnew.Append(nullValue + space); //(2632)	Total amount out of (10) incorrectly claimed for this deductee/collectee
                    nullValue = this.getAmountUploaded(drow.SerialNo).ToString("0.00");
                    sbnew.Append(nullValue + space); //(2633)	Amount paid or credited out of (14) – claimed now
                    nullValue = this.getAmountPreReceipt(drow.SerialNo).ToString("0.00");
                    sbnew.Append(nullValue + space); //(2634)	To be claimed in later statements  
                    nullValue = this.getAmountNonOLTAS(drow.SerialNo).ToString("0.00");
                    sbnew.Append(nullValue + space); //(2635)	Claimed during an earlier quarter, but not as yet reflected in OLTAS
                    // A negative deductee interest amount is written as an empty field rather than
                    // a negative number.
                    if (drow.IntrestAmountofDeductee >= 0)
                    {
                        nullValue = drow.IntrestAmountofDeductee.ToString("0.00");
                    }
                    else
                    {
                        nullValue = "";
                    }
                    sbnew.Append(nullValue + space); // (...)	25263 Interest Paid  
                    // Others is written a second time here, after appearing earlier among the
                    // deducted amounts.
                    nullValue = drow.Others.ToString("0.00");
                    sbnew.Append(nullValue + space);//(…)		25635  Other payments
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
                            // For book entry rows with tax up to 2012, a null OthChqno is replaced
                            // by the fixed text " 999999", leading space included. Zero tax leaves
                            // the field empty.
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
                    sbnew.Append(nullValue + space); //(2657)  
                    nullValue = drow.BookEntry;
                    sbnew.Append(nullValue + space); //(2742)	Cheque/DD
                    nullValue = "";
                    sbnew.Append(nullValue + space); // Original Cheque/DD No. OR 2657
                    // Late fee is written only for assessment years after 2011. Earlier years
                    // leave it empty.
                    if (Class_Util.ConvertDouble(assessmentYear) > 2011)
                    {
                        nullValue = drow.Latefee.ToString("0.00");
                    }
                    else nullValue = "";
                    sbnew.Append(nullValue + space); //FeesPaid 746
                    if (Class_Util.ConvertDouble(assessmentYear) > 2012)
                    {
                        // ac was set to "N" above when TotalTaxAmt is not positive, so the minor
                        // head is written only from 2013 on for book entry rows that carry tax.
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
                    // AppendLine ends the challan line, and the deductee rows for the same
                    // SerialNo follow directly after it.
                    sbnew.AppendLine(nullValue + space); // Minor Head 3456

                    //Form16 Part B
                    sbnew.Append(this.generateTHDRow_F0_16_B(drow.SerialNo, d1, assessmentYear));
                    i++;
                }
            }
            return sbnew.ToString();
        }
        #endregion

    }
}
