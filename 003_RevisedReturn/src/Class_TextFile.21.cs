/*
 * Builds a block of delimited text records from the party and challan data, in three stages. For
 * each party with a TAN other than the empty string, taken in SerialNo order, it walks that
 * party's challan rows and writes at most one record each time the party's taxdepno changes. Each
 * record is followed by the text GenerateDetailRecord returns for the same row. Field values
 * depend on the challan row, the number parsed from revfilePeriodstr (compared against 2009 to
 * 2013), the FormType and deductor type read through c3874b8e0a785fea9c178c866d84267f3, and the
 * flag Intamt worked out early in each record. Both record-writing paths build largely the same
 * field sequence into one shared StringBuilder, so a layout change has to be made in both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Returns everything appended during the call as one string. The result is empty when no
        /// party passes the TAN filter or when the guard never lets a write through. Apart from
        /// being passed to GenerateDetailRecord, revfilePeriodstr is only read through
        /// Class_Util.ConvertDouble and compared with numbers, so its numeric value alone picks the
        /// period-dependent branches. The method reads flRowBatch and advances the field
        /// c55d2e15c59b420199601615a9670e148. Calling it twice without resetting that counter
        /// numbers the second batch after the first.
        /// </summary>
        private string CreateMissedDeductee(string revfilePeriodstr)
        {
            {
                // branchcode is declared outside the loops, but every branch that appends it
                // assigns it first. As a result, no value carries from one record into the next
                // through it.
                string branchcode = "";
                StringBuilder stringBuilder = new StringBuilder();
                // serialnoCover holds the taxdepno of the party for which the last record was
                // written. Because it starts at 0, a party whose taxdepno is 0 writes nothing
                // until an earlier record has set serialnoCover to another value. It is never
                // reset between parties, so consecutive parties that share a taxdepno produce only
                // one record between them.
                int serialnoCover = 0;
                // sectionCode is one scratch string reused for nearly every field. Where a branch
                // leaves it unassigned, the append that follows writes whatever the previous field
                // left in it. The order of assignments therefore matters whenever a branch is
                // edited.
                string sectionCode = "";
                List<mstParty> partyLst = c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty();
                // Parties are taken in ascending SerialNo order. This fixes the order of records
                // in the output, and it means the serialnoCover guard compares neighbours in that
                // order. The filter drops only parties whose TAN equals the empty string; a null
                // TAN is not equal to the empty string and passes.
                foreach (mstParty partyDtl in partyLst.OrderBy(S => S.SerialNo).Where(P => P.TAN != ""))
                {
                    // GetChalanDetails is called here, but the Where filter is deferred. Each
                    // Count() and foreach below therefore re-scans the returned sequence for rows
                    // whose PartySerialNo equals the party's SerialNo. A party with no matching
                    // rows yields an empty sequence rather than null.
                    var PartyTax = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(PR => PR.PartySerialNo == partyDtl.SerialNo);
                    // NOPartyTax drives the outer loop. Each of the party's challan rows becomes
                    // taxdepDtl, the row whose amounts, dates, voucher and branch fields are
                    // written to the record.
                    var NOPartyTax = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(PR => PR.PartySerialNo == partyDtl.SerialNo);
                    foreach (taxDeduction taxdepDtl in NOPartyTax)
                    {
                        // Count() enumerates PartyTax in full on every outer iteration. When the
                        // count is positive, the record is written only after the inner scan finds
                        // a row whose SerialNo differs from the party's taxdepno. Otherwise the
                        // else branch writes the record without that scan.
                        if (PartyTax.Count() > 0)
                        {
                            foreach (taxDeduction taxdepDtls in PartyTax)
                            {
                                // The inner row taxdepDtls is used only for this comparison; every
                                // value written comes from the outer row taxdepDtl. Worked case: a
                                // party with taxdepno 7 and challan rows numbered 7 and 9. For
                                // outer row 7, inner row 7 does nothing. Inner row 9 passes the
                                // test and, with serialnoCover still 0, a record is written from
                                // row 7 and serialnoCover becomes 7. Every later pass for this
                                // party is then stopped by the guard.
                                if (taxdepDtls.SerialNo == partyDtl.taxdepno)
                                {

                                }
                                else
                                {
                                    // This guard limits output to one record per taxdepno run. It
                                    // sits inside the innermost loop, so without it every
                                    // non-matching inner row would append another copy of the same
                                    // record for taxdepDtl.
                                    if (!(partyDtl.taxdepno == serialnoCover))
                                    {
                                        serialnoCover = partyDtl.taxdepno;
                                        // The counter field is incremented before it is written,
                                        // so if it enters the call at 0 the first record is
                                        // numbered 1. It is shared state of the instance and keeps
                                        // its value after this method returns.
                                        c55d2e15c59b420199601615a9670e148++;
                                        // Each field is written as its value followed by
                                        // cb9f6ffe0182e5d28bebc9f407f189a9e. The order of appends
                                        // from here to the NewLine defines the record layout, so
                                        // inserting or removing an append shifts every later
                                        // field.
                                        stringBuilder.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        // The second field is the fixed value for 35599, followed
                                        // by flRowBatch and then the challan row's SerialNo.
                                        // Concatenating with the empty string turns that SerialNo
                                        // into its text form.
                                        sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35599);
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        stringBuilder.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        stringBuilder.Append("" + taxdepDtl.SerialNo + cb9f6ffe0182e5d28bebc9f407f189a9e);



                                        // f_No_of_Deductees is keyed by the party's taxdepno, not
                                        // by taxdepDtl.SerialNo. The count written here therefore
                                        // follows the party, even though the neighbouring fields
                                        // come from the challan row.
                                        int Index_taxDuct = f_No_of_Deductees(partyDtl.taxdepno);
                                        stringBuilder.Append(Index_taxDuct + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                        // Only a strictly positive TotalTaxAmt selects the value
                                        // for 189; a zero or negative total selects the value for
                                        // 25167. For example, TotalTaxAmt 0 writes the value for
                                        // 25167 here.
                                        if (taxdepDtl.TotalTaxAmt > 0)
                                        {
                                            sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                                        }
                                        else
                                        {
                                            sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167);
                                        }
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        // Intamt starts at 0, and the branch below sets it to 1 or
                                        // to taxdepDtl.IsUpdate. Later fields test Intamt == 1 to
                                        // decide whether these are filled or left empty: the five
                                        // amounts from rate to others, the pre-2010 tax section
                                        // and voucher width, the cheque-number field, the late fee
                                        // and the minor head. This value therefore gates much of
                                        // the record.
                                        int Intamt = 0;

                                        // The first branch needs a positive InterestAmt or Others,
                                        // and also a positive getRevisedDeducted result for this
                                        // SerialNo. Each amount is turned into text and back
                                        // through Class_Util.ConvertDouble before the comparison.
                                        // Example: InterestAmt 0, Others 50 and a revised deducted
                                        // amount of 0 fail the test, because the second half is
                                        // false. The period-based branch below then decides
                                        // instead.
                                        if (((Class_Util.ConvertDouble(taxdepDtl.InterestAmt.ToString()) > 0) || (Class_Util.ConvertDouble(taxdepDtl.Others.ToString()) > 0)) && (Class_Util.ConvertDouble((getRevisedDeducted(taxdepDtl.SerialNo)).ToString()) > 0))
                                        {
                                            // When GetMappedDeductee reports true for the
                                            // SerialNo, the field holds the value for 41409 and
                                            // Intamt is forced to 1. Otherwise the row's own
                                            // IsUpdate is written and copied into Intamt. An
                                            // IsUpdate of 1 therefore has the same gating effect
                                            // later as a mapped deductee.
                                            if (GetMappedDeductee(taxdepDtl.SerialNo))
                                            {
                                                stringBuilder.Append(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                Intamt = 1;
                                            }
                                            else
                                            {

                                                // IsUpdate is appended by string concatenation, so
                                                // its number appears as text. Because it is also
                                                // assigned to the int Intamt, it is treated as a
                                                // whole number.
                                                stringBuilder.Append(taxdepDtl.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                Intamt = taxdepDtl.IsUpdate;
                                            }
                                        }
                                        else
                                        {
                                            // For a period below 2013 the mapped-deductee test is
                                            // repeated; from 2013 on, IsUpdate is written
                                            // directly. Example: period 2014 with InterestAmt 0
                                            // and Others 0 writes IsUpdate and sets Intamt to it,
                                            // without calling GetMappedDeductee.
                                            if (Class_Util.ConvertDouble(revfilePeriodstr) < 2013)
                                            {
                                                if (GetMappedDeductee(taxdepDtl.SerialNo))
                                                {
                                                    stringBuilder.Append(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                    Intamt = 1;

                                                }
                                                else
                                                {
                                                    stringBuilder.Append(taxdepDtl.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                    Intamt = taxdepDtl.IsUpdate;
                                                }
                                            }
                                            else
                                            {
                                                stringBuilder.Append(taxdepDtl.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                Intamt = taxdepDtl.IsUpdate;
                                            }
                                        }
                                        // Appending only cb9f6ffe0182e5d28bebc9f407f189a9e
                                        // produces an empty field, and the ?? substitutes the
                                        // empty string if that field is null. These four appends
                                        // add four empty fields in a row.
                                        stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                        // Both outcomes of FlagConsolidated append the same empty
                                        // field, so the flag does not change the record's field
                                        // count. Getfileheader()[0] expects at least one header
                                        // row to be present.
                                        if (c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].FlagConsolidated)
                                        {
                                            stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                        }
                                        else
                                        {
                                            stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                        }
                                        stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                        // A BookEntry equal to the value for 189, or an empty
                                        // BookEntry, takes this branch and always writes the next
                                        // two fields from the row. The first is LastVoucherNo, but
                                        // only when BranchChallanNo has content after Trim; the
                                        // second is BranchChallanNo as stored. An empty BookEntry
                                        // is grouped with 189 here, but not at the voucher-number
                                        // step that follows.
                                        if ((taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189)) || (taxdepDtl.BookEntry == ""))
                                        {
                                            if (taxdepDtl.BranchChallanNo.Trim().Length > 0)
                                            {
                                                sectionCode = taxdepDtl.LastVoucherNo;
                                            }
                                            else
                                            {
                                                sectionCode = "";
                                            }
                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            stringBuilder.Append(taxdepDtl.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                        else
                                        {
                                            // For other BookEntry values the deductor type
                                            // decides. The values for 4161 and 4164 give two empty
                                            // fields; any other type writes the same pair as the
                                            // branch above. GetDeductordetails()[0] is read again
                                            // for each comparison and expects at least one
                                            // deductor row.
                                            if ((c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161)) || (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164)))
                                            {
                                                stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                                stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                            }
                                            else
                                            {
                                                // If BranchChallanNo is blank, the voucher field is
                                                // written empty.
                                                if (taxdepDtl.BranchChallanNo.Trim().Length > 0)
                                                {
                                                    sectionCode = taxdepDtl.LastVoucherNo;
                                                }
                                                else
                                                    sectionCode = "";
                                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                stringBuilder.Append(taxdepDtl.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            }
                                        }

                                        // InttaxvocNo is the numeric form of the voucher text
                                        // chosen below. Outside the 25167 book-entry case,
                                        // VoucherNo is written later only when this number is
                                        // greater than 0.
                                        int InttaxvocNo = 0;

                                        // A BookEntry equal to the value for 189 writes an empty
                                        // voucher-number field and leaves InttaxvocNo at 0. Every
                                        // other BookEntry, including an empty one, goes through
                                        // the period and deductor-type checks.
                                        if (taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                                        {
                                            sectionCode = "";
                                            InttaxvocNo = 0;
                                        }
                                        else
                                        {
                                            if (Class_Util.ConvertDouble(revfilePeriodstr) < 2010)
                                            {
                                                if ((c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161)) || (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164)))
                                                {
                                                    // LastVoucherNo is converted only when it is blank
                                                    // after trimming, which gives ConvertInt an empty
                                                    // string. In the non-blank case below, InttaxvocNo
                                                    // is parsed from the trailing nine characters.
                                                    if (taxdepDtl.LastVoucherNo.Trim() == "")
                                                    {
                                                        sectionCode = taxdepDtl.LastVoucherNo.Trim();
                                                        InttaxvocNo = Class_Util.ConvertInt(sectionCode);

                                                    }
                                                    else
                                                    {

                                                        sectionCode = Right(taxdepDtl.LastVoucherNo, 9);
                                                        InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                                    }
                                                }
                                                else
                                                {
                                                    // Because the else has no braces, the ConvertInt
                                                    // after it runs in both cases. InttaxvocNo therefore
                                                    // reflects the final sectionCode; for a blank
                                                    // VoucherNo, that is ConvertInt of the empty string.
                                                    if (taxdepDtl.VoucherNo.Trim().Length > 0)
                                                    {
                                                        sectionCode = Right(taxdepDtl.LastVoucherNo, 9);
                                                        InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                                    }
                                                    else
                                                        sectionCode = "";
                                                    InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                                }
                                            }
                                            else
                                            {
                                                if ((c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161)) || (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164)))
                                                {
                                                    // As in the pre-2010 branch, from 2010 the
                                                    // non-blank case also sets InttaxvocNo.
                                                    if (taxdepDtl.LastVoucherNo.Trim() == "")
                                                    {
                                                        sectionCode = taxdepDtl.LastVoucherNo.Trim();
                                                        InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                                    }
                                                    else
                                                    {
                                                        // In this branch LastVoucherNo is trimmed before
                                                        // Right is applied, whereas the pre-2010 branch
                                                        // passes it to Right untrimmed.
                                                        sectionCode = Right(taxdepDtl.LastVoucherNo.Trim(), 9);
                                                        InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                                    }

                                                }
                                                else
                                                {
                                                    // For other deductor types from 2010,
                                                    // Right(LastVoucherNo, 5) is used when VoucherNo has
                                                    // content, instead of the 9 used before 2010. As in
                                                    // the pre-2010 branch, the ConvertInt after the
                                                    // if/else runs whichever way the test goes.
                                                    if (taxdepDtl.VoucherNo.Trim().Length > 0)
                                                    {
                                                        sectionCode = Right(taxdepDtl.LastVoucherNo, 5);
                                                        InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                                    }
                                                    else
                                                        sectionCode = "";
                                                    InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                                }
                                            }
                                        }
                                        // Whatever text the voucher step left in sectionCode is
                                        // written as one field; for the 189 case that text is
                                        // empty.
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                        // For a BookEntry equal to the value for 25167, the next
                                        // field comes from BranchChallanNo or VoucherNo. The
                                        // empty-string comparisons here are not trimmed, so a
                                        // VoucherNo of spaces counts as present. Worked case:
                                        // period 2011, deductor type neither 4161 nor 4164,
                                        // VoucherNo non-empty. The period is above 2009, so
                                        // Right(VoucherNo, 5) is written whatever Intamt is.
                                        if (taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                        {
                                            if (taxdepDtl.VoucherNo == "")
                                            {
                                                if (taxdepDtl.BranchChallanNo == "")
                                                {
                                                    sectionCode = "";

                                                }
                                                else
                                                {
                                                    // With an empty VoucherNo, a 25167 book entry falls
                                                    // back to Right(BranchChallanNo, 9). If
                                                    // BranchChallanNo is empty as well, the field is
                                                    // empty.
                                                    sectionCode = Right(taxdepDtl.BranchChallanNo, 9);
                                                }

                                            }
                                            else
                                            {
                                                // When VoucherNo has text, deductor types 4161 and
                                                // 4164 still write from BranchChallanNo. The period
                                                // and Intamt matter only for other deductor types.
                                                if ((c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161)) || (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164)))
                                                {
                                                    sectionCode = Right(taxdepDtl.BranchChallanNo, 9);
                                                }
                                                else
                                                {
                                                    if (Class_Util.ConvertDouble(revfilePeriodstr) > 2009)
                                                    {
                                                        sectionCode = Right(taxdepDtl.VoucherNo, 5);
                                                    }
                                                    else
                                                    {
                                                        // Only before 2010 does Intamt affect this field:
                                                        // Intamt 1 takes Right(VoucherNo, 9), and any other
                                                        // value takes Right(VoucherNo, 5).
                                                        if (Intamt == 1)
                                                        {
                                                            sectionCode = Right(taxdepDtl.VoucherNo, 9);
                                                        }
                                                        else
                                                        {
                                                            sectionCode = Right(taxdepDtl.VoucherNo, 5);
                                                        }
                                                    }
                                                }


                                            }
                                        }
                                        else
                                        {
                                            // For any other BookEntry, the raw VoucherNo is
                                            // written only when InttaxvocNo is positive. A
                                            // BookEntry equal to the value for 189 left
                                            // InttaxvocNo at 0 above, so it always writes an empty
                                            // field here. Voucher text that ConvertInt turns into
                                            // 0 or a negative number does the same.
                                            if (InttaxvocNo > 0)
                                            {
                                                sectionCode = taxdepDtl.VoucherNo;

                                            }
                                            else
                                                sectionCode = "";
                                        }

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        // FormType is compared exactly, without Trim, against the
                                        // value for 182. A match selects the branch-code pair
                                        // below, and each of its branches writes exactly two
                                        // fields.
                                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                        {
                                            if (taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                            {
                                                // From 2010, both fields hold a LeftSubstr of length
                                                // 7 of BranchCode. If BranchCode is blank,
                                                // both are cleared.
                                                if (Class_Util.ConvertDouble(revfilePeriodstr) > 2009)
                                                {
                                                    if (taxdepDtl.BranchCode.Trim().Length > 0)
                                                    {
                                                        sectionCode = Right(taxdepDtl.BranchCode, 7);
                                                        branchcode = Right(taxdepDtl.BranchCode, 7);
                                                    }
                                                    else
                                                        sectionCode = branchcode = "";
                                                }
                                                else
                                                {
                                                    // Before 2010, only the second field of the pair
                                                    // receives Right(BranchCode, 7); the first is always
                                                    // empty in this case. For example, period 2009 with
                                                    // a non-blank BranchCode writes an empty field, then
                                                    // the Right result.
                                                    if (taxdepDtl.BranchCode.Trim().Length > 0)
                                                    {
                                                        branchcode = Right(taxdepDtl.BranchCode, 7);

                                                    }
                                                    else
                                                        branchcode = "";
                                                    sectionCode = "";
                                                }
                                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                stringBuilder.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            }
                                            else
                                            {
                                                // For other BookEntry values, the pair is filled
                                                // from BranchCode only when BranchChallanNo has
                                                // content. BranchCode itself is not tested here, so
                                                // it is passed to Right even if it is blank.
                                                if (taxdepDtl.BranchChallanNo.Trim().Length > 0)
                                                {
                                                    sectionCode = Right(taxdepDtl.BranchCode, 7);
                                                    branchcode = Right(taxdepDtl.BranchCode, 7);

                                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                    stringBuilder.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                }
                                                else
                                                {
                                                    sectionCode = "";
                                                    branchcode = "";

                                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                    stringBuilder.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                                }
                                            }
                                        }
                                        else
                                        {
                                            // When FormType does not match exactly, a non-blank
                                            // BranchChallanNo writes the same value into two
                                            // fields. If BranchCode is blank, sectionCode is not
                                            // reassigned. Both fields then repeat the text of the
                                            // field written just before them.
                                            if (taxdepDtl.BranchChallanNo.Trim().Length > 0)
                                            {
                                                if (taxdepDtl.BranchCode.Trim().Length > 0)
                                                {
                                                    sectionCode = Right(taxdepDtl.BranchCode, 7);
                                                }
                                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            }
                                            else
                                            {
                                                // With a blank BranchChallanNo nothing is appended
                                                // in this branch; it only prepares sectionCode,
                                                // which the block below writes as its first field.
                                                // Only a 25167 book entry with a period above 2009
                                                // and a non-blank BranchCode gives that field
                                                // content.
                                                if ((taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167)))
                                                {
                                                    if ((Class_Util.ConvertDouble(revfilePeriodstr) > 2009))
                                                    {
                                                        if ((taxdepDtl.BranchCode.Trim().Length > 0))
                                                        {
                                                            sectionCode = Right(taxdepDtl.BranchCode, 7);
                                                        }
                                                        else
                                                            sectionCode = "";
                                                    }
                                                    else
                                                        sectionCode = "";
                                                }
                                                else
                                                    sectionCode = "";
                                            }
                                            // This block is reached when FormType matches the value
                                            // at 182 after Trim and ToUpper, or when BranchChallanNo
                                            // is blank, so that the branch-code fields are written.
                                            if (c3874b8e0a785fea9c178c866d84267f3.FormType.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182) || taxdepDtl.BranchChallanNo.Trim().Length <= 0)
                                            {
                                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                // For a 25167 book entry the second field is
                                                // Right(BranchCode, 7). If BranchCode is blank,
                                                // sectionCode keeps the value prepared above, which
                                                // is empty in the blank-BranchChallanNo case.
                                                if ((taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167)))
                                                {
                                                    if ((taxdepDtl.BranchCode.Trim().Length > 0))
                                                    {
                                                        sectionCode = Right(taxdepDtl.BranchCode, 7);
                                                    }
                                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                }
                                                else
                                                {
                                                    sectionCode = "";
                                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                }

                                            }
                                        }
                                        // The payment date is formatted with the pattern for 3282,
                                        // every occurrence of the value for 34778 is removed, and
                                        // the result is written. The same value is formatted again
                                        // and written as the next field, so the record carries the
                                        // date twice.
                                        DateTime dateOfPayment = taxdepDtl.dateOfPayment;

                                        sectionCode = dateOfPayment.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        dateOfPayment = taxdepDtl.dateOfPayment;

                                        sectionCode = dateOfPayment.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                        // Two empty fields follow. sectionCode stays empty after
                                        // them, and the tax-section step below relies on that.
                                        sectionCode = "";
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                        // Above 2012 the tax-section field is empty. From 2010 to
                                        // 2012 it holds the trimmed TaxSection only when FormType
                                        // equals the value for 34664; otherwise nothing reassigns
                                        // sectionCode, so the empty value set above is written. Up
                                        // to 2009 the same FormType test applies only when Intamt
                                        // is 1. Example: period 2011 with any other FormType
                                        // writes an empty field.
                                        if (Class_Util.ConvertDouble(revfilePeriodstr) > 2012)
                                        {
                                            sectionCode = "";
                                        }
                                        else
                                        {
                                            if (Class_Util.ConvertDouble(revfilePeriodstr) > 2009)
                                            {
                                                if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                                {
                                                    sectionCode = taxdepDtl.TaxSection.Trim();
                                                }
                                            }
                                            else
                                            {
                                                if (Intamt == 1)
                                                {
                                                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                                    {
                                                        sectionCode = taxdepDtl.TaxSection.Trim();
                                                    }
                                                }
                                                else
                                                    sectionCode = "";
                                            }
                                        }

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        // When Intamt is 1, RateAmount, SurchargeAmount,
                                        // CessAmount, InterestAmt and Others are written, each
                                        // formatted with the pattern for 35604. Any other Intamt
                                        // writes five empty fields, so the field count is the same
                                        // either way.
                                        if (Intamt == 1)
                                        {
                                            sectionCode = taxdepDtl.RateAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            sectionCode = taxdepDtl.SurchargeAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            sectionCode = taxdepDtl.CessAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            sectionCode = taxdepDtl.InterestAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            sectionCode = taxdepDtl.Others.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                        else
                                        {
                                            sectionCode = "";
                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }

                                        // TotalTaxAmt is written twice in a row with the same
                                        // format. The next five fields come from helper methods
                                        // keyed by taxdepDtl.SerialNo, in this order:
                                        // gTotalAmountOfTax, gCalculateInt, fnGetSURCHARGE,
                                        // fnGetlCESS and getRevisedDeducted. getRevisedDeducted
                                        // was also consulted earlier, when Intamt was worked out.
                                        sectionCode = taxdepDtl.TotalTaxAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        sectionCode = taxdepDtl.TotalTaxAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        sectionCode = (gTotalAmountOfTax(taxdepDtl.SerialNo)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        sectionCode = (gCalculateInt(taxdepDtl.SerialNo)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        sectionCode = (fnGetSURCHARGE(taxdepDtl.SerialNo)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        sectionCode = (fnGetlCESS(taxdepDtl.SerialNo)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        sectionCode = (getRevisedDeducted(taxdepDtl.SerialNo)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        // IntrestAmountofDeductee is written whatever the form
                                        // type. For FormType equal to the value for 34664, the
                                        // next field is OtherAmountofDeductee. For any other form
                                        // it is the value for 35604 itself, the same value used as
                                        // the number format, written as literal text.
                                        sectionCode = taxdepDtl.IntrestAmountofDeductee.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                        {
                                            sectionCode = taxdepDtl.OtherAmountofDeductee.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                        }
                                        else
                                            sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);

                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        // The cheque-number field is empty above 2012. Up to 2012
                                        // it holds OthChqno only if Intamt is 1 and
                                        // BranchChallanNo has length above 0; this length test is
                                        // untrimmed, so spaces pass it. With FormType equal to the
                                        // value for 182 and a period above 2009, a 25167 book
                                        // entry forces the field empty. Example: period 2011,
                                        // FormType 182, BookEntry not 25167, Intamt 1,
                                        // BranchChallanNo "X", blank OthChqno writes the value for
                                        // 35064.
                                        if (Class_Util.ConvertDouble(revfilePeriodstr) > 2012)
                                        {
                                            sectionCode = "";
                                        }
                                        else
                                        {
                                            if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                            {
                                                if (Class_Util.ConvertDouble(revfilePeriodstr) > 2009)
                                                {
                                                    if (taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                                    {
                                                        sectionCode = "";
                                                    }
                                                    else
                                                    {
                                                        if (Intamt == 1 && taxdepDtl.BranchChallanNo.Length > 0)
                                                        {
                                                            // A blank OthChqno after Trim is replaced by the
                                                            // value for 35064. A non-blank OthChqno is written
                                                            // untrimmed.
                                                            if (taxdepDtl.OthChqno.Trim() == "")
                                                            {
                                                                sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                                            }
                                                            else
                                                                sectionCode = taxdepDtl.OthChqno;
                                                        }
                                                        else
                                                            sectionCode = "";
                                                    }
                                                }
                                                else
                                                {
                                                    if (Intamt == 1 && taxdepDtl.BranchChallanNo.Length > 0)
                                                    {
                                                        if (taxdepDtl.OthChqno.Trim() == "")
                                                        {
                                                            sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                                        }
                                                        else
                                                            sectionCode = taxdepDtl.OthChqno;
                                                    }
                                                    else
                                                        sectionCode = "";
                                                }
                                            }
                                            else
                                            {
                                                if (Intamt == 1 && taxdepDtl.BranchChallanNo.Length > 0)
                                                {
                                                    if (taxdepDtl.OthChqno.Trim() == "")
                                                    {
                                                        sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                                    }
                                                    else
                                                        sectionCode = taxdepDtl.OthChqno;
                                                }
                                                else
                                                    sectionCode = "";
                                            }
                                        }
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        // BookEntry is written as stored, untrimmed, followed by
                                        // one empty field.
                                        stringBuilder.Append(taxdepDtl.BookEntry + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        sectionCode = "";
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        // The late-fee field is empty up to 2011. Above 2011 it
                                        // holds Latefee formatted with the pattern for 35604 when
                                        // Intamt is 1, or the value for 35604 itself otherwise.
                                        // Example: period 2012 with Intamt 0 writes the value for
                                        // 35604.
                                        if (Class_Util.ConvertDouble(revfilePeriodstr) > 2011)
                                        {
                                            if (Intamt == 1)
                                            {
                                                sectionCode = taxdepDtl.Latefee.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                            }
                                            else
                                                sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                        }
                                        else
                                            sectionCode = "";
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        // MinorHead appears only above 2012, only for a BookEntry
                                        // other than the value for 25167, and only when Intamt is
                                        // 1. This is the last field of the line; it is followed by
                                        // the separator and Environment.NewLine.
                                        if (Class_Util.ConvertDouble(revfilePeriodstr) > 2012)
                                        {
                                            if (taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                            {
                                                sectionCode = "";
                                            }
                                            else
                                            {
                                                if (Intamt == 1)
                                                {
                                                    sectionCode = taxdepDtl.MinorHead.ToString();
                                                }
                                                else
                                                    sectionCode = "";
                                            }
                                        }
                                        else
                                            sectionCode = "";
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                                        // The text GenerateDetailRecord returns for the same
                                        // SerialNo and period is appended right after the record
                                        // line. Each record is therefore followed by its detail
                                        // text before the next record starts.
                                        stringBuilder.Append(GenerateDetailRecord(taxdepDtl.SerialNo, revfilePeriodstr));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // This path writes a record from taxdepDtl without the inner row scan,
                            // behind the same serialnoCover test, so it also yields at most one
                            // record per taxdepno run. Its fields follow the first path's order.
                            // The branch-code fields and the field after IntrestAmountofDeductee
                            // are built differently here, and any change to the shared layout has
                            // to be made in both paths.
                            if (!(partyDtl.taxdepno == serialnoCover))
                            {
                                serialnoCover = partyDtl.taxdepno;
                                // The same counter field is advanced here, so records from both
                                // paths share one running number sequence.
                                c55d2e15c59b420199601615a9670e148++;
                                stringBuilder.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35599);
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                stringBuilder.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                stringBuilder.Append("" + taxdepDtl.SerialNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                int Index_taxDuct = f_No_of_Deductees(partyDtl.taxdepno);
                                stringBuilder.Append(Index_taxDuct + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                // TotalTaxAmt 1500 writes the value for 189, while 0 or -10 write
                                // the value for 25167. This field is computed from the amount and
                                // is separate from the stored BookEntry, which drives the later
                                // branches.
                                if (taxdepDtl.TotalTaxAmt > 0)
                                {
                                    sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                                }
                                else
                                {
                                    sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167);
                                }
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                int Intamt = 0;
                                // Worked case for Intamt: InterestAmt 20, Others 0,
                                // getRevisedDeducted 300, GetMappedDeductee false and IsUpdate 0.
                                // The first test holds and the mapped test fails, so 0 is written
                                // and Intamt is 0. That blanks the five rate-to-others amounts,
                                // the pre-2010 tax section, the cheque number and the minor head.
                                // It also makes the late fee after 2011 the value for 35604.
                                if (((Class_Util.ConvertDouble(taxdepDtl.InterestAmt.ToString()) > 0) || (Class_Util.ConvertDouble(taxdepDtl.Others.ToString()) > 0)) && (Class_Util.ConvertDouble((getRevisedDeducted(taxdepDtl.SerialNo)).ToString()) > 0))
                                {
                                    if (GetMappedDeductee(taxdepDtl.SerialNo))
                                    {
                                        stringBuilder.Append(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        Intamt = 1;
                                    }
                                    else
                                    {

                                        stringBuilder.Append(taxdepDtl.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        Intamt = taxdepDtl.IsUpdate;
                                    }
                                }
                                else
                                {
                                    // When the interest test fails, a period of 2013 or later
                                    // skips the mapped-deductee lookup, even if GetMappedDeductee
                                    // would report true. A period of 2012 still consults it.
                                    if (Class_Util.ConvertDouble(revfilePeriodstr) < 2013)
                                    {
                                        if (GetMappedDeductee(taxdepDtl.SerialNo))
                                        {
                                            stringBuilder.Append(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            Intamt = 1;

                                        }
                                        else
                                        {
                                            stringBuilder.Append(taxdepDtl.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            Intamt = taxdepDtl.IsUpdate;
                                        }
                                    }
                                    else
                                    {
                                        stringBuilder.Append(taxdepDtl.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        Intamt = taxdepDtl.IsUpdate;
                                    }
                                }
                                stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                // As in the first path, both outcomes of FlagConsolidated append
                                // one empty field, and Getfileheader()[0] expects a header row to
                                // exist.
                                if (c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].FlagConsolidated)
                                {
                                    stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                }
                                else
                                {
                                    stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                }
                                stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                // Example: BookEntry empty, BranchChallanNo of spaces only and
                                // LastVoucherNo "V1". The trimmed BranchChallanNo is empty, so an
                                // empty field is written, followed by BranchChallanNo with its
                                // spaces unchanged.
                                if ((taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189)) || (taxdepDtl.BookEntry == ""))
                                {
                                    if (taxdepDtl.BranchChallanNo.Trim().Length > 0)
                                    {
                                        sectionCode = taxdepDtl.LastVoucherNo;
                                    }
                                    else
                                    {
                                        sectionCode = "";
                                    }
                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    stringBuilder.Append(taxdepDtl.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    // The deductor-type test reads GetDeductordetails()[0] twice.
                                    // Both reads expect at least one deductor row, and the
                                    // comparison is exact and case-sensitive.
                                    if ((c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161)) || (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164)))
                                    {
                                        stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                        stringBuilder.Append(cb9f6ffe0182e5d28bebc9f407f189a9e??"");
                                    }
                                    else
                                    {
                                        // As at 133, a blank BranchChallanNo writes an empty
                                        // voucher field.
                                        if (taxdepDtl.BranchChallanNo.Trim().Length > 0)
                                        {
                                            sectionCode = taxdepDtl.LastVoucherNo;
                                        }
                                        else
                                            sectionCode = "";
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        stringBuilder.Append(taxdepDtl.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                }

                                // Worked case: period 2011, BookEntry neither the value for 189
                                // nor for 25167, deductor type neither 4161 nor 4164, and
                                // VoucherNo "12". Right(LastVoucherNo, 5) goes through ConvertInt;
                                // if that yields 345, InttaxvocNo is 345. Since 345 is above 0,
                                // the raw VoucherNo "12" is written in the field after the next
                                // append.
                                int InttaxvocNo = 0;

                                if (taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                                {
                                    // A 189 book entry ends here with an empty field and
                                    // InttaxvocNo 0. Outside the 25167 branch, that leaves the
                                    // VoucherNo field empty.
                                    sectionCode = "";
                                    InttaxvocNo = 0;
                                }
                                else
                                {
                                    if (Class_Util.ConvertDouble(revfilePeriodstr) < 2010)
                                    {
                                        if ((c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161)) || (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164)))
                                        {
                                            if (taxdepDtl.LastVoucherNo.Trim() == "")
                                            {
                                                sectionCode = taxdepDtl.LastVoucherNo.Trim();
                                                InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                            }
                                            else
                                            {
                                                sectionCode = Right(taxdepDtl.LastVoucherNo, 9);
                                                InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                            }
                                        }
                                        else
                                        {
                                            if (taxdepDtl.VoucherNo.Trim().Length > 0)
                                            {
                                                sectionCode = Right(taxdepDtl.LastVoucherNo, 9);
                                                InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                            }
                                            else
                                                sectionCode = "";
                                            // ConvertInt is outside the if/else here too, so it
                                            // runs even when sectionCode was just set to the empty
                                            // string.
                                            InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                        }
                                    }
                                    else
                                    {
                                        if ((c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161)) || (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164)))
                                        {
                                            if (taxdepDtl.LastVoucherNo.Trim() == "")
                                            {
                                                sectionCode = taxdepDtl.LastVoucherNo.Trim();
                                                InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                            }
                                            else
                                            {
                                                // LastVoucherNo is trimmed before Right, as in the
                                                // first path's branch for 2010 and later.
                                                sectionCode = Right(taxdepDtl.LastVoucherNo.Trim(), 9);
                                                InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                            }
                                        }
                                        else
                                        {
                                            if (taxdepDtl.VoucherNo.Trim().Length > 0)
                                            {
                                                sectionCode = Right(taxdepDtl.LastVoucherNo, 5);
                                                InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                            }
                                            else
                                                sectionCode = "";
                                            InttaxvocNo = Class_Util.ConvertInt(sectionCode);
                                        }
                                    }
                                }
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                // For a 25167 book entry with an empty VoucherNo,
                                // Right(BranchChallanNo, 9) is written if BranchChallanNo is
                                // non-empty. These empty-string tests are exact, so a value of
                                // spaces is treated as present and passed to Right.
                                if (taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                {
                                    if (taxdepDtl.VoucherNo == "")
                                    {
                                        if (taxdepDtl.BranchChallanNo == "")
                                        {
                                            sectionCode = "";
                                        }
                                        else
                                        {
                                            sectionCode = Right(taxdepDtl.BranchChallanNo, 9);
                                        }
                                    }
                                    else
                                    {
                                        // Example: deductor type equal to the value for 4164,
                                        // VoucherNo "55", BranchChallanNo empty. Right is applied
                                        // to the empty BranchChallanNo, not to VoucherNo.
                                        if ((c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161)) || (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164)))
                                        {
                                            sectionCode = Right(taxdepDtl.BranchChallanNo, 9);
                                        }
                                        else
                                        {
                                            if (Class_Util.ConvertDouble(revfilePeriodstr) > 2009)
                                            {
                                                sectionCode = Right(taxdepDtl.VoucherNo, 5);
                                            }
                                            else
                                            {
                                                if (Intamt == 1)
                                                {
                                                    sectionCode = Right(taxdepDtl.VoucherNo, 9);
                                                }
                                                else
                                                {
                                                    sectionCode = Right(taxdepDtl.VoucherNo, 5);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (InttaxvocNo > 0)
                                    {
                                        sectionCode = taxdepDtl.VoucherNo;
                                    }
                                    else
                                        sectionCode = "";
                                }
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                // With FormType exactly equal to the value for 182, this branch
                                // matches the first path and writes two branch-code fields in each
                                // case.
                                if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                {
                                    if (taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                    {
                                        if (Class_Util.ConvertDouble(revfilePeriodstr) > 2009)
                                        {
                                            if (taxdepDtl.BranchCode.Trim().Length > 0)
                                            {
                                                sectionCode = Right(taxdepDtl.BranchCode, 7);
                                                branchcode = Right(taxdepDtl.BranchCode, 7);
                                            }
                                            else
                                                sectionCode = branchcode = "";
                                        }
                                        else
                                        {
                                            if (taxdepDtl.BranchCode.Trim().Length > 0)
                                            {
                                                branchcode = Right(taxdepDtl.BranchCode, 7);
                                            }
                                            else
                                                branchcode = "";
                                            sectionCode = "";
                                        }
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        stringBuilder.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        // For a non-25167 book entry, the pair comes from
                                        // BranchCode only when BranchChallanNo has content;
                                        // otherwise both fields are empty.
                                        if (taxdepDtl.BranchChallanNo.Trim().Length > 0)
                                        {
                                            sectionCode = Right(taxdepDtl.BranchCode, 7);
                                            branchcode = Right(taxdepDtl.BranchCode, 7);

                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            stringBuilder.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                        else
                                        {
                                            sectionCode = "";
                                            branchcode = "";

                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            stringBuilder.Append(branchcode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                        }
                                    }
                                }
                                else
                                {
                                    // When BranchChallanNo has content but BranchCode is blank,
                                    // sectionCode is not reassigned. Both fields then repeat the
                                    // value written in the field just before them.
                                    if (taxdepDtl.BranchChallanNo.Trim().Length > 0)
                                    {
                                        if (taxdepDtl.BranchCode.Trim().Length > 0)
                                        {
                                            sectionCode = Right(taxdepDtl.BranchCode, 7);

                                        }
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    }
                                    else
                                    {
                                        // Unlike the first path, the book-entry-25167 case appends
                                        // nothing here. The non-25167 case appends two empty
                                        // fields at once.
                                        if ((taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167)))
                                        {
                                            if ((Class_Util.ConvertDouble(revfilePeriodstr) > 2009))
                                            {
                                                if ((taxdepDtl.BranchCode.Trim().Length > 0))
                                                {
                                                    sectionCode = Right(taxdepDtl.BranchCode, 7);
                                                }
                                                else
                                                    sectionCode = "";
                                            }
                                            else
                                                sectionCode = "";

                                        }
                                        else
                                        {
                                            // The non-25167 case with a blank BranchChallanNo
                                            // writes its two empty fields here. The condition
                                            // below excludes this case unless FormType matches
                                            // after Trim and ToUpper.
                                            sectionCode = "";
                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                    }
                                    // As at 340, this is reached when FormType matches the value
                                    // at 182 after Trim and ToUpper, or for a book-entry challan
                                    // with a blank BranchChallanNo, which wrote no fields above.
                                    if (c3874b8e0a785fea9c178c866d84267f3.FormType.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182) || (taxdepDtl.BranchChallanNo.Trim().Length <= 0 && taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167)))
                                    {
                                        stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                        // Here the second field takes BranchCode as stored,
                                        // without Right(..., 7), whereas the first path writes
                                        // Right(BranchCode, 7) in the same position. A blank
                                        // BranchCode leaves sectionCode as it was prepared above.
                                        if ((taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167)))
                                        {
                                            if ((taxdepDtl.BranchCode.Trim().Length > 0))
                                            {
                                                sectionCode = taxdepDtl.BranchCode;
                                            }
                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                        else
                                        {
                                            sectionCode = "";
                                            stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }

                                    }
                                }
                                DateTime dateOfPayment = taxdepDtl.dateOfPayment;

                                sectionCode = dateOfPayment.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                dateOfPayment = taxdepDtl.dateOfPayment;

                                sectionCode = dateOfPayment.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                // These two fields leave sectionCode empty. For a period from 2010
                                // to 2012 with FormType other than the value for 34664, nothing
                                // reassigns it, so the tax-section field below writes this empty
                                // value.
                                sectionCode = "";
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                // Example: period 2009, Intamt 1 and FormType equal to the value
                                // for 34664 writes the trimmed TaxSection. The same period with
                                // Intamt 0 writes an empty field, and period 2013 writes an empty
                                // field for any form type.
                                if (Class_Util.ConvertDouble(revfilePeriodstr) > 2012)
                                {
                                    sectionCode = "";
                                }
                                else
                                {
                                    if (Class_Util.ConvertDouble(revfilePeriodstr) > 2009)
                                    {
                                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                        {
                                            sectionCode = taxdepDtl.TaxSection.Trim();
                                        }
                                    }
                                    else
                                    {
                                        if (Intamt == 1)
                                        {
                                            if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                            {
                                                sectionCode = taxdepDtl.TaxSection.Trim();
                                            }
                                        }
                                        else
                                            sectionCode = "";
                                    }
                                }
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                // Example: Intamt 1 with RateAmount 100 and SurchargeAmount 0
                                // writes both through the pattern for 35604, the zero included.
                                // Intamt 0 writes five empty fields even when these amounts are
                                // non-zero.
                                if (Intamt == 1)
                                {
                                    sectionCode = taxdepDtl.RateAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    sectionCode = taxdepDtl.SurchargeAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    sectionCode = taxdepDtl.CessAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    sectionCode = taxdepDtl.InterestAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    sectionCode = taxdepDtl.Others.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    sectionCode = "";
                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }

                                // TotalTaxAmt is written twice, then the five helper results in
                                // the same order as the first path, which keeps the two paths'
                                // layouts aligned.
                                sectionCode = taxdepDtl.TotalTaxAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sectionCode = taxdepDtl.TotalTaxAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                // Each helper receives the challan row's SerialNo, and its result
                                // is only formatted with the pattern for 35604 here.
                                sectionCode = (gTotalAmountOfTax(taxdepDtl.SerialNo)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sectionCode = (gCalculateInt(taxdepDtl.SerialNo)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sectionCode = (fnGetSURCHARGE(taxdepDtl.SerialNo)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sectionCode = (fnGetlCESS(taxdepDtl.SerialNo)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sectionCode = (getRevisedDeducted(taxdepDtl.SerialNo)).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sectionCode = taxdepDtl.IntrestAmountofDeductee.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));

                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                // Unlike the first path, this field always holds the value for
                                // 35604 whatever the FormType, and OtherAmountofDeductee is not
                                // written.
                                sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                // Example for the cheque-number field: period 2008, FormType other
                                // than the value for 182, Intamt 1, BranchChallanNo "B" and
                                // OthChqno "777" writes "777". With Intamt 0 the field is empty,
                                // and from 2013 it is empty for every row.
                                if (Class_Util.ConvertDouble(revfilePeriodstr) > 2012)
                                {
                                    sectionCode = "";
                                }
                                else
                                {
                                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                    {
                                        if (Class_Util.ConvertDouble(revfilePeriodstr) > 2009)
                                        {
                                            if ((taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167)))
                                            {
                                                sectionCode = "";
                                            }
                                            else
                                            {
                                                // The Length test on BranchChallanNo is untrimmed,
                                                // as in the first path. A BranchChallanNo of spaces
                                                // passes it, even though the trimmed checks
                                                // elsewhere treat it as blank.
                                                if (Intamt == 1 && taxdepDtl.BranchChallanNo.Length > 0)
                                                {
                                                    if (taxdepDtl.OthChqno.Trim() == "")
                                                    {
                                                        sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                                    }
                                                    else
                                                        sectionCode = taxdepDtl.OthChqno;
                                                }
                                                else
                                                    sectionCode = "";
                                            }
                                        }
                                        else
                                        {
                                            if (Intamt == 1 && taxdepDtl.BranchChallanNo.Length > 0)
                                            {
                                                if (taxdepDtl.OthChqno.Trim() == "")
                                                {
                                                    sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                                }
                                                else
                                                    sectionCode = taxdepDtl.OthChqno;
                                            }
                                            else
                                                sectionCode = "";
                                        }
                                    }
                                    else
                                    {
                                        if (Intamt == 1 && taxdepDtl.BranchChallanNo.Length > 0)
                                        {
                                            if (taxdepDtl.OthChqno.Trim() == "")
                                            {
                                                sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                            }
                                            else
                                                sectionCode = taxdepDtl.OthChqno;
                                        }
                                        else
                                            sectionCode = "";
                                    }
                                }
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                stringBuilder.Append(taxdepDtl.BookEntry + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                sectionCode = "";
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                // Example: period 2013, Intamt 1 and Latefee 200 writes 200
                                // formatted with the pattern for 35604. Period 2011 writes an
                                // empty field however large Latefee is.
                                if (Class_Util.ConvertDouble(revfilePeriodstr) > 2011)
                                {
                                    if (Intamt == 1)
                                    {
                                        sectionCode = taxdepDtl.Latefee.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                    }
                                    else
                                        sectionCode = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                }
                                else
                                    sectionCode = "";
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                // Example: period 2014, BookEntry other than the value for 25167,
                                // and Intamt 1 writes MinorHead through its parameterless
                                // ToString. The line then ends with the separator and NewLine.
                                if (Class_Util.ConvertDouble(revfilePeriodstr) > 2012)
                                {
                                    if (taxdepDtl.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                    {
                                        sectionCode = "";
                                    }
                                    else
                                    {
                                        if (Intamt == 1)
                                        {
                                            sectionCode = taxdepDtl.MinorHead.ToString();
                                        }
                                        else
                                            sectionCode = "";
                                    }
                                }
                                else
                                    sectionCode = "";
                                stringBuilder.Append(sectionCode + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                                // The detail text for this row is appended right after its record
                                // line, as in the first path. Each record and its details stay
                                // adjacent in the output.
                                stringBuilder.Append(GenerateDetailRecord(taxdepDtl.SerialNo, revfilePeriodstr));

                            }
                        }
                    }
                }
                // The caller receives all records and detail text in output order, or an empty
                // string if nothing was written.
                return stringBuilder.ToString();
            }
        }
    }
}
