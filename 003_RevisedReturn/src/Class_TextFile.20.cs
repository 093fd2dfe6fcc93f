/*
 * Builds a block of text records by walking parties in Partyid order, skipping those with
 * IsConsole set, together with the challan rows whose SerialNo matches each party. Each time the
 * party's taxdepno differs from the last one written, it increments the class counter
 * c55d2e15c59b420199601615a9670e148 and writes one header line. Every value on that line is
 * followed by cb9f6ffe0182e5d28bebc9f407f189a9e, and the line ends with a newline. It then appends
 * whatever GenerateDetailRecord returns for the same challan SerialNo. Which text goes into each
 * field depends on fY compared with fixed numeric thresholds, the form type and first deductor
 * entry read from c3874b8e0a785fea9c178c866d84267f3, and the blnIsUpdate2 flag chosen early in
 * each record. Two parallel blocks write the same layout, so a field added, removed or reordered
 * in one must be changed the same way in the other.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using RevisedReturn.BLL;

using System.Data.Common;
using System.Linq.Expressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Text;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {

        /// <summary>
        /// Returns all header and detail text as one string, with each header line followed
        /// directly by its detail lines. The only class field this method assigns is the counter
        /// c55d2e15c59b420199601615a9670e148. It is incremented once per header and never reset
        /// here, so numbering continues from whatever value it held on entry. If no party has a
        /// matching challan row, or every candidate taxdepno equals the previous one, the result is
        /// an empty string.
        /// </summary>
        string CreateMissedDeductee_Form24Q(string fY)
        {
            // Declared outside the loops, yet every append of branchcode is preceded by an
            // assignment within the same record, so no branch code leaks from one record into the
            // next.
            string branchcode = "";
            // Collects every header line and detail block in the order they are produced; it is
            // converted to a string only once, on return.
            StringBuilder myData = new StringBuilder();
            // Holds the taxdepno of the most recent header written and is the only duplicate
            // guard. Because it starts at 0, a party whose taxdepno is 0 yields no header unless a
            // different taxdepno was written before it in this call.
            int deductId = 0;

            // The Partyid ordering matters because the duplicate guard compares only against the
            // previous written taxdepno. Only equal values that come next to each other are
            // collapsed. For example, parties in Partyid order with taxdepno 5, 5, 7, 5 give three
            // headers, for 5, 7 and 5 again.
            foreach (mstParty p in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().OrderBy(x => x.Partyid).Where(x => x.IsConsole == false))
            {
                // A party with no challan row of the same SerialNo contributes nothing. Every
                // field of the header that follows is read from this row td, not from the inner ck
                // row.
                foreach (taxDeduction td in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(k => k.SerialNo == p.SerialNo))
                {
                    // Scratch text reused for almost every field: each field value is placed here,
                    // appended with the separator, and then overwritten for the next field.
                    string lstVNO;
                    // Runs the same SerialNo filter the enclosing loop uses and picks between the
                    // path that walks ck rows and the direct path further down. Both paths write
                    // an identical field layout.
                    if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(k => k.SerialNo ==p.SerialNo).Count() > 0)
                    {
                        // Walks the same set of rows again as ck. After the first header for this
                        // taxdepno, deductId matches, so further ck rows and further td rows of
                        // the same party add nothing.
                        foreach (taxDeduction ck in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.SerialNo == p.SerialNo))
                        {
                            // A ck row whose SerialNo equals the party's taxdepno is passed over
                            // and cannot trigger a header.
                            if (ck.SerialNo != p.taxdepno)
                            {
                                // Writing a header is tied to a change in taxdepno. Assigning
                                // deductId first is what stops the remaining loop iterations from
                                // writing the same header again.
                                if (p.taxdepno != deductId)
                                {
                                    deductId = p.taxdepno;
                                    // The counter is bumped before it is written, so the first
                                    // field carries the new value. If it was 3 on entry, the first
                                    // header of this call starts with 4, the next with 5.
                                    c55d2e15c59b420199601615a9670e148 = c55d2e15c59b420199601615a9670e148 + 1;

                 
                                    myData.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // Second field: the fixed record-type constant
                                    // DeductorChlanType, the same for every header this method
                                    // writes.
                                    lstVNO = Constant.DeductorChlanType;
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // Third field is flRowBatch, a class member that this method
                                    // does not change. Fourth field is the challan's SerialNo.
                                    myData.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    myData.Append(td.SerialNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // Fifth field is the integer f_No_of_Deductees returns for the
                                    // party's taxdepno, written with default int formatting.
                                    int lstVNO2 = f_No_of_Deductees(p.taxdepno);
                                   
                                    myData.Append(lstVNO2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // This flag depends only on TotalTaxAmt: a positive amount
                                    // writes BookEntryNo, and zero or a negative amount writes
                                    // BookEntry. It never looks at td.BookEntry, which is what the
                                    // later voucher, branch and cheque fields test.
                                    if (td.TotalTaxAmt > 0)
                                        lstVNO = Constant.BookEntryNo;
                                    else
                                        lstVNO = Constant.BookEntry;
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // Set to 1 either by a mapped deductee or when td.IsUpdate is
                                    // 1. It then decides whether the section, the five detail
                                    // amounts, the cheque number, the late fee and the minor head
                                    // are filled or left blank. Any other value, such as 0 or 2,
                                    // counts as not updated in every later test.
                                    int blnIsUpdate2 = 0;
                                    // When InterestAmt, Others and the revised deducted total are
                                    // all positive, GetMappedDeductee decides. Otherwise it
                                    // decides only when fY is below 2013, and from 2013 on
                                    // td.IsUpdate is written as is. For example, fY "2015" with
                                    // InterestAmt 100 and Others 0 writes td.IsUpdate, while fY
                                    // "2011" with the same amounts asks GetMappedDeductee.
                                    if ((Class_Util.ConvertDouble((td.InterestAmt).ToString()) > 0 && Class_Util.ConvertDouble((td.Others).ToString()) > 0) && (Class_Util.ConvertDouble(getRevisedDeducted(td.SerialNo).ToString()) > 0))
                                    {
                                        // A mapped deductee writes the RevObjection constant in
                                        // place of the stored IsUpdate value and forces the flag
                                        // to 1, regardless of what td.IsUpdate holds.
                                        if (GetMappedDeductee(td.SerialNo))
                                        {
                                            myData.Append(Constant.RevObjection + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            blnIsUpdate2 = 1;
                                        }
                                        else
                                        {
                                            // The stored IsUpdate integer is both written as the
                                            // field and copied into the flag, so the written text
                                            // and the later decisions always agree.
                                            myData.Append(td.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            blnIsUpdate2 = td.IsUpdate;
                                        }
                                    }
                                    else
                                    {
                                        if (Class_Util.ConvertDouble(fY) < 2013)
                                        {
                                            if (GetMappedDeductee(td.SerialNo))
                                            {
                                                myData.Append(Constant.RevObjection + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                blnIsUpdate2 = 1;
                                            }
                                            else
                                            {
                                                myData.Append(td.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                blnIsUpdate2 = td.IsUpdate;
                                            }
                                        }
                                        else
                                        {
                                            myData.Append(td.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            blnIsUpdate2 = td.IsUpdate;
                                        }
                                    }
                                    // Appending the separator alone produces an empty field. Four
                                    // empty fields are written here in a row. The ?? only matters
                                    // if the separator is null, and then nothing is appended.
                                    // FlagConsolidated is read from the first file-header entry,
                                    // which must exist. Whichever way it is set, one empty field
                                    // is written, so the field count does not change.
                                    myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");
                                    if (c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].FlagConsolidated)
                                    {
                                        myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");
                                    }
                                    else myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");
                                    myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");
                                    // Voucher and challan pair for rows stored as BookEntryNo or
                                    // with a blank BookEntry. LastVoucherNo is written only when
                                    // BranchChallanNo has non-space text, and BranchChallanNo
                                    // itself is always written. BranchChallanNo is trimmed without
                                    // a null check here and below, so it must never be null.
                                    if (td.BookEntry == Constant.BookEntryNo || td.BookEntry == "")
                                    {
                                        if (td.BranchChallanNo.Trim().Length > 0)
                                        {
                                            lstVNO = td.LastVoucherNo;

                                        }
                                        else
                                        {
                                            lstVNO = "";
                                        }
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        myData.Append(td.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        // For a book-entry row, the deductor type of the first
                                        // GetDeductordetails entry decides. Company and Government
                                        // write two empty fields, and other types fall through to
                                        // the same voucher and challan pair as above. The list is
                                        // read afresh on every test and must hold at least one
                                        // entry.
                                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government)
                                        {
                                            myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");
                                            myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");
                                        }
                                        else
                                        {
                                            // When BranchChallanNo is blank, the voucher field is
                                            // written empty.
                                            if (td.BranchChallanNo.Trim().Length > 0)
                                            {
                                                lstVNO = td.LastVoucherNo;

                                            }
                                            else lstVNO = "";
                                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            myData.Append(td.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                    }
                                    // Numeric form of the voucher text chosen below. Its only use
                                    // is at the later non-book-entry test, where a value above
                                    // zero lets the full VoucherNo be written.
                                    int iCT2 = 0;
                                    // A BookEntryNo row writes an empty field here and leaves iCT2
                                    // at 0. The later non-book-entry branch then also writes an
                                    // empty voucher field, so such a row always gets two blank
                                    // voucher fields.
                                    if (td.BookEntry == Constant.BookEntryNo)
                                    {
                                        lstVNO = "";
                                        iCT2 = 0;
                                    }
                                    else
                                    {
                                        // Below 2010, Company and Government take
                                        // Right(LastVoucherNo, 9) unless it is blank. Other
                                        // deductor types use the length-9 form only when VoucherNo
                                        // has text.
                                        if (Class_Util.ConvertDouble(fY) < 2010)
                                        {
                                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government)
                                            {
                                                // This branch runs only when LastVoucherNo is blank,
                                                // so iCT2 is whatever ConvertInt returns for an
                                                // empty string. When the number is not blank, iCT2
                                                // is parsed from its trailing nine characters.
                                                if (td.LastVoucherNo.Trim() =="")
                                                {
                                                    lstVNO = td.LastVoucherNo.Trim();
                                                    iCT2 = Class_Util.ConvertInt(lstVNO);

                                                }
                                                else
                                                {
                                                    lstVNO = Right(td.LastVoucherNo, 9);
                                                    iCT2 = Class_Util.ConvertInt(lstVNO);
                                                }
                                            }
                                            else
                                            {
                                                // This test reads VoucherNo, while the written value
                                                // is taken from LastVoucherNo. When VoucherNo is
                                                // blank or only spaces, the field is empty.
                                                if (td.VoucherNo.Trim().Length > 0)
                                                {
                                                    lstVNO = Right(td.LastVoucherNo, 9);
                                                    iCT2 = Class_Util.ConvertInt(lstVNO); 
                                                    
                                                }
                                                else lstVNO = "";
                                                // Runs after either branch and overwrites the value
                                                // set just above with a conversion of the same text,
                                                // so iCT2 always equals ConvertInt of exactly what
                                                // is written.
                                                iCT2 = Class_Util.ConvertInt(lstVNO);
                                            }
                                        }
                                        else
                                        {
                                            // From 2010 on, Company and Government trim
                                            // LastVoucherNo before taking Right with 9, whereas
                                            // the older path passes it untrimmed. Surrounding
                                            // spaces therefore do not change the result.
                                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government)
                                            {
                                                if (td.LastVoucherNo.Trim() =="")
                                                {
                                                    lstVNO = td.LastVoucherNo.Trim();
                                                    iCT2 = Class_Util.ConvertInt(lstVNO);
                                                }
                                                else
                                                {
                                                    lstVNO = Right(td.LastVoucherNo.Trim(), 9);
                                                    iCT2 = Class_Util.ConvertInt(lstVNO);
                                                }

                                            }
                                            else
                                            {
                                                // From 2010 on, deductor types other than Company
                                                // and Government take length 5 in place of 9, and
                                                // the following line again leaves iCT2 as the
                                                // conversion of the written text.
                                                if (td.VoucherNo.Trim().Length > 0)
                                                {
                                                    lstVNO = Right(td.LastVoucherNo, 5);
                                                    iCT2 = Class_Util.ConvertInt(lstVNO);

                                                }
                                                else lstVNO = "";
                                                iCT2 = Class_Util.ConvertInt(lstVNO);
                                            }
                                        }
                                    }


                                    // Writes the voucher text chosen by the block above, which is
                                    // empty for BookEntryNo rows and for blank inputs.
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // For BookEntry rows, an empty VoucherNo falls back to
                                    // Right(BranchChallanNo, 9), or to empty when that is empty
                                    // too. The comparison is with "" and no Trim, so a VoucherNo
                                    // of spaces counts as present here, unlike the trimmed tests
                                    // elsewhere.
                                    if (td.BookEntry ==Constant.BookEntry)
                                    {

                                        if (td.VoucherNo == "")
                                        {
                                            if (td.BranchChallanNo == "")
                                            {
                                                lstVNO = "";
                                            }
                                            else
                                            {
                                                lstVNO = Right(td.BranchChallanNo, 9);
                                            }
                                        }
                                        else
                                        {
                                            // With a voucher number present, Company and
                                            // Government still write from BranchChallanNo. Other
                                            // types write from VoucherNo with length 5, or with 9
                                            // below 2010 when the update flag is 1. For example,
                                            // fY "2008" with flag 1 uses 9, and fY "2011" uses 5
                                            // whatever the flag.
                                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government)
                                            {
                                                lstVNO = Right(td.BranchChallanNo, 9);
                                            }
                                            else
                                            {
                                                if (Class_Util.ConvertDouble(fY) > 2009)
                                                {
                                                    lstVNO = Right(td.VoucherNo, 5);
                                                }
                                                else
                                                {
                                                    if (blnIsUpdate2 == 1)
                                                    {
                                                        lstVNO = Right(td.VoucherNo, 9);
                                                    }
                                                    else
                                                    {
                                                        lstVNO = Right(td.VoucherNo, 5);
                                                    }
                                                 } 
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For rows that are not BookEntry, the whole VoucherNo is
                                        // written only when the earlier conversion gave a number
                                        // above zero. Voucher text that converts to zero or less
                                        // yields an empty field.
                                        if (iCT2 > 0)
                                        {
                                            lstVNO = td.VoucherNo;
                                        }
                                        else lstVNO = "";
                                    }
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    // This test uses exact equality, so a FormType that differs
                                    // from Form140 only in case or spaces goes to the else branch.
                                    if (c3874b8e0a785fea9c178c866d84267f3.FormType ==  Constant.Form140)
                                    {
                                        if (td.BookEntry ==Constant.BookEntry)
                                        {
                                            if (Class_Util.ConvertDouble(fY) > 2009)
                                            {
                                                // From 2010, a blank BranchCode leaves both
                                                // fields empty. Before 2010, the first field is
                                                // always empty and only the branch code field
                                                // carries the code.
                                                if (td.BranchCode.Trim().Length > 0)
                                                {
                                                    lstVNO = Right(td.BranchCode, 7);
                                                    branchcode = Right(td.BranchCode, 7);

                                                }
                                                else lstVNO = branchcode = "";
                                            }
                                            else
                                            {
                                                // Below 2010, the branch code is still computed for
                                                // the second field, while the first field is forced
                                                // empty.
                                                if (td.BranchCode.Trim().Length > 0) branchcode = Right(td.BranchCode, 7);
                                                else branchcode = "";
                                                lstVNO = "";
                                            }
                                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            myData.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                        else
                                        {
                                            // A row that is not BookEntry and has a challan number
                                            // writes Right(BranchCode, 7) in both fields. Without
                                            // a challan number, both fields are empty, so this
                                            // branch always adds exactly two fields.
                                            if (td.BranchChallanNo.Trim().Length > 0)
                                            {
                                                lstVNO = Right(td.BranchCode, 7);
                                                branchcode = Right(td.BranchCode, 7);
                                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                myData.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            }
                                            else
                                            {
                                                lstVNO = "";
                                                branchcode = "";
                                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                myData.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For forms other than the exact Form140, a row with a
                                        // challan number writes the current text twice, replacing
                                        // it with Right(BranchCode, 7) only when BranchCode has
                                        // text.
                                        if (td.BranchChallanNo.Trim().Length > 0)
                                        {
                                            if (td.BranchCode.Trim().Length > 0)
                                            {
                                                lstVNO = Right(td.BranchCode, 7);
                                            }
                                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                        else
                                        {
                                            // With no challan number, only a BookEntry row from
                                            // 2010 on with a non-blank BranchCode gets
                                            // Right(BranchCode, 7). Every other case leaves the
                                            // text empty for the fields written next.
                                            if (td.BookEntry ==Constant.BookEntry)
                                            {
                                                if (Class_Util.ConvertDouble(fY) > 2009)
                                                {
                                                    if (td.BranchCode.Trim().Length > 0)
                                                    {
                                                        lstVNO = Right(td.BranchCode, 7);
                                                    }
                                                    else
                                                    {
                                                        lstVNO = "";
                                                    }
                                                }
                                                else
                                                {
                                                    lstVNO = "";
                                                }
                                            }
                                            else
                                            {
                                                lstVNO = "";
                                            }
                                        }
                                        // Trimming and upper-casing means this can match when
                                        // FormType differs from Constant.Form140 only by case or
                                        // surrounding spaces, provided the constant is itself
                                        // upper-case and trimmed. The exact test above has already
                                        // failed by this point.
                                        if (c3874b8e0a785fea9c178c866d84267f3.FormType.Trim().ToUpper() == Constant.Form140)
                                        {
                                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            if (td.BookEntry ==Constant.BookEntry)
                                            {
                                                if (td.BranchCode.Trim().Length > 0)
                                                {
                                                    lstVNO = Right(td.BranchCode, 7);
                                                }
                                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            }
                                            else
                                            {
                                                lstVNO = "";
                                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            }
                                        }
                                        else
                                        {
                                            // Writes only when BranchChallanNo is blank: first the
                                            // text computed above, then the branch code for
                                            // BookEntry rows, or an empty field otherwise.
                                            if (td.BranchChallanNo.Trim().Length <= 0)
                                            {
                                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                if (td.BookEntry ==Constant.BookEntry)
                                                {
                                                    if (td.BranchCode.Trim().Length > 0)
                                                    {
                                                        lstVNO = Right(td.BranchCode, 7);
                                                    }
                                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                }
                                                else
                                                {
                                                    lstVNO = "";
                                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                }
                                            }
                                        }
                                    }
                                    // Payment date is written twice, formatted with the DateFormat
                                    // setting with every DateSplChar removed. Both settings must
                                    // be present, and DateSplChar must not be empty, because
                                    // String.Replace throws on a null or empty search value. If
                                    // the settings were "dd/MM/yyyy" and "/", 5 March 2014 would
                                    // become 05032014.
                                    lstVNO = td.dateOfPayment.ToString(ConfigurationManager.AppSettings["DateFormat"]).Replace(ConfigurationManager.AppSettings["DateSplChar"], "");
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    lstVNO = td.dateOfPayment.ToString(ConfigurationManager.AppSettings["DateFormat"]).Replace(ConfigurationManager.AppSettings["DateSplChar"], "");
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // Two empty fields follow the dates. This empty text also
                                    // becomes the section value when no form-type branch below
                                    // replaces it.
                                    lstVNO = "";
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // Section field: empty above 2012; chosen by form type from
                                    // 2010 to 2012; and below 2010 filled only when the update
                                    // flag is 1. A FormType matching none of the four constants
                                    // keeps the empty text set just above.
                                    if (Class_Util.ConvertDouble(fY) > 2012)
                                    {
                                        lstVNO = "";
                                    }
                                    else
                                    {
                                        if (Class_Util.ConvertDouble(fY) > 2009)
                                        {

                                            // Form140 writes Constant.Co when the first deductor
                                            // entry's type is any of the eight listed types, and
                                            // Constant.Ind for any other type.
                                            if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form140)
                                            {
                                                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.HUF || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.firm || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Person || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.LocalAuthority || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Trust || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.AOP)
                                                {
                                                    lstVNO = Constant.Co;
                                                }
                                                else
                                                {
                                                    lstVNO = Constant.Ind;
                                                }
                                            }
                                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form143)
                                            {
                                                // The other forms turn the trimmed TaxSectionGrid
                                                // into text with Class_Util helpers, one per form.
                                                // Form143EQ reads its value from the ck row instead.
                                                lstVNO = Class_Util.GetSectionText(td.TaxSectionGrid.Trim());
                                            }
                                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form143Q2)
                                            {
                                                lstVNO = Class_Util.GetSectionGrid27(td.TaxSectionGrid.Trim());
                                            }
                                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form143EQ)
                                            {
                                                lstVNO = Class_Util.GetSectionGrid27EQ(ck.TaxSectionText27EQ.Trim());
                                            }
                                        }
                                        else
                                        {
                                            // Below 2010, the same form-type choice applies, but
                                            // only for records whose update flag is 1. Other
                                            // records get an empty section field.
                                            if (blnIsUpdate2 == 1)
                                            {
                                                if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form140)
                                                {
                                                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.HUF || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.firm || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Person || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.LocalAuthority || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Trust || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.AOP)
                                                    {
                                                        lstVNO = Constant.Co;
                                                    }
                                                    else
                                                    {
                                                        lstVNO = Constant.Ind;
                                                    }
                                                }
                                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form143)
                                                {
                                                    lstVNO = Class_Util.GetSectionText(td.TaxSectionGrid.Trim());
                                                }
                                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType == Constant.Form143Q2)
                                                {
                                                    lstVNO = Class_Util.GetSectionGrid27(td.TaxSectionGrid.Trim());
                                                }
                                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType == Constant.Form143EQ)
                                                {
                                                    lstVNO = Class_Util.GetSectionGrid27EQ(ck.TaxSectionGrid27EQ.Trim());
                                                }
                                            }
                                            else lstVNO = "";
                                        }

                                    }
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // With the update flag at 1, five amounts are written in a
                                    // fixed order: Rate, Surcharge, Cess, Interest, Others, each
                                    // formatted with AmtFormat. Otherwise five empty fields keep
                                    // the same position for every field that follows.
                                    if (blnIsUpdate2 == 1)
                                    {
                                        lstVNO = td.RateAmount.ToString(Constant.AmtFormat);
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        lstVNO = td.SurchargeAmount.ToString(Constant.AmtFormat);
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        lstVNO = td.CessAmount.ToString(Constant.AmtFormat);
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        lstVNO = td.InterestAmt.ToString(Constant.AmtFormat);
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        lstVNO = td.Others.ToString(Constant.AmtFormat);
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        lstVNO = "";
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }

                                    // TotalTaxAmt is written twice. Next come totals computed by
                                    // helpers keyed on the challan SerialNo, then the two deductee
                                    // amounts stored on the row. getRevisedDeducted is the same
                                    // helper whose result helped set the update flag above.
                                    lstVNO = td.TotalTaxAmt.ToString(Constant.AmtFormat);
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    lstVNO = td.TotalTaxAmt.ToString(Constant.AmtFormat);
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    lstVNO = gTotalAmountOfTax(td.SerialNo).ToString(Constant.AmtFormat);
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    lstVNO = gCalculateInt(td.SerialNo).ToString(Constant.AmtFormat);
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    lstVNO = fnGetSURCHARGE(td.SerialNo).ToString(Constant.AmtFormat);
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    lstVNO = fnGetlCESS(td.SerialNo).ToString(Constant.AmtFormat);
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    lstVNO = getRevisedDeducted(td.SerialNo).ToString(Constant.AmtFormat);
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    lstVNO = td.IntrestAmountofDeductee.ToString(Constant.AmtFormat);
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form143EQ)
                                    {
                                        lstVNO = td.OtherAmountofDeductee.ToString(Constant.AmtFormat);
                                    }
                                    else
                                    {
                                        lstVNO = td.OtherAmountofDeductee.ToString(Constant.AmtFormat);
                                    }
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // Cheque field: empty above 2012, and empty for Form140
                                    // BookEntry rows from 2010 on. Otherwise it is filled only
                                    // when the flag is 1 and BranchChallanNo has any characters.
                                    // That length test does not trim, so a challan number of
                                    // spaces passes. A blank OthChqno writes the BlnkNULL setting,
                                    // and a missing setting appends nothing before the separator.
                                    if (Class_Util.ConvertDouble(fY) > 2012)
                                    {
                                        lstVNO = "";
                                    }
                                    else
                                    {
                                        if (c3874b8e0a785fea9c178c866d84267f3.FormType ==  Constant.Form140)
                                        {
                                            if (Class_Util.ConvertDouble(fY) > 2009)
                                            {
                                                if (td.BookEntry == Constant.BookEntry)
                                                {
                                                    lstVNO = "";
                                                }
                                                else
                                                {
                                                    if (blnIsUpdate2 == 1 && td.BranchChallanNo.Length > 0)
                                                    {
                                                        if (td.OthChqno.Trim() == "")
                                                        {
                                                            lstVNO =ConfigurationManager.AppSettings["BlnkNULL"];
                                                        }
                                                        else lstVNO = td.OthChqno;
                                                    }
                                                    else lstVNO = "";
                                                }
                                            }
                                            else
                                            {
                                            if (blnIsUpdate2 == 1 && td.BranchChallanNo.Length > 0)
                                            {
                                                if (td.OthChqno.Trim() == "")
                                                {
                                                    lstVNO =ConfigurationManager.AppSettings["BlnkNULL"];
                                                }
                                                else lstVNO = td.OthChqno;
                                            }
                                            else lstVNO = "";
                                            }
                                        }
                                        else
                                        {
                                        if (blnIsUpdate2 == 1 && td.BranchChallanNo.Length > 0)
                                        {
                                            if (td.OthChqno.Trim() == "")
                                            {
                                                lstVNO =ConfigurationManager.AppSettings["BlnkNULL"];
                                            }
                                            else lstVNO = td.OthChqno;
                                        }
                                        else lstVNO = "";
                                        }
                                    }

                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // The stored td.BookEntry text is written here as is. It can
                                    // differ from the flag written near the start, which was
                                    // derived from TotalTaxAmt.
                                    myData.Append(td.BookEntry + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    lstVNO = "";
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // Above 2011, the late fee is written formatted with AmtFormat
                                    // when the flag is 1. Up to 2011, the field is empty.
                                    if (Class_Util.ConvertDouble(fY) > 2011)
                                    {
                                        if (blnIsUpdate2 == 1)
                                        {
                                            lstVNO = td.Latefee.ToString(Constant.AmtFormat);
                                        }
                                        else lstVNO = Constant.AmtFormat;
                                    }
                                    else lstVNO = "";
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // Minor head is written only above 2012, for rows that are not
                                    // BookEntry, and only when the update flag is 1. Every other
                                    // case gives an empty field.
                                    if (Class_Util.ConvertDouble(fY) > 2012)
                                    {
                                        if (td.BookEntry ==Constant.BookEntry)
                                        {
                                            lstVNO = "";
                                        }
                                        else
                                        {
                                            if (blnIsUpdate2 == 1)
                                            {
                                                lstVNO = td.MinorHead.ToString();
                                            }
                                            else lstVNO = "";
                                        }
                                    }
                                    else lstVNO = "";
                                    // The last field keeps its trailing separator before the
                                    // newline, so every header line ends with the separator
                                    // followed by Environment.NewLine.
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                                    // Detail lines for this challan come straight after its header
                                    // line. They receive the same SerialNo and fY, so the detail
                                    // rules see the same thresholds as the header.
                                    myData.Append(GenerateDetailRecord(td.SerialNo, fY));

                                }
                            }
                        }
                    }
                    else
                    {
                       
                        // This path repeats the header layout above field for field, driven by the
                        // same duplicate guard on taxdepno. It does not go through ck rows, so
                        // nothing here depends on a ck SerialNo test.
                        if (p.taxdepno != deductId)
                        {
                            deductId = p.taxdepno;
                            // The same class counter is shared with the other path, so record
                            // numbers form one sequence whichever path writes the header.
                            c55d2e15c59b420199601615a9670e148 = c55d2e15c59b420199601615a9670e148 + 1;
                            myData.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = Constant.DeductorChlanType;
                            myData.Append( lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            myData.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            myData.Append(td.SerialNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // The deductee count again comes from the party's taxdepno, while the
                            // SerialNo field comes from the challan row.
                            int lstVNO2 = f_No_of_Deductees(p.taxdepno);
                            myData.Append(lstVNO2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // As in the other path, the written flag follows TotalTaxAmt alone:
                            // above zero gives BookEntryNo, and zero or less gives BookEntry.
                            if (td.TotalTaxAmt > 0)
                                lstVNO = Constant.BookEntryNo;
                            else
                                lstVNO = Constant.BookEntry;
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            int blnIsUpdate2 = 0;
                            // The same three-way choice of update flag: mapped deductee, stored
                            // IsUpdate, or the fY test below 2013. Whatever is chosen controls the
                            // same later fields as in the other path.
                            if ((Class_Util.ConvertDouble((td.InterestAmt).ToString()) > 0 && Class_Util.ConvertDouble((td.Others).ToString()) > 0) && (Class_Util.ConvertDouble(getRevisedDeducted(td.SerialNo).ToString()) > 0))
                            {
                                if (GetMappedDeductee(td.SerialNo))
                                {
                                    myData.Append(Constant.RevObjection + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    blnIsUpdate2 = 1;
                                }
                                else
                                {
                                    myData.Append(td.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    blnIsUpdate2 = td.IsUpdate;
                                }
                            }
                            else
                            {
                                if (Class_Util.ConvertDouble(fY) < 2013)
                                {
                                    if (GetMappedDeductee(td.SerialNo))
                                    {
                                        myData.Append(Constant.RevObjection + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        blnIsUpdate2 = 1;
                                    }
                                    else
                                    {
                                        myData.Append(td.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        blnIsUpdate2 = td.IsUpdate;
                                    }
                                }
                                else
                                {
                                    myData.Append(td.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    blnIsUpdate2 = td.IsUpdate;
                                }
                            }
                            // Four empty fields, exactly as in the other path. The file-header
                            // flag picks between two identical appends, so the count stays at
                            // four.
                            myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");

                            if (c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].FlagConsolidated) myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");
                            else myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");
                            myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");
                            // The voucher and challan pair, with the same rule: for BookEntryNo or
                            // blank BookEntry rows, LastVoucherNo is written only when
                            // BranchChallanNo has text.
                            if (td.BookEntry == Constant.BookEntryNo || td.BookEntry == "")
                            {
                                if (td.BranchChallanNo.Trim().Length > 0)
                                {
                                    lstVNO = td.LastVoucherNo;

                                }
                                else
                                {
                                    lstVNO = "";
                                }
                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                myData.Append(td.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                // Company and Government book-entry rows get two empty fields
                                // here. Every other deductor type writes the voucher and challan
                                // pair.
                                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government)
                                {
                                    myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");
                                    myData.Append(cb9f6ffe0182e5d28bebc9f407f189a9e ?? "");
                                }
                                else
                                {
                                    // When BranchChallanNo is blank, the voucher field is
                                    // written empty.
                                    if (td.BranchChallanNo.Trim().Length > 0)
                                    {
                                        lstVNO = td.LastVoucherNo;

                                    }
                                    else lstVNO = "";
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    myData.Append(td.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                            }
                            // Plays the role iCT2 plays in the other path: a number taken from the
                            // written voucher text, tested only where the full VoucherNo might be
                            // written.
                            int iCT = 0;
                            if (td.BookEntry == Constant.BookEntryNo)
                            {
                                lstVNO = "";
                                iCT = 0;
                            }
                            else
                            {
                                // Before 2010, the length-9 form is used for all deductor types,
                                // with Company and Government keyed on LastVoucherNo and other
                                // types keyed on VoucherNo having text.
                                if (Class_Util.ConvertDouble(fY) < 2010)
                                {
                                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government)
                                    {
                                        if (td.LastVoucherNo.Trim() == "")
                                        {
                                            lstVNO = td.LastVoucherNo.Trim();
                                            iCT = Class_Util.ConvertInt(lstVNO);
                                        }
                                        else
                                        {
                                            lstVNO = Right(td.LastVoucherNo, 9);
                                            iCT = Class_Util.ConvertInt(lstVNO);
                                        }
                                    }
                                    else
                                    {
                                        if (td.VoucherNo.Trim().Length > 0)
                                        {
                                            lstVNO = Right(td.LastVoucherNo, 9);
                                            iCT = Class_Util.ConvertInt(lstVNO);
                                        }
                                        else lstVNO = "";
                                     // Recomputes iCT from whatever text was finally chosen, so a
                                     // blank VoucherNo leaves iCT as the conversion of an empty
                                     // string.
                                     iCT = Class_Util.ConvertInt(lstVNO);
                                    }
                                }
                                else
                                {

                                    // From 2010 on, Company and Government trim before taking
                                    // length 9, and other types take length 5 of LastVoucherNo
                                    // when VoucherNo has text.
                                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government)
                                    {
                                        if (td.LastVoucherNo.Trim() == "")
                                        {
                                            lstVNO = td.LastVoucherNo.Trim();
                                            iCT = Class_Util.ConvertInt(lstVNO);
                                        }
                                        else
                                        {
                                            lstVNO = Right(td.LastVoucherNo.Trim(), 9);
                                            iCT = Class_Util.ConvertInt(lstVNO);
                                        }

                                    }
                                    else
                                    {
                                        if (td.VoucherNo.Trim().Length > 0)
                                        {
                                            lstVNO = Right(td.LastVoucherNo, 5);
                                            iCT = Class_Util.ConvertInt(lstVNO);
                                        }
                                        else lstVNO = "";
                                        iCT = Class_Util.ConvertInt(lstVNO);
                                    }
                                }
                            }


                            // Writes the first voucher field, which is empty for every BookEntryNo
                            // row.
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // Second voucher field, following the same rules as the other path:
                            // BookEntry rows pick between BranchChallanNo and VoucherNo by
                            // deductor type, fY and update flag.
                            if (td.BookEntry ==Constant.BookEntry)
                            {

                                if (td.VoucherNo == "")
                                {
                                    if (td.BranchChallanNo == "")
                                    {
                                        lstVNO = "";
                                    }
                                    else
                                    {
                                        lstVNO = Right(td.BranchChallanNo, 9);
                                    }
                                }
                                else
                                {
                                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government)
                                    {
                                        lstVNO = Right(td.BranchChallanNo, 9);
                                    }
                                    else
                                    {
                                        if (Class_Util.ConvertDouble(fY) > 2009)
                                        {
                                            lstVNO = Right(td.VoucherNo, 5);
                                        }
                                        else
                                        {
                                            if (blnIsUpdate2 == 1)
                                            {
                                                lstVNO = Right(td.VoucherNo, 9);
                                            }
                                            else
                                            {
                                                lstVNO = Right(td.VoucherNo, 5);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For rows that are not BookEntry, the full VoucherNo appears only
                                // when iCT is above zero, so BookEntryNo rows always get an empty
                                // field here.
                                if (iCT > 0)
                                {
                                    lstVNO = td.VoucherNo;
                                }
                                else lstVNO = "";
                            }
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // Branch-code pair for the exact Form140. BookEntry rows use the fY
                            // test, and other rows depend on whether a challan number is present.
                            if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form140)
                            {
                                if (td.BookEntry ==Constant.BookEntry)
                                {
                                    if (Class_Util.ConvertDouble(fY) > 2009)
                                    {
                                        if (td.BranchCode.Trim().Length > 0)
                                        {
                                            lstVNO = Right(td.BranchCode, 7);
                                            branchcode = Right(td.BranchCode, 7);

                                        }
                                        else lstVNO = branchcode = "";
                                    }
                                    else
                                    {
                                        if (td.BranchCode.Trim().Length > 0) branchcode = Right(td.BranchCode, 7);
                                        else branchcode = "";
                                        lstVNO = "";
                                    }
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    myData.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    if (td.BranchChallanNo.Trim().Length > 0)
                                    {
                                        lstVNO = Right(td.BranchCode, 7);
                                        branchcode = Right(td.BranchCode, 7);
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        myData.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        lstVNO = "";
                                        branchcode = "";
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        myData.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                }
                            }
                            else
                            {
                                // For forms other than the exact Form140, a row with a challan
                                // number writes the current text twice. It is replaced with
                                // Right(BranchCode, 7) only when BranchCode has text.
                                if (td.BranchChallanNo.Trim().Length > 0)
                                {
                                    if (td.BranchCode.Trim().Length > 0)
                                    {
                                        lstVNO = Right(td.BranchCode, 7);
                                    }
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    if (td.BookEntry ==Constant.BookEntry)
                                    {
                                        if (Class_Util.ConvertDouble(fY) > 2009)
                                        {
                                            if (td.BranchCode.Trim().Length > 0)
                                            {
                                                lstVNO = Right(td.BranchCode, 7);
                                            }
                                            else
                                            {
                                                lstVNO = "";
                                            }
                                        }
                                        else
                                        {
                                            lstVNO = "";
                                        }
                                    }
                                    else
                                    {
                                        lstVNO = "";
                                    }
                                }
                                // Case- and space-insensitive form test; it can still match
                                // Form140 after the exact comparison above has failed.
                                if (c3874b8e0a785fea9c178c866d84267f3.FormType.Trim().ToUpper() == Constant.Form140)
                                {
                                    myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    if (td.BookEntry ==Constant.BookEntry)
                                    {
                                        if (td.BranchCode.Trim().Length > 0)
                                        {
                                            // Here a non-blank BranchCode is written as stored,
                                            // without passing through Right.
                                            lstVNO = td.BranchCode;
                                        }
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        lstVNO = "";
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                }
                                else
                                {
                                    // Adds two fields only when BranchChallanNo is blank: the
                                    // computed text, then the branch code or an empty field.
                                    if (td.BranchChallanNo.Trim().Length <= 0)
                                    {
                                        myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        if (td.BookEntry ==Constant.BookEntry)
                                        {
                                            if (td.BranchCode.Trim().Length > 0)
                                            {
                                                lstVNO = Right(td.BranchCode, 7);
                                            }
                                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                        else
                                        {
                                            lstVNO = "";
                                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                    }
                                }
                            }
                            // Both payment-date fields use the DateFormat and DateSplChar
                            // settings, so the same configuration requirements hold: both keys
                            // must be present and DateSplChar must not be empty.
                            lstVNO = td.dateOfPayment.ToString(ConfigurationManager.AppSettings["DateFormat"]).Replace(ConfigurationManager.AppSettings["DateSplChar"], "");
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = td.dateOfPayment.ToString(ConfigurationManager.AppSettings["DateFormat"]).Replace(ConfigurationManager.AppSettings["DateSplChar"], "");
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = "";
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // Section field, using the same thresholds and form-type choices as
                            // the other path. An unmatched FormType leaves the empty text set just
                            // above.
                            if (Class_Util.ConvertDouble(fY) > 2012)
                            {
                                lstVNO = "";
                            }
                            else
                            {
                                if (Class_Util.ConvertDouble(fY) > 2009)
                                {
                               
                                    if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form140)
                                    {
                                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.HUF || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.firm || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Person || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.LocalAuthority || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Trust || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.AOP)
                                        {
                                     
                                            lstVNO = Constant.Co;
                                        }
                                        else
                                        {
                                            lstVNO = Constant.Ind;
                                        }
                                    }
                                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form143)
                                    {
                                        lstVNO = Class_Util.GetSectionText(td.TaxSectionGrid.Trim());
                                    }
                                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form143Q2)
                                    {
                                        lstVNO = Class_Util.GetSectionGrid27(td.TaxSectionGrid.Trim());
                                    }
                                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form143EQ)
                                    {
                                        // On this path the Form143EQ section comes from the
                                        // challan row td itself.
                                        lstVNO = Class_Util.GetSectionGrid27EQ(td.TaxSectionGrid27EQ.Trim());
                                    }
                                }
                                else
                                {
                                    if (blnIsUpdate2 == 1)
                                    {
                                        if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form140)
                                        {
                                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Company || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Government || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.HUF || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.firm || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Person || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.LocalAuthority || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.Trust || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType ==Constant.AOP)
                                            {
                                                lstVNO = Constant.Co;
                                            }
                                            else
                                            {
                                                lstVNO = Constant.Ind;
                                            }
                                        }
                                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form143)
                                        {
                                            lstVNO = Class_Util.GetSectionText(td.TaxSectionGrid.Trim());
                                        }
                                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form143Q2)
                                        {
                                            lstVNO = Class_Util.GetSectionGrid27(td.TaxSectionGrid.Trim());
                                        }
                                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form143EQ)
                                        {
                                            lstVNO = Class_Util.GetSectionGrid27EQ(td.TaxSectionGrid27EQ.Trim());
                                        }
                                    }
                                    else lstVNO = "";
                                }


                            }
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The five detail amounts are present only when the update flag is 1.
                            // Otherwise they are blank, and the field count stays at five either
                            // way.
                            if (blnIsUpdate2 == 1)
                            {
                                lstVNO = td.RateAmount.ToString(Constant.AmtFormat);
                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                lstVNO = td.SurchargeAmount.ToString(Constant.AmtFormat);
                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                lstVNO = td.CessAmount.ToString(Constant.AmtFormat);
                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                lstVNO = td.InterestAmt.ToString(Constant.AmtFormat);
                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                lstVNO = td.Others.ToString(Constant.AmtFormat);
                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                lstVNO = "";
                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            // Totals block in the same order as the other path: TotalTaxAmt twice,
                            // the four helper totals and the revised deducted total by SerialNo,
                            // then the row's interest and other deductee amounts.
                            lstVNO = td.TotalTaxAmt.ToString(Constant.AmtFormat);
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = td.TotalTaxAmt.ToString(Constant.AmtFormat);
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = gTotalAmountOfTax(td.SerialNo).ToString(Constant.AmtFormat);
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = gCalculateInt(td.SerialNo).ToString(Constant.AmtFormat);
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = fnGetSURCHARGE(td.SerialNo).ToString(Constant.AmtFormat);
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = fnGetlCESS(td.SerialNo).ToString(Constant.AmtFormat);
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = getRevisedDeducted(td.SerialNo).ToString(Constant.AmtFormat);
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = td.IntrestAmountofDeductee.ToString(Constant.AmtFormat);
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = td.OtherAmountofDeductee.ToString(Constant.AmtFormat);
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // Cheque field with the same rules: empty above 2012 or for Form140
                            // BookEntry rows from 2010 on. Otherwise OthChqno is written, or the
                            // BlnkNULL setting when it is blank, and only for updated rows with a
                            // non-empty challan number.
                            if (Class_Util.ConvertDouble(fY) > 2012)
                            {
                                lstVNO = "";
                            }
                            else
                            {
                                if (c3874b8e0a785fea9c178c866d84267f3.FormType ==Constant.Form140)
                                {
                                    if (Class_Util.ConvertDouble(fY) > 2009)
                                    {
                                        if (td.BookEntry == Constant.BookEntry)
                                        {
                                            lstVNO = "";
                                        }
                                        else
                                        {
                                            if (blnIsUpdate2 == 1 && td.BranchChallanNo.Length > 0)
                                            {
                                                if (td.OthChqno.Trim() == "")
                                                {
                                                    lstVNO =ConfigurationManager.AppSettings["BlnkNULL"];
                                                }
                                                else lstVNO = td.OthChqno;
                                            }
                                            else lstVNO = "";
                                        }
                                    }
                                    else
                                    {
                                    if (blnIsUpdate2 == 1 && td.BranchChallanNo.Length > 0)
                                    {
                                        if (td.OthChqno.Trim() == "")
                                        {
                                            lstVNO =ConfigurationManager.AppSettings["BlnkNULL"];
                                        }
                                        else lstVNO = td.OthChqno;
                                    }
                                    else lstVNO = "";
                                    }
                                }
                                else
                                {
                                    if (blnIsUpdate2 == 1 && td.BranchChallanNo.Length > 0)
                                    {
                                        if (td.OthChqno.Trim() == "")
                                        {
                                            lstVNO =ConfigurationManager.AppSettings["BlnkNULL"];
                                        }
                                        else lstVNO = td.OthChqno;
                                    }
                                    else lstVNO = "";
                                }
                            }
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // The stored BookEntry text, followed by an always-empty field.
                            myData.Append(td.BookEntry + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            lstVNO = "";
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // Late fee above 2011 for updated rows. Up to 2011, the field is
                            // empty.
                            if (Class_Util.ConvertDouble(fY) > 2011)
                            {
                                if (blnIsUpdate2 == 1)
                                {
                                    lstVNO = td.Latefee.ToString(Constant.AmtFormat);
                                }
                                else lstVNO = Constant.AmtFormat;
                            }
                            else lstVNO = "";
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // Minor head only above 2012, for rows that are not BookEntry and have
                            // the update flag set.
                            if (Class_Util.ConvertDouble(fY) > 2012)
                            {
                                if (td.BookEntry ==Constant.BookEntry)
                                {
                                    lstVNO = "";
                                }
                                else
                                {
                                    if (blnIsUpdate2 == 1)
                                    {
                                        lstVNO = td.MinorHead.ToString();
                                    }
                                    else lstVNO = "";
                                }
                            }
                            else lstVNO = "";
                            // Ends the header line with a separator and a newline, exactly as the
                            // other path does.
                            myData.Append(lstVNO + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                            // Detail lines for this challan follow at once, generated from the
                            // same SerialNo and fY.
                            myData.Append(GenerateDetailRecord(td.SerialNo, fY));

                        }
                    }
                }
            }
            // Returns the joined text; nothing is written out by this method itself.
            return (myData.ToString());
        }

    }
}
