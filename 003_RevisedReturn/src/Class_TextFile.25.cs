/*
 * Builds delimited text for the deductee detail records of one tax deposit: one record for each
 * party that has a positive MapNo and whose taxdepno equals TaxDepNo. Each record's fields depend
 * on the party's action flags (IsAddNew, IsUpdate, IsDelete), on objData.FormType ("24Q", "26Q",
 * "27Q" or "27EQ") and on the Date argument, which is compared as a number against 2009, 2012 and
 * 2016. The class fields intCtrIndex, intImportDate and strDelimeter are shared state. intCtrIndex
 * is a running record number that keeps counting across calls, so callers must set it before the
 * first call.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data.OleDb;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Returns the records for every matching party, concatenated. Every field is followed by
        /// strDelimeter. The fixed number of fields written by each branch keeps the columns
        /// aligned whether a party is new, updated or deleted.
        /// </summary>
        string AddDetails(int TaxDepNo, string Date)
        {
            // Add holds each field's value before it is written. Every step below resets it, so no
            // value carries over into the next field.
            string Add = null;
            System.Text.StringBuilder strAdd = new System.Text.StringBuilder();

            // Only parties with MapNo above zero are considered. The loop then keeps those whose
            // taxdepno equals TaxDepNo, so with no match the result is an empty string.
            List<mstParty> lst = objData1.GetParty().Where(q => (q.MapNo > 0)).ToList();

            foreach (mstParty p in lst)
            {
                mstParty p1 = p;
                if (p1.taxdepno == TaxDepNo)
                {
                    // The shared counter advances once per written record, so the numbering runs
                    // on across calls: if intCtrIndex is 4 on entry, the first record here is
                    // numbered 5.
                    intCtrIndex = intCtrIndex + 1;

                    if (intCtrIndex == 325)
                    {
                        Add = "D";
                    }
                    // The first field is the running record number.
                    strAdd.Append(intCtrIndex.ToString() + strDelimeter);

                    // The second field is always the literal "D". The third is the class field
                    // intImportDate, and the fourth is the TaxDepNo passed in.
                    Add = "D";
                    strAdd.Append(Add + strDelimeter);

                    Add = intImportDate.ToString();
                    strAdd.Append(Add + strDelimeter);

                    Add = TaxDepNo.ToString();
                    strAdd.Append(Add + strDelimeter);

                    // New parties have no serial number of their own yet, so getLedgerno supplies
                    // one from the deposit number. Existing parties reuse their SrNo.
                    if (p1.IsAddNew == 1)
                    {
                        Add = getLedgerno(p1.taxdepno).ToString();
                    }
                    else
                    {
                        Add = p1.SrNo.ToString();
                    }
                    strAdd.Append(Add + strDelimeter);

                    // Action code: update "2", delete "3", add "1". IsUpdate is tested first, so a
                    // party flagged both updated and deleted gets "2". A party with none of the
                    // flags gets an empty field.
                    Add = "";
                    if (p1.IsUpdate == 1)
                    {
                        Add = "2";
                    }
                    else if (p1.IsDelete == 1)
                    {
                        Add = "3";
                    }
                    else if (p1.IsAddNew == 1)
                    {
                        Add = "1";
                    }

                    strAdd.Append(Add + strDelimeter);

                    // This PAN reference field is filled only for form 24Q.
                    if (objData.FormType == "24Q")
                    {
                        Add = "";
                        // Date is treated as a year. After 2009 the reference is written whenever
                        // PANREFNO is not empty (PANAPPLIED parties go through PadLeftZeros with
                        // width 10 directly). In 2009 or earlier, it is written only for added or
                        // updated parties.
                        if (Class_Util.ConvertDouble(Date) > 2009)
                        {
                            if (p1.PANNo == "PANAPPLIED" || p1.PANNo == "PANAPPLIED" || p1.PANNo == "PANAPPLIED")
                            {
                                Add = PadLeftZeros(p1.PANREFNO, 10);
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(p1.PANREFNO))
                                {
                                    Add = PadLeftZeros(p1.PANREFNO, 10);
                                }
                            }
                        }
                        else
                        {
                            if (p1.IsAddNew == 1 || p1.IsUpdate == 1)
                            {
                                Add = PadLeftZeros(p1.PANREFNO, 10);
                            }
                        }
                    }
                    else
                    {
                        Add = "";
                    }
                    strAdd.Append(Add + strDelimeter);
                    // Deleted parties leave this code blank. New parties write StatusCode except
                    // on 24Q, where the field stays blank. All other parties write DeducteeCode.
                    if (p1.IsDelete == 1)
                    {
                        Add = "";
                    }
                    else if (p1.IsAddNew == 1)
                    {
                        if (objData.FormType == "24Q")
                        {
                            Add = "";
                        }
                        else
                        {
                            Add = p1.StatusCode;
                        }
                    }
                    else
                    {
                        Add = p1.DeducteeCode;
                    }
                    strAdd.Append(Add + strDelimeter);

                    // New parties have no earlier PAN to report, so this field stays empty for
                    // them. Existing parties write PANNo.
                    if (p1.IsAddNew == 1)
                    {
                        Add = "";
                    }
                    else
                    {
                        if (CheckPAN(p1.PANNo))
                        {
                            Add = p1.PANNo;
                        }
                        else
                        {
                            Add = p1.PANNo;
                        }
                    }
                    strAdd.Append(Add + strDelimeter);

                    // The current PAN is written for every party regardless of action.
                    if (p1.IsAddNew == 1)
                    {
                        Add = p1.PANNo;
                    }
                    else
                    {
                        Add = p1.PANNo;
                    }
                    strAdd.Append(Add + strDelimeter);

                    // The earlier PAN reference (LstPartyEmpPANRefNo) is sent only for forms other
                    // than 24Q and only for existing parties. A null or all-whitespace value
                    // becomes an empty field instead of being padded.
                    if (objData.FormType == "24Q")
                    {
                        Add = "";
                    }
                    else
                    {
                        if (p1.IsAddNew == 1)
                        {
                            Add = "";
                        }
                        else
                        {
                            if (p1.LstPartyEmpPANRefNo == null)
                            {
                                Add = "";
                            }
                            else if (p1.LstPartyEmpPANRefNo != null)
                            {
                                if (p1.LstPartyEmpPANRefNo.Trim() == "")
                                {
                                    Add = "";
                                }
                                else
                                {
                                    Add = PadLeftZeros(p1.LstPartyEmpPANRefNo, 10);
                                }
                            }
                        }
                    }
                    strAdd.Append(Add + strDelimeter);

                    // Added or updated parties send their current PANREFNO, blank when null or
                    // whitespace. Deleted parties send the earlier LstPartyEmpPANRefNo. Unchanged
                    // parties send PANREFNO only when an earlier reference exists.
                    if (p1.IsAddNew == 1 || p1.IsUpdate == 1)
                    {
                        if (p1.PANREFNO == null)
                        {
                            Add = "";
                        }
                        else if (p1.PANREFNO != null)
                        {
                            if (p1.PANREFNO.Trim() == "")
                            {
                                Add = "";
                            }
                            else
                            {
                                Add = PadLeftZeros(p1.PANREFNO, 10);
                            }
                        }
                    }
                    else if (p1.IsDelete == 1)
                    {
                        Add = PadLeftZeros(p1.LstPartyEmpPANRefNo, 10);
                    }
                    else
                    {
                        if (p1.LstPartyEmpPANRefNo != null && p1.LstPartyEmpPANRefNo.Trim().Length > 0)
                        {
                            Add = PadLeftZeros(p1.PANREFNO, 10);
                        }
                        else
                            Add = "";
                    }
                    strAdd.Append(Add + strDelimeter);

                    // Deleted parties carry no name. Otherwise apostrophes are stripped from
                    // pname, so "ab'c" becomes "abc".
                    if (p1.IsDelete == 1)
                    {
                        Add = "";
                    }
                    else
                    {
                        Add = p1.pname.Replace("'", "");
                    }
                    strAdd.Append(Add + strDelimeter);

                    // Amounts use "#0.00": 12.5 gives "12.50" and 0 gives "0.00".
                    Add = p1.RateAmount.ToString("#0.00");
                    strAdd.Append(Add + strDelimeter);

                    Add = p1.SurchargeAmount.ToString("#0.00");
                    strAdd.Append(Add + strDelimeter);

                    Add = p1.CessAmount.ToString("#0.00");
                    strAdd.Append(Add + strDelimeter);

                    Add = p1.TotalAmountoftax.ToString("#0.00");
                    strAdd.Append(Add + strDelimeter);

                    // The earlier total tax and the earlier amount paid have no meaning for a new
                    // party, so both stay blank for new parties.
                    if (p1.IsAddNew == 1)
                    {
                        Add = "";
                    }
                    else
                    {
                        Add = p1.LastTotalAmountoftax.ToString("#0.00");
                    }
                    strAdd.Append(Add + strDelimeter);

                    Add = p1.AmountPaid.ToString("#0.00");
                    strAdd.Append(Add + strDelimeter);

                    if (p1.IsAddNew == 1)
                    {
                        Add = "";
                    }
                    else
                    {
                        Add = p1.LastAmountPaid.ToString("#0.00");
                    }
                    strAdd.Append(Add + strDelimeter);

                    // The total value of purchases is written only for form 27EQ. Every other form
                    // still writes the empty field so the column positions stay the same.
                    if (objData.FormType == "27EQ")
                    {
                        Add = p1.TotalValueofPurchases.ToString("#0.00");
                    }
                    else
                    {
                        Add = "";
                    }
                    strAdd.Append(Add + strDelimeter);

                    // Deleted parties get three empty fields in place of the tax amount, payment
                    // date and deduction date, keeping the same field count as the other branch.
                    if (p1.IsDelete == 1)
                    {
                        Add = "";
                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter);
                    }
                    else
                    {
                        Add = p1.AmtOfTax.ToString("#0.00");
                        strAdd.Append(Add + strDelimeter);

                        // In "dd/MMM/yyyy" the slash is the current culture's date separator. If
                        // the culture uses "-", the Replace removes it, giving "05Mar2015" instead
                        // of "05-Mar-2015". With "/" the value is "05/Mar/2015".
                        Add = p1.DteAmountPaid.ToString("dd/MMM/yyyy").Replace("-", "");
                        strAdd.Append(Add + strDelimeter);

                        // The date on which tax was deducted is written only when TotalAmountoftax
                        // is positive. A zero or negative total leaves it empty.
                        if (p1.TotalAmountoftax > 0)
                        {
                            Add = p1.Dateonwhichtaxdeducted.ToString("dd/MMM/yyyy").Replace("-", "");
                            strAdd.Append(Add + strDelimeter);
                        }
                        else
                        {
                            Add = "";
                            strAdd.Append(Add + strDelimeter);
                        }
                    }
                    // The date of deposit is written only for 24Q parties that are not deleted.
                    if (objData.FormType == "24Q")
                    {
                        if (p1.IsDelete == 1)
                        {
                            Add = "";
                        }
                        else
                        {
                            Add = p1.dteofdeposit.ToString("dd/MMM/yyyy").Replace("-", "");
                        }
                    }
                    else
                        Add = "";
                    strAdd.Append(Add + strDelimeter);

                    // The tax rate is written only for forms other than 24Q and only for parties
                    // that are not deleted. The field after it is always empty.
                    if (objData.FormType == "24Q")
                    {
                        Add = "";
                    }
                    else
                    {
                        if (p1.IsDelete == 1)
                        {
                            Add = "";
                        }
                        else
                        {
                            Add = p1.RateOfTax.ToString("#0.00");
                        }
                    }
                    strAdd.Append(Add + strDelimeter);
                    Add = "";
                    strAdd.Append(Add + strDelimeter);

                    // The book-entry flag is written here only for years up to 2012, and only for
                    // non-deleted parties on forms other than 24Q. Later years carry the
                    // book-entry information in the remarks field further down.
                    if (Class_Util.ConvertDouble(Date) > 2012)
                    {
                        Add = "";
                    }
                    else
                    {
                        if (p1.IsDelete == 1)
                        {
                            Add = "";
                        }
                        else
                        {
                            if (objData.FormType == "24Q")
                            {
                                Add = "";
                            }
                            else
                            {
                                Add = p1.PaidbyBookEntry.ToString();
                            }
                        }
                    }
                    strAdd.Append(Add + strDelimeter);

                    // A fixed empty field sits between the book-entry flag and the reason.
                    Add = "";
                    strAdd.Append(Add + strDelimeter);

                    {
                        // For deleted parties, a reason of "1", "DELETE" or "NO" (trimmed, any
                        // case) is dropped. Any other reason, and the reason of every other party,
                        // is written exactly as stored, untrimmed.
                        if (p1.IsDelete == 1)
                        {
                            if (p1.Reason.Trim().ToUpper() == "1" || p1.Reason.Trim().ToUpper() == "DELETE" || p1.Reason.Trim().ToUpper() == "NO")
                            {
                                Add = "";
                            }
                            else
                                Add = p1.Reason;
                        }
                        else
                            Add = p1.Reason;
                    }
                    strAdd.Append(Add + strDelimeter);

                    Add = "";

                    {
                        // After 2016, PANAPPLIED parties write CollecteeNonResident and
                        // Permanent_Establishment_India through ToString. All other cases write
                        // two empty fields so the width stays fixed.
                        if (Class_Util.ConvertDouble(Date) > 2016)
                        {
                            if (p1.PANNo == "PANAPPLIED" || p1.PANNo == "PANAPPLIED" || p1.PANNo == "PANAPPLIED")
                            {
                                Add = p1.CollecteeNonResident.ToString();
                                strAdd.Append(Add + strDelimeter);
                                Add = "";
                                Add = p1.Permanent_Establishment_India.ToString();
                                strAdd.Append(Add + strDelimeter);
                            }
                            else
                            {
                                Add = "";
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                            }
                        }
                        else
                        {
                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter);
                        }
                    }

                    // From 2013 on, non-deleted parties get a remark and CertificateNumber.
                    // Deleted parties, and years up to 2012, get two empty fields.
                    if (Class_Util.ConvertDouble(Date) > 2012)
                    {
                        if (p1.IsDelete == 1)
                        {
                            Add = "";
                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter);
                        }
                        else
                        {
                            if (objData.FormType == "24Q")
                            {
                                // For 24Q the remark depends only on PaidbyBookEntry: a trimmed
                                // value of exactly "NO" gives "Paid through Challan", and any
                                // other value gives "Paid Through Book Entry".
                                if (p1.PaidbyBookEntry.Trim() == "NO")
                                {
                                    Add = "Paid through Challan";
                                }
                                else
                                {
                                    Add = "Paid Through Book Entry";
                                }
                            }
                            else if (objData.FormType == "26Q")
                            {
                                // For 26Q, 27Q and 27EQ the remark is the section text looked up
                                // from the party's own section field for that form.
                                Add = Class_Util.GetSectionText(p1.TaxSectionText.Trim());
                            }
                            else if (objData.FormType == "27Q")
                            {
                                Add = Class_Util.GetSectionText27(p1.TaxSectionText27.Trim());
                            }
                            else if (objData.FormType == "27EQ")
                            {
                                Add = Class_Util.GetSectionText27EQ(p1.SectionCode27EQ.Trim());
                            }
                            strAdd.Append(Add + strDelimeter);

                            Add = p1.CertificateNumber;
                            strAdd.Append(Add + strDelimeter);
                        }
                    }
                    else
                    {
                        Add = "";
                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter);
                    }

                    // This block writes the last thirteen fields of the record. In each case below
                    // it ends the record with strDelimeter and a line break.
                    if (Class_Util.ConvertDouble(Date) > 2012)
                    {
                        // Deleted parties from 2013 on get thirteen empty fields.
                        if (p1.IsDelete == 1)
                        {
                            Add = "";
                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter);

                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter);

                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter);
                            strAdd.Append(Add + strDelimeter + Environment.NewLine);
                        }
                        else
                        {
                            // Forms 24Q and 26Q use none of these trailing fields, so all thirteen
                            // are empty.
                            if (objData.FormType == "24Q" || objData.FormType == "26Q")
                            {
                                Add = "";
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);

                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter + Environment.NewLine);
                            }
                            else if (objData.FormType == "27Q")
                            {
                                // Form 27Q fills the first four: TDSCODE, the remittance code
                                // looked up from NatureRemittancecodeText, the Form 15CA
                                // acknowledgement number and the looked-up country code. The
                                // remaining nine fields are empty.
                                Add = p1.TDSCODE;
                                strAdd.Append(Add + strDelimeter);

                                Add = Class_Util.GetRemittanceCode(p1.NatureRemittancecodeText.Trim());

                                strAdd.Append(Add + strDelimeter);

                                Add = p1.AckNoForm15CA;

                                strAdd.Append(Add + strDelimeter);
                                //country code
                                Add = Class_Util.GetCountryCode(p1.CountryCodeText.Trim());

                                strAdd.Append(Add + strDelimeter);
                                Add = "";

                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter + Environment.NewLine);

                            }
                            else if (objData.FormType == "27EQ")
                            {
                                // For 27EQ the first field is set only when Reason is "NEW" or
                                // "CLOSING". It is "NO" when Whether_TDS_Deducted_FG is "NO" and
                                // "YES" for any other value.
                                Add = "";
                                if (p1.Reason.Trim().ToUpper() == "NEW" || p1.Reason.Trim().ToUpper() == "CLOSING")
                                {
                                    if (p1.Whether_TDS_Deducted_FG.Trim().ToUpper() == "NO")
                                    {
                                        Add = "NO";
                                    }
                                    else
                                    {
                                        Add = "YES";
                                    }
                                }
                                else
                                {
                                    Add = "";
                                }

                                strAdd.Append(Add + strDelimeter);

                                // The challan number, padded through PadLeftZeros to width 5, and
                                // the payment date are written only when Whether_TDS_Deducted_FG
                                // is "NO". This holds regardless of Reason.
                                if (p1.Whether_TDS_Deducted_FG.Trim().ToUpper() == "NO")
                                {
                                    Add = PadLeftZeros(p1.ChallanNumber_FG.ToString(), 5);
                                }
                                else
                                {
                                    Add = "";
                                }

                                strAdd.Append(Add + strDelimeter);

                                if (p1.Whether_TDS_Deducted_FG.Trim().ToUpper() == "NO")
                                {
                                    // DatePayment_FG first goes through Class_Util.ConvertDate,
                                    // then uses the same culture-dependent format and dash removal
                                    // as the other dates.
                                    Add = Class_Util.ConvertDate(p1.DatePayment_FG).ToString("dd/MMM/yyyy").Replace("-", "");
                                }
                                else
                                {
                                    Add = "";
                                }

                                strAdd.Append(Add + strDelimeter);

                                // The last ten 27EQ fields are empty, which keeps the total at
                                // thirteen.
                                Add = "";
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);

                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter);
                                strAdd.Append(Add + strDelimeter + Environment.NewLine);
                            }
                        }
                    }
                    else
                    {
                        // Years up to 2012 write all thirteen trailing fields empty, whatever the
                        // form or action.
                        Add = "";
                        strAdd.Append(Add + strDelimeter);

                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter);

                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter);

                        strAdd.Append(Add + strDelimeter);
                        strAdd.Append(Add + strDelimeter + Environment.NewLine);
                    }
                }
            }
            // The records are returned as one string. When no party matches, this is an empty
            // string and intCtrIndex is unchanged.
            return strAdd.ToString();
        }
    }
}
