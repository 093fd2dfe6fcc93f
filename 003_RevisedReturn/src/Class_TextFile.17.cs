/*
 * Builds the challan ("C") rows of a delimited text return: one row per challan from
 * _ClassData2.GetChalanDetails() whose issuserlisting flag is true, with fields joined by
 * _fieldDelimiter. The record number continues the _EmployeeRecordNo counter, and the field
 * _iflagChn carries state from one challan to the next. It is never reset here, so it also carries
 * over between calls. Several fields depend on the numeric value of AccYear and on the deductor
 * type of the first entry from _ClassData.GetDeductordetails(). ConverStringNull left-pads codes
 * with zeros.
 */
namespace RevisedReturn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public partial class Class_TextFile
    {
        /// <summary>
        /// Returns an empty string when no challan passes the filter. _EmployeeRecordNo is
        /// incremented but not reset, so rows are numbered after whatever records were counted
        /// before this call.
        /// </summary>
        public string CreateChallanDetail_27Q(string AccYear)
        {
            var sbOTD = new StringBuilder();

            List<BLL.taxDeduction> getChallatDetails = _ClassData2.GetChalanDetails();
            // The Where is lazy and runs during the foreach, keeping challans in the list's order.
            var filteredigitalissuance = getChallatDetails.Where(t => t.issuserlisting == true);

            foreach (var t in filteredigitalissuance)
            {
                // If the counter is 5 on entry, the first challan row is numbered 6 and the next
                // 7.
                _EmployeeRecordNo = _EmployeeRecordNo + 1;

                sbOTD.Append(_EmployeeRecordNo.ToString() + _fieldDelimiter); //    1        1      Record No.

                sbOTD.Append("C" + _fieldDelimiter); //    2        1      Record Type

                string psOut1 = GetBlankValue().ToString();
                // The batch number comes from the field _iflagEmp; the blank value assigned to
                // psOut1 just above is replaced before it is written.
                sbOTD.Append(_iflagEmp + _fieldDelimiter);  //    3        7      Batch No.

                psOut1 = t.SerialNo.ToString();
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    4        7      Serial No.

                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    5        3      Sub Serial No.

                // A positive tax amount writes "Y", anything else (zero or negative) writes "N".
                if (t.RateAmount > 0)
                    psOut1 = "Y";
                else
                    psOut1 = "N";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    6        1      MinorhdCodeFlag

                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    7        2      Identifier

                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    8        7      Reference No.

                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    9        25     Bank Name

                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    10       36     Branch Name

                // Uses .Length, so BranchChallanNo must be non-null; when it is non-empty the BSR
                // code field takes LastVoucherNo.
                if (t.BranchChallanNo.Length > 0)
                    psOut1 = t.LastVoucherNo;
                else
                    psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    11       5      Last CIN BSR Code

                // For company deductors the first book-entry challan leaves its Last CIN serial
                // number blank; once _iflagChn is set, later book-entry challans get it.
                if (_ClassData.GetDeductordetails()[0].DeductorType == "Company-Direct" || _ClassData.GetDeductordetails()[0].DeductorType == "Company-Branch")
                {

                    if (t.BookEntry == "Yes")
                    {
                        if (_iflagChn == 1)
                        {
                            // Pads the challan number to at least five digits, e.g. "123" becomes
                            // "00123".
                            psOut1 = ConverStringNull(t.BranchChallanNo, 5).ToString();
                        }
                        else
                            psOut1 = "";
                    }
                    else
                        psOut1 = ConverStringNull(t.BranchChallanNo, 5).ToString();
                    // Set after any company challan, book-entry or not, so a non-book-entry
                    // challan earlier in the list also lets book-entry challans after it carry the
                    // serial number.
                    _iflagChn = 1;
                }
                else
                    psOut1 = ConverStringNull(t.BranchChallanNo, 5).ToString();
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    12       5      Last CIN Serial No.

                // As with the BSR code, this serial field holds LastVoucherNo, here only when
                // VoucherNo is non-empty.
                if (t.VoucherNo.Length > 0)
                    psOut1 = t.LastVoucherNo;
                else
                    psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    13       5      Last VoucherNo. Serial No.   

                psOut1 = t.VoucherNo;
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    14       10     Ledger VoucherNo. 

                // Two consecutive fields both get BranchCode padded to seven digits, e.g. "4567"
                // becomes "0004567", or both stay blank when there is no branch challan number.
                if (t.BranchChallanNo.Length > 0)
                {
                    psOut1 = ConverStringNull(t.BranchCode, 7).ToString();
                    sbOTD.Append(psOut1 + _fieldDelimiter);   

                    psOut1 = ConverStringNull(t.BranchCode, 7).ToString();
                    sbOTD.Append(psOut1 + _fieldDelimiter);   
                }
                else
                {
                    psOut1 = "";
                    sbOTD.Append(psOut1 + _fieldDelimiter);   

                    psOut1 = "";
                    sbOTD.Append(psOut1 + _fieldDelimiter);   
                }
                // The format writes day, month and four-digit year as eight digits with no
                // separators; deposit date and last date use the same payment date.
                psOut1 = t.dateOfPayment.ToString("ddMMyyyy").Replace("/", "");
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    18.1     8      Date of Deposit

                psOut1 = t.dateOfPayment.ToString("ddMMyyyy").Replace("/", "");
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    18.2     8      Date of last regn.

                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    19       1      Form No. (DDO)

                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    20       3      Month       

                // AccYear is read as a number: "2013" leaves the concessional code blank, while
                // "2012" or earlier writes the section text for the trimmed TaxSection.
                if (Class_Util.ConvertDouble(AccYear) > 2012)
                    psOut1 = "";
                else
                {
                    psOut1 = Class_Util.GetSectionText(t.TaxSection.Trim());
                }
                sbOTD.Append(psOut1 + _fieldDelimiter);  //    22       10     Concessional Code

                // The "0" format rounds each amount to a whole number with no decimals, e.g.
                // 1234.6 is written as "1235".
                psOut1 = t.RateAmount.ToString("0");
                sbOTD.Append(psOut1 + _fieldDelimiter);  //    23       10      Tax

                psOut1 = t.SurchargeAmount.ToString("0");
                sbOTD.Append(psOut1 + _fieldDelimiter);  //    24.1     10      Surcharge

                psOut1 = t.CessAmount.ToString("0");
                sbOTD.Append(psOut1 + _fieldDelimiter);  //    24.2     10      Cess

                psOut1 = t.InterestAmt.ToString("0");
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    25       10      Interest

                psOut1 = t.Others.ToString("0");
                sbOTD.Append(psOut1 + _fieldDelimiter);  //    26       10      Fee 234E

                psOut1 = t.TotalTaxAmt.ToString("0");
                sbOTD.Append(psOut1 + _fieldDelimiter);  //    27       10      Total Tax Amount  

                psOut1 = t.LastTotalTDSDeposit.ToString("0");
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    28       12      Last TDS Deposited Amount

                psOut1 ="";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    29       1       Chk_LastStatement
                
                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    30.1     1       Chk_CorrectionType 
                
                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    30.2     9       CorrectionLastStatement 

                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    31       1       Chk_CorrectionType_No 

                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    32       9       CorrectionLastStatement_No

                psOut1 = t.IntrestAmountofDeductee.ToString("0");
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    34.5     10      IncomeTaxInterest

                psOut1 = t.OtherAmountofDeductee.ToString("0");
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    34.6     10      Fees Under 234E


                // Only for years up to 2012: a company deductor's book-entry challan leaves this
                // number blank, and any other challan writes OthChqno.
                if (Class_Util.ConvertDouble(AccYear) > 2012)
                    psOut1 = "";
                else
                {
                    if (_ClassData.GetDeductordetails()[0].DeductorType == "Company-Direct" || _ClassData.GetDeductordetails()[0].DeductorType == "Company-Branch")
                    {
                        if (t.BookEntry == "Yes")
                            psOut1 = "";
                        else
                            psOut1 = t.OthChqno;
                    }
                    else
                        psOut1 = t.OthChqno;
                }
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    35       25      BookEntry Challan DD etc Number

                psOut1 = t.BookEntry;
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    36.1     35      Book Entry

                psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);   //    36.2     35      CashDeposit
                // The late fee applies from AccYear 2012 onward; for "2011" the field is blank.
                if (Class_Util.ConvertDouble(AccYear) > 2011)
                {
                    psOut1 = t.Latefee.ToString("0");
                }
                else
                    psOut1 = "";
                sbOTD.Append(psOut1 + _fieldDelimiter);//36.3      10      Late Filling Fees

                // The minor head is written only after 2012 and only for challans that are not
                // book entry.
                if (Class_Util.ConvertDouble(AccYear) > 2012)
                {
                    if (t.BookEntry == "Yes")
                        psOut1 = "";
                    else
                        psOut1 = t.MinorHead.ToString();
                }
                else
                    psOut1 = "";
                // Each row ends with a trailing delimiter before the newline, so the last field is
                // also delimiter-terminated.
                sbOTD.Append(psOut1 + _fieldDelimiter + Environment.NewLine);  //    36.4     11      Minor Head
            }
            return sbOTD.ToString();
        }
        #region Helper Methods
        /// <summary>
        /// Left-pads p with zeros up to ilen characters; a string already ilen or longer comes back
        /// unchanged, not truncated, e.g. ("12", 5) gives "00012" and ("123456", 5) gives "123456".
        /// p must be non-null.
        /// </summary>
        private string ConverStringNull(string p, int ilen)
        {
            string psOutC = string.Empty;
            // The difference is positive only when p is shorter than ilen, which is the number of
            // zeros the loop adds.
            if ((ilen - p.Length) > 0)
            {
                for (int i = 0; i < (ilen - p.Length); i++)
                {
                    psOutC = psOutC + "0";
                }
                p = psOutC + p;
            }
            return p;
        }
        #endregion
    }
}
