/*
 * Builds the challan section of a text return as one string. Each record from GetChalanDetails
 * with a positive total tax, taken in serial-number order, becomes one line of fields, unless
 * Check_ChallanMapping returns true for it. Each field is followed by the
 * cb9f6ffe0182e5d28bebc9f407f189a9e value. Several fields depend on three inputs read for every
 * record: the form type on c3874b8e0a785fea9c178c866d84267f3, the deductor type of its first
 * deductor entry, and the accounting year passed in. The line number
 * c55d2e15c59b420199601615a9670e148 and the flag c0918a9d0e0aceac4fcbba4279ed433ca are class
 * fields shared with the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Returns the lines joined together, or an empty string when no record passes the filters.
        /// AccYear is parsed with Class_Util.ConvertDouble and compared against 2010, 2011 and 2012
        /// to pick year-dependent fields; for example, "2013" blanks the section and cheque fields
        /// but writes the late fee and minor head.
        /// </summary>
        public string CreateChallanDetail_Form24Q(string AccYear)
        {
            StringBuilder DeducteetaxDetailss = new StringBuilder();
            List<taxDeduction> taxdeductionGrouped = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails();
            // Sorting happens before filtering, and records with a total tax of zero or below
            // never produce a line. The query is lazy, so it is evaluated when the loop starts
            // enumerating it.
            IEnumerable<taxDeduction> challanDetail = taxdeductionGrouped.OrderBy(p => p.SerialNo).Where(p => p.TotalTaxAmt > 0);
            foreach (taxDeduction empInfo in challanDetail)
            {
                // When Check_ChallanMapping returns true, the record is skipped before the line
                // number is advanced, so numbering counts only the lines actually written.
                if(!Check_ChallanMapping(empInfo.SerialNo))
                {
                    c0918a9d0e0aceac4fcbba4279ed433ca = 0;
                    // The line number is a class field that this method never resets; if it holds
                    // 4 on entry, the first line written here starts with 5.
                    c55d2e15c59b420199601615a9670e148 = c55d2e15c59b420199601615a9670e148 + 1;
                    // Every field, blank ones included, is followed by the same appended value, so
                    // each line keeps a fixed number of fields whichever values are empty.
                    DeducteetaxDetailss.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    DeducteetaxDetailss.Append("CHALLAN" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    string proposeDate = GetAssessmentInt().ToString();
                    // flRowBatch is a class field and is written unchanged on every line produced
                    // by one call.
                    DeducteetaxDetailss.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate=(empInfo.SerialNo.ToString());
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Because the query keeps only totals above zero, every line written here
                    // carries MINUS in this field.
                    if (empInfo.TotalTaxAmt > 0)
                        proposeDate = "MINUS"; else
                        proposeDate = "PLUS";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The value written is LastVoucherNo, chosen by whether BranchChallanNo is
                    // non-empty; a null BranchChallanNo would throw on Length here.
                    if (empInfo.BranchChallanNo.Length > 0)
                        proposeDate = empInfo.LastVoucherNo; else
                        proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    //--Challan Details
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26")
                    {
                        // For form type 26 with deductor type A or B, a PLUS book entry gets a
                        // blank challan number and any other entry gets Right(BranchChallanNo, 5);
                        // all other deductor types get the latter. Indexing [0] requires at least
                        // one deductor entry.
                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "A" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "B")
                        {
                            if (empInfo.BookEntry == "PLUS")
                            {
                                proposeDate = "";
                            }
                            else
                                proposeDate = Right(empInfo.BranchChallanNo, 5).ToString();

                            // This flag is set for type A or B deductors and read by the non-26
                            // branch. It is cleared at the start of each record, so no record
                            // depends on an earlier one.
                            c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                        }
                        else
                        {
                            proposeDate = Right(empInfo.BranchChallanNo, 5).ToString();
                        }
                    }
                    else
                    {
                        // GetDeductordetails is called again for each comparison, so it runs once
                        // per check per record.
                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "A" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "B")
                        {
                            if (empInfo.BookEntry == "PLUS")
                            {
                                // The flag is cleared for each record, so a PLUS book entry gets
                                // a blank challan number, as in the 26 branch.
                                if (c0918a9d0e0aceac4fcbba4279ed433ca == 1)
                                    proposeDate = Right(empInfo.BranchChallanNo, 5).ToString();
                                else
                                    proposeDate = "";
                            }
                            else
                                proposeDate = Right(empInfo.BranchChallanNo, 5).ToString();
                            c0918a9d0e0aceac4fcbba4279ed433ca = 1;
                        }
                        else
                            proposeDate = Right(empInfo.BranchChallanNo, 5).ToString();
                    }
                    //Challan Details End---
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // LastVoucherNo is written again, this time chosen by whether VoucherNo is
                    // non-empty; VoucherNo itself follows as the next field.
                    if (empInfo.VoucherNo.Length > 0)
                        proposeDate = empInfo.LastVoucherNo; else
                        proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = empInfo.VoucherNo;
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Two identical branch-code fields are always written. Form types 27 and 27.2
                    // use Right(BranchCode, 7) with no emptiness check.
                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27" || c3874b8e0a785fea9c178c866d84267f3.FormType == "27.2")
                    {
                        proposeDate = Right(empInfo.BranchCode, 7).ToString();
                        DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        proposeDate = Right(empInfo.BranchCode, 7).ToString();
                        DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    }
                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26")
                    {
                        // For form 26, a blank or whitespace-only BranchCode still yields
                        // Right(BranchCode, 7) for years below 2010, such as "2009". From 2010 on
                        // it writes two empty fields instead.
                        if (empInfo.BranchCode.Trim().Length > 0)
                        {
                            proposeDate = Right(empInfo.BranchCode, 7).ToString();
                            DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        else
                        {
                            if (Class_Util.ConvertDouble(AccYear) < 2010d)
                            {
                                proposeDate = Right(empInfo.BranchCode, 7).ToString();
                                DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                proposeDate = "";
                                DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                        }
                    }
                    else
                    {
                        // Every other form type, including 24, decides by BranchChallanNo rather
                        // than BranchCode, but writes the branch code when that check passes.
                        if (empInfo.BranchChallanNo.Length > 0)
                        {
                            proposeDate = Right(empInfo.BranchCode, 7).ToString();
                            DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            proposeDate = Right(empInfo.BranchCode, 7).ToString();
                            DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        else
                        {
                            proposeDate = "";
                            DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            proposeDate = "";
                            DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                    }
                    // The payment date is formatted with the DateFormat setting under the
                    // invariant culture, and its slashes are removed. With a setting such as
                    // dd/MM/yyyy, 5 March 2013 becomes 05032013. The same value is written twice.
                    proposeDate = empInfo.dateOfPayment.ToString(global::RevisedReturn.Properties.Settings.Default.DateFormat, System.Globalization.CultureInfo.InvariantCulture).Replace("/", "");
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = empInfo.dateOfPayment.ToString(global::RevisedReturn.Properties.Settings.Default.DateFormat, System.Globalization.CultureInfo.InvariantCulture).Replace("/", "");
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // Years after 2012 leave the section field blank. Up to 2012 the text depends
                    // on the form type, and a form type other than 26, 24, 27 or 27.2 leaves
                    // proposeDate holding the blank from the previous field.
                    if (Class_Util.ConvertDouble(AccYear) > 2012d)
                    {
                        proposeDate = "";
                    }
                    else
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == "26")
                        {
                            // For form 26, these deductor types write the stored TaxSection, or a
                            // fixed default when it is blank. Every other deductor type gets a
                            // second fixed section text whatever TaxSection holds.
                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "A" ||
                                c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "B" ||
                                c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "F" ||
                                c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "G" ||
                                c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "PLUS" ||
                                c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "I" ||
                                c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "D" ||
                                c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "DEDUCTOR_TYPE_OTHER")
                            {
                                if (empInfo.TaxSection.Trim() != "")
                                {
                                    proposeDate = empInfo.TaxSection;
                                }
                                else
                                {
                                    proposeDate = "194-I(a)Plant&Machinery";
                                }
                            }
                            else
                            {
                                proposeDate = "194-I(b)Immov";
                            }
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "24")
                        {
                            // Forms 24, 27 and 27.2 map the trimmed section through Class_Util
                            // helpers; 27.2 reads TaxSectionText27EQ instead of TaxSection.
                            proposeDate = Class_Util.GetSectionText(empInfo.TaxSection.Trim());
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27")
                        {
                            proposeDate = Class_Util.GetSectionGrid27(empInfo.TaxSection.Trim());
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27.2")
                        {
                            proposeDate = Class_Util.GetSectionGrid27EQ(empInfo.TaxSectionText27EQ.Trim());
                        }
                    }
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // These amounts use the Amount_Edit format setting. No format provider is
                    // passed, so the current culture decides the separators.
                    proposeDate = empInfo.RateAmount.ToString(global::RevisedReturn.Properties.Settings.Default.Amount_Edit);
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = empInfo.SurchargeAmount.ToString(global::RevisedReturn.Properties.Settings.Default.Amount_Edit);
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = empInfo.CessAmount.ToString(global::RevisedReturn.Properties.Settings.Default.Amount_Edit);
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = empInfo.InterestAmt.ToString(global::RevisedReturn.Properties.Settings.Default.Amount_Edit);
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = empInfo.Others.ToString(global::RevisedReturn.Properties.Settings.Default.Amount_Edit);
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = empInfo.TotalTaxAmt.ToString(global::RevisedReturn.Properties.Settings.Default.Amount_Edit);
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = empInfo.LastTotalTDSDeposit.ToString(global::RevisedReturn.Properties.Settings.Default.Amount_Edit);
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // These five empty fields keep the column positions before the deductee
                    // interest and other amounts.
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = empInfo.IntrestAmountofDeductee.ToString(global::RevisedReturn.Properties.Settings.Default.Amount_Edit);
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = empInfo.OtherAmountofDeductee.ToString(global::RevisedReturn.Properties.Settings.Default.Amount_Edit);
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);

                    // The cheque-number field uses the same year gate as the section field. Up to
                    // 2012, A or B deductors with a PLUS book entry get a blank, and everyone else
                    // gets OthChqno.
                    if (Class_Util.ConvertDouble(AccYear) > 2012d)
                    {
                        proposeDate = "";
                    }
                    else
                    {
                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "A" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "B")
                        {
                            if (empInfo.BookEntry == "PLUS")
                            {
                                proposeDate = "";
                            }
                            else
                                proposeDate = empInfo.OthChqno;
                        }
                        else
                            proposeDate = empInfo.OthChqno;
                    }
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // BookEntry is written as stored. The PLUS comparisons in this method use C#
                    // string equality, which is ordinal and case-sensitive, so only that exact
                    // text matches.
                    proposeDate = (empInfo.BookEntry);
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The late fee is written only when AccYear is above 2011; for example, "2012"
                    // writes it and "2011" leaves it blank.
                    if (Class_Util.ConvertDouble(AccYear) > 2011d)
                        proposeDate = (empInfo.Latefee).ToString(global::RevisedReturn.Properties.Settings.Default.Amount_Edit);
                    else
                        proposeDate = "";
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                    // The minor head is written only after 2012 and only for book entries other
                    // than PLUS.
                    if (Class_Util.ConvertDouble(AccYear) > 2012d)
                    {
                        if (empInfo.BookEntry == "PLUS")
                        {
                            proposeDate = "";
                        }
                        else
                            proposeDate = empInfo.MinorHead.ToString();
                    }
                    else
                        proposeDate = "";
                    // The last field's appended value is followed by Environment.NewLine, so each
                    // record ends with both before the next record begins.
                    DeducteetaxDetailss.Append(proposeDate + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);

                }
            }
            return DeducteetaxDetailss.ToString();
        }
    }
}
