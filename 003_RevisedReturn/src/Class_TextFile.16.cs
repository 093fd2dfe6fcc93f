using System;
using System.Linq;
using System.Text;
using RevisedReturn;
using RevisedReturn.BLL;
using System.Windows.Forms;
using System.Collections.Generic;
using RevisedReturn.DAL.MySql;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        #region Fields
            string delm;
            int sNo = 0;
            Class_Data objData;
            Class_Data chData;
            int intNatureId;
            int f26Q = 0;
        #endregion Fields

        /// <summary>
        /// Writes one delimited line per challan not yet checked, in SerialNo order, skipping rows
        /// whose TotalTaxAmt is zero; returns an empty string when none qualify.
        /// </summary>
        public string CreateChallanDetail_Form27Q(string AccYear)
        {
            StringBuilder sbChln = new StringBuilder();

            List<taxDeduction> chln = chData.GetChalanDetails();
            foreach (taxDeduction objTaxDed in chln.OrderBy(p => p.SerialNo).Where(p => p.TotalTaxAmt != 0))
            {
                if (!IsChallanChecked(objTaxDed.SerialNo))
                {
                    #region While Loop Start
                    // sNo is a field, not a local, so numbering continues from earlier calls and
                    // is never reset here; it counts only the lines actually written, so skipped
                    // challans leave no gap.
                    sNo++;
                        sbChln.Append(sNo.ToString() + delm);//1Sno
                        sbChln.Append(Class_Application.BsrCode + delm);//2Code
                        // strAssessment is computed but not written to the line; the nature id
                        // below fills field 3.
                        string strAssessment = GetAssessmentInt().ToString();
                        sbChln.Append(intNatureId + delm);//3
                        sbChln.Append(objTaxDed.SerialNo + delm);//4Serial no
                        sbChln.Append("" + delm);//5Tran Payment
                        // TotalTaxAmt is never zero here, so a positive amount writes "0" and a
                        // negative one writes "B".
                        sbChln.Append((objTaxDed.TotalTaxAmt > 0 ? "0" : "B") + delm);//6 Down Normal
                        sbChln.Append("" + delm);//7Receipt Chq Ref
                        sbChln.Append("" + delm);//8Voucher No
                        sbChln.Append("" + delm);//9Vou No
                        sbChln.Append("" + delm);//10Amount Transfered
                        sbChln.Append((objTaxDed.BranchChallanNo.Length > 0 ? objTaxDed.LastVoucherNo : "") + delm);
                        string BCNo=string.Empty;
    
                        if (objData.FormType == "26Q")
                        {
                            if (objData.GetDeductordetails()[0].DeductorType == "CO" || objData.GetDeductordetails()[0].DeductorType == "CQ")
                            {
                                if (objTaxDed.BookEntry == "B")
                                {
                                    BCNo = "";
                                }
                                else
                                {
                                    // Right keeps the trailing characters, e.g. "0012345678" with
                                    // 5 gives "45678".
                                    BCNo = Right(objTaxDed.BranchChallanNo, 5).ToString(); ;
                                }
                                f26Q = 1;
                            }
                            else
                            {
                                BCNo = Right(objTaxDed.BranchChallanNo, 5).ToString(); ;
                            }
                        }
                        else
                        {
                            if (objData.GetDeductordetails()[0].DeductorType == "CO" || objData.GetDeductordetails()[0].DeductorType == "CQ")
                            {
                                if (objTaxDed.BookEntry == "B")
                                {
                                    // For a non-26Q form, a book-entry challan of a CO or CQ
                                    // deductor keeps the last five characters of its number only
                                    // once f26Q has been set by an earlier line; the very first
                                    // such challan gets a blank.
                                    if (f26Q == 1)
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
                                // f26Q is a field that stays set once any CO or CQ deductor is
                                // seen, so for later challans (and later calls on this instance) a
                                // book-entry challan keeps its bank challan number instead of
                                // getting a blank.
                                f26Q = 1;
                            }
                            else
                            {
                                BCNo = Right(objTaxDed.BranchChallanNo, 5).ToString(); ;
                            }
                        }
                        sbChln.Append(BCNo + delm);//BankChallan Number
                        sbChln.Append((objTaxDed.VoucherNo.Length > 0 ? (objTaxDed.LastVoucherNo) : "") + delm);//Last TDS deposit
                        sbChln.Append(objTaxDed.VoucherNo + delm);//BS No
                        if ((objData.FormType == "27EQ" || objData.FormType == "27C"))
                        {    
                            sbChln.Append(Right(objTaxDed.BranchCode, 7).ToString() + delm);//BSRCode
                            sbChln.Append(Right(objTaxDed.BranchCode, 7).ToString() + delm);//TrnBSRCode
                        }
                        else
                            if (objData.FormType == "26Q")
                            {
                                // For 26Q, a non-blank BranchCode is always written; a blank one
                                // is written as is (blank) before 2010 and as explicit empty
                                // fields from 2010 on, so the two branches give the same text.
                                if (objTaxDed.BranchCode.Trim().Length > 0)
                                {
                                    sbChln.Append(Right(objTaxDed.BranchCode, 7) + delm);//BSRCode
                                    sbChln.Append(Right(objTaxDed.BranchCode, 7) + delm);//TrnBSRCode
                                }
                                else
                                    if (Class_Util.ConvertDouble(AccYear) < 2010)
                                    {
                                        sbChln.Append(Right(objTaxDed.BranchCode, 7) + delm);//BSRCode
                                        sbChln.Append(Right(objTaxDed.BranchCode, 7) + delm);//Trn BSRCode
                                    }
                                    else
                                    {
                                        sbChln.Append("" + delm);//BSRCode
                                        sbChln.Append("" + delm);//Trn BSRCode
                                    }
                            }
                            else
                            {
                                // Forms other than 26Q, 27EQ and 27C write the BSR code only when
                                // a bank challan number exists, keeping the two fields paired.
                                if (objTaxDed.BranchChallanNo.Length>0) 
                                {
                                    sbChln.Append(Right(objTaxDed.BranchCode, 7) + delm);//BSRCode
                                    sbChln.Append(Right(objTaxDed.BranchCode, 7) + delm);//TrnBSRCode
                                }
                                else 
                                {
                                    sbChln.Append("" + delm);//BSRCode
                                    sbChln.Append("" + delm);//TrnBSRCode
                                }
                            }

                        // The "ddMMyyyy" format holds no slashes, so Replace only matters if a
                        // culture inserted separators; e.g. 5 March 2011 becomes "05032011".
                        sbChln.Append((objTaxDed.dateOfPayment.ToString("ddMMyyyy")).Replace("/", "") + delm); //Brs date
                        sbChln.Append((objTaxDed.dateOfPayment.ToString("ddMMyyyy")).Replace("/", "") + delm); //Trn date
                        sbChln.Append("" + delm); //VouDate
                        sbChln.Append("" + delm);  //Mvcode
                        // From AccYear 2013 on the sub-section field is left empty for every form;
                        // before that it depends on the form type.
                        if (Class_Util.ConvertDouble(AccYear) > 2012)
                            sbChln.Append("" + delm); //Sub section
                        else
                            if (objData.FormType == "26Q")
                            {
                                // Both branches write "194A", so for 26Q the deductor type does
                                // not change this field.
                                if (objData.GetDeductordetails()[0].DeductorType == "CO" || objData.GetDeductordetails()[0].DeductorType == "CQ" || objData.GetDeductordetails()[0].DeductorType == "IN" || objData.GetDeductordetails()[0].DeductorType == "HF")
                                {
                                    sbChln.Append("194A" + delm);
                                }
                                else
                                    sbChln.Append("194A" + delm); //Sub section
                            }
                            else if (objData.FormType == "27Q")
                            {
                                sbChln.Append(Class_Util.GetSectionText(objTaxDed.TaxSection.Trim()) + delm); //Sub section
                            }
                            else if (objData.FormType == "27EQ")
                            {
                                sbChln.Append(Class_Util.GetSectionText27(objTaxDed.TaxSection.Trim()) + delm); //Sub section
                            }
                            else if (objData.FormType == "27C")
                            {
                                sbChln.Append(Class_Util.GetSectionText27EQ(objTaxDed.TaxSectionText27EQ.Trim()) + delm); //Sub section
                            }
                            else
                                sbChln.Append("" + delm);



                        // Amounts use "0.00", e.g. 1234.5 becomes "1234.50"; the decimal separator
                        // follows the current culture.
                        sbChln.Append(objTaxDed.RateAmount.ToString("0.00") + delm); //Original Tax
                        sbChln.Append(objTaxDed.SurchargeAmount.ToString("0.00") + delm); //Surcharge
                        sbChln.Append(objTaxDed.CessAmount.ToString("0.00") + delm); //Cess
                        sbChln.Append(objTaxDed.InterestAmt.ToString("0.00") + delm); //Interest 
                        sbChln.Append(objTaxDed.Others.ToString("0.00") + delm); //Other fees
                        sbChln.Append(objTaxDed.TotalTaxAmt.ToString("0.00") + delm); //Amount paid
                        sbChln.Append(objTaxDed.LastTotalTDSDeposit.ToString("0.00") + delm); //Earlier paid Amt
                        sbChln.Append("" + delm); //Amount Claimed
                        sbChln.Append("" + delm); //Date Of Dep
                        sbChln.Append("" + delm); //Nature of goods
                        sbChln.Append("" + delm); //Amount of Good
                        sbChln.Append("" + delm); //Interest on Late Deduction
                        sbChln.Append(objTaxDed.IntrestAmountofDeductee.ToString("0.00") + delm); //interest of Deductee
                        sbChln.Append(objTaxDed.OtherAmountofDeductee.ToString("0.00") + delm); //Other
                        // Cheque number is empty from 2013 on; before that a CO or CQ book-entry
                        // challan also gets an empty cheque number.
                        if (Class_Util.ConvertDouble(AccYear) > 2012)
                            sbChln.Append("" + delm); //Cheque No.
                        else
                            if ((objData.GetDeductordetails()[0].DeductorType == "CO" || objData.GetDeductordetails()[0].DeductorType == "CQ"))
                            {
                                if (objTaxDed.BookEntry == "B")
                                {
                                    sbChln.Append("" + delm);
                                }
                                else
                                    sbChln.Append(objTaxDed.OthChqno + delm);
                            }
                            else
                                sbChln.Append(objTaxDed.OthChqno + delm); //Cheque No.

                        sbChln.Append(objTaxDed.BookEntry + delm); //Mode of Payment
                        sbChln.Append("" + delm); //Transfer 

                        // Late fee is written only from AccYear 2012 on; earlier years keep an
                        // empty field so the column count stays the same.
                        if (Class_Util.ConvertDouble(AccYear) > 2011)
                            sbChln.Append((objTaxDed.Latefee).ToString("0.00") + delm);
                        else
                            sbChln.Append("" + delm);

                        if (Class_Util.ConvertDouble(AccYear) > 2012)
                        {
                            // Minor head is written only from 2013 on and only for challans that
                            // are not book entries.
                            if (objTaxDed.BookEntry == "B")
                            {
                                sbChln.Append("" + delm);
                            }
                            else
                                sbChln.Append(objTaxDed.MinorHead.ToString() + delm);

                        }
                        else
                            sbChln.Append("" + delm);//Minor Head
                    // Each challan ends with Environment.NewLine, so the line break is "\r\n" on
                    // Windows.
                    sbChln.Append(Environment.NewLine);

                    #endregion While Loop End                    
                }
            }
            
            return sbChln.ToString();
        }

    }
}
