/*
 * Builds one text block of fields per taxdepno, each line followed by whatever
 * GenerateDetailRecord returns. It walks the party rows whose RemOver is not 1, in taxdepno order,
 * and for each pairs them with challan rows whose IsCorrect is not 9 and whose taxdepno matches.
 * It writes at most one line per taxdepno, taken from the first of that party's challan rows that
 * gets past the checks. Every field is followed by cb9f6ffe0182e5d28bebc9f407f189a9e, and each
 * line ends with that value plus Environment.NewLine. The counter
 * c55d2e15c59b420199601615a9670e148 and flRowBatch are class state shared with the rest of
 * Class_TextFile, and the counter advances once per line without being reset here. Field values
 * depend on AY read as a number, the form type and deductor type from
 * c3874b8e0a785fea9c178c866d84267f3, the row's BookEntry flag, and an update indicator chosen near
 * the start of each line.
 */
using RevisedReturn.BLL;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Returns every line and detail text joined into one string. AY is passed to
        /// Class_Util.ConvertDouble at each year test, so it should hold a year such as "2011". The
        /// bands used are below 2010, above 2009, above 2011, below 2013 and above 2012. For AY
        /// "2011", for example, the section field is chosen by form type, the late fee field is
        /// empty and the minor head field is empty. When no party passes the RemOver filter, the
        /// loop body never runs and the result is an empty string.
        /// </summary>
        private string CreateMissedDeductee_Form27EQ(string AY)
        {
            // Declared at method scope, so it lives across lines. Every path in the 27EQ branches
            // below assigns it before appending it, so a line never carries the previous line's
            // value in that field.
            string Password = "";
            // Left unassigned here. Each path sets it from the current challan row's RateAmount,
            // SurchargeAmount and CessAmount before it is compared with RevisedTotalDeducted when
            // choosing the update indicator.
            double totaldeducttaxthischallan;
            // Holds the revised total for the taxdepno of the line being written. It is reloaded
            // for every line before the update indicator comparison reads it.
            double RevisedTotalDeducted = 0;
            // Collects all output lines and the detail text returned for each of them, in the
            // order written. It is turned into a string only once, at the end.
            StringBuilder str = new StringBuilder();

            // Holds the taxdepno of the party for which a line was last written. Because parties
            // are sorted by taxdepno, rows sharing a taxdepno are adjacent, so after the first
            // line for a number every later row with that number hits the continue checks. While
            // lineno is still 0, a party whose taxdepno is 0 is passed over.
            int lineno = 0;
            // Parties are sorted by taxdepno before the RemOver filter runs. A party row with
            // RemOver equal to 1 produces no line and no detail text.
            foreach (var itemparty in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().OrderBy(x => x.taxdepno).Where(x => x.RemOver != 1))
            {
                // Every challan row whose IsCorrect is not 9, in SerialNo order, whatever its
                // party. The query is rebuilt for each party, and because OrderBy and Where are
                // deferred, both Count() and the foreach below enumerate the sequence
                // GetChalanDetails returned once more.
                var allChallans = c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().OrderBy(y => y.SerialNo).Where(x => x.IsCorrect != 9);
                // This party's challan rows: the same IsCorrect filter as allChallans plus a
                // taxdepno match, in SerialNo order. All values on the line come from this row
                // (itemgrid) and from itemparty.
                foreach (var itemgrid in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().OrderBy(y => y.SerialNo).Where(x => x.IsCorrect != 9 && x.taxdepno == itemparty.taxdepno))
                {
                    // The line-building code appears twice. This branch runs when at least one
                    // challan row passes the IsCorrect filter; the else branch further down runs
                    // when none does.
                    if (allChallans.Count() > 0)
                    {
                        // itemchallan is used only in the SerialNo comparison below. Once a line
                        // has been written, lineno equals the party's taxdepno, so every further
                        // pass, here and for the party's later itemgrid rows, continues without
                        // writing.
                        foreach (var itemchallan in allChallans)
                        {
                            // A challan whose SerialNo equals the party's taxdepno does not lead
                            // to a line. With challan rows of SerialNo 1 and 2 and a party whose
                            // taxdepno is 1, the row with SerialNo 1 is passed over. The row with
                            // SerialNo 2 then leads to the line, built from itemgrid, and lineno
                            // becomes 1.
                            if (itemchallan.SerialNo == itemparty.taxdepno)
                            {
                                continue;
                            }
                            // Stops a second line for a taxdepno that already has one. The earlier
                            // line may come from an earlier challan in this loop, an earlier
                            // itemgrid row of this party, or an earlier party row with the same
                            // taxdepno.
                            if (itemparty.taxdepno == lineno)
                            {
                                continue;
                            }
                            // Set before anything is appended, so the checks above block any
                            // repeat for this taxdepno from here on.
                            lineno = itemparty.taxdepno;
                            // The revised total is looked up by the party's taxdepno here. The
                            // hasRevision test below looks it up by the challan's SerialNo
                            // instead.
                            RevisedTotalDeducted = getRevisedDeducted(lineno);
                            // Sum of this challan's three tax parts. For example, RateAmount 1000,
                            // SurchargeAmount 50 and CessAmount 20 give 1070, which is compared
                            // with RevisedTotalDeducted when the update indicator is chosen.
                            totaldeducttaxthischallan = Convert.ToDouble(itemgrid.RateAmount) + Convert.ToDouble(itemgrid.SurchargeAmount) + Convert.ToDouble(itemgrid.CessAmount);
                            c55d2e15c59b420199601615a9670e148++;
                            // The first five fields are the running counter, the letter B,
                            // flRowBatch, the challan's SerialNo and fnGetDeducteeCount for the
                            // party's taxdepno. Each is followed by
                            // cb9f6ffe0182e5d28bebc9f407f189a9e.
                            str.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append("B" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(itemgrid.SerialNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(fnGetDeducteeCount(itemparty.taxdepno) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            string fieldValue;
                            // Y when the challan's TotalTaxAmt is positive. Zero or a negative
                            // amount gives N.
                            if (itemgrid.TotalTaxAmt > 0)
                            {
                                fieldValue = "Y";
                            }
                            else
                            {
                                fieldValue = "N";
                            }
                            str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // Decides the seventh field. It also decides later whether the five
                            // challan amounts, the late fee, the minor head, the cheque field and
                            // the pre-2010 section field are filled. Only the value 1 fills them,
                            // whether it came from writing A or from IsUpdate being 1.
                            int updateIndicator = 0;
                            // In this loop all three amounts must be positive: interest, others,
                            // and the revised total for this SerialNo. Each is converted to a
                            // string and passed to Class_Util.ConvertDouble before the comparison.
                            bool hasRevision = Class_Util.ConvertDouble(itemgrid.InterestAmt.ToString()) > 0
                                && Class_Util.ConvertDouble(itemgrid.Others.ToString()) > 0
                                && Class_Util.ConvertDouble(getRevisedDeducted(itemgrid.SerialNo).ToString()) > 0;
                            // With a revision, A is written only when GetMappedDeductee returns
                            // true for the SerialNo and RevisedTotalDeducted is strictly greater
                            // than the challan sum. With a sum of 1070, a revised total of 1200
                            // gives A, while 1070 falls back to writing IsUpdate.
                            if (hasRevision)
                            {
                                if (GetMappedDeductee(itemgrid.SerialNo))
                                {
                                    if (RevisedTotalDeducted > totaldeducttaxthischallan)
                                    {
                                        str.Append("A" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        updateIndicator = 1;
                                    }
                                    else
                                    {
                                        str.Append(itemgrid.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        updateIndicator = itemgrid.IsUpdate;
                                    }
                                }
                                else
                                {
                                    str.Append(itemgrid.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    updateIndicator = itemgrid.IsUpdate;
                                }
                            }
                            else if (Class_Util.ConvertDouble(AY) < 2013)
                            {
                                if (GetMappedDeductee(itemgrid.SerialNo))
                                {
                                    str.Append("A" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    updateIndicator = 1;
                                }
                                else
                                {
                                    str.Append(itemgrid.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    updateIndicator = itemgrid.IsUpdate;
                                }
                            }
                            else
                            {
                                str.Append(itemgrid.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                updateIndicator = itemgrid.IsUpdate;
                            }
                            // Three empty fields follow, the middle one written through the
                            // FlagConsolidated test. The test reads Getfileheader()[0], so the
                            // header collection must hold an entry when this runs.
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            if (c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].FlagConsolidated)
                            {
                                str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // Pair of fields for a BookEntry of Y or empty. The first is
                            // LastVoucherNo when BranchChallanNo is non-blank after trimming,
                            // otherwise empty. The second is BranchChallanNo exactly as stored,
                            // untrimmed.
                            if (itemgrid.BookEntry == "Y" || itemgrid.BookEntry == "")
                            {
                                if (itemgrid.BranchChallanNo.Trim().Length > 0)
                                {
                                    fieldValue = itemgrid.LastVoucherNo;
                                }
                                else
                                {
                                    fieldValue = "";
                                }
                                str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append(itemgrid.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                // For any other BookEntry, including N, the two deductor types
                                // tested here get both fields empty. Other deductor types get the
                                // same voucher and challan pair as above. GetDeductordetails()[0]
                                // is read, so the deductor collection must hold an entry.
                                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                {
                                    str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    // When the branch challan number is blank, the voucher
                                    // field is written empty.
                                    if (itemgrid.BranchChallanNo.Trim().Length > 0)
                                    {
                                        fieldValue = itemgrid.LastVoucherNo;
                                    }
                                    else
                                    {
                                        fieldValue = "";
                                    }
                                    str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    str.Append(itemgrid.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                            }

                            // The number parsed from the next field's text. It matters only for a
                            // BookEntry other than N, where a value above 0 lets VoucherNo be
                            // written in the field after this one.
                            int valcheque = 0;
                            // For BookEntry Y this field is empty and valcheque stays 0, so the
                            // following field is empty too. An empty BookEntry does not match here
                            // and goes through the year and deductor type rules.
                            if (itemgrid.BookEntry == "Y")
                            {
                                fieldValue = "";
                                valcheque = 0;
                            }
                            else
                            {
                                // The non-listed deductor types use Right with 9 before 2010 and
                                // Right with 5 from 2010 on. The two listed deductor types use
                                // Right(LastVoucherNo, 9) in both bands, trimming first only from
                                // 2010.
                                if (Class_Util.ConvertDouble(AY) < 2010)
                                {
                                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                    {
                                        if (itemgrid.LastVoucherNo.Trim() == "")
                                        {
                                            fieldValue = itemgrid.LastVoucherNo.Trim();
                                            valcheque = Class_Util.ConvertInt(fieldValue);
                                        }
                                        else
                                        {
                                            // In this pre-2010 path for the listed deductor types,
                                            // valcheque is parsed from the voucher field too.
                                            fieldValue = Right(itemgrid.LastVoucherNo, 9);
                                            valcheque = Class_Util.ConvertInt(fieldValue);
                                        }
                                    }
                                    else
                                    {
                                        // The test reads VoucherNo, but the value is taken from
                                        // LastVoucherNo. When VoucherNo is blank after trimming,
                                        // the field is empty.
                                        if (itemgrid.VoucherNo.Trim().Length > 0)
                                        {
                                            fieldValue = Right(itemgrid.LastVoucherNo, 9);
                                            valcheque = Class_Util.ConvertInt(fieldValue);
                                        }
                                        else
                                        {
                                            fieldValue = "";
                                        }
                                        valcheque = Class_Util.ConvertInt(fieldValue);
                                    }
                                }
                                else
                                {
                                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                    {
                                        if (itemgrid.LastVoucherNo.Trim() == "")
                                        {
                                            fieldValue = itemgrid.LastVoucherNo.Trim();
                                            valcheque = Class_Util.ConvertInt(fieldValue);
                                        }
                                        else
                                        {
                                            fieldValue = Right(itemgrid.LastVoucherNo.Trim(), 9);
                                            valcheque = Class_Util.ConvertInt(fieldValue);
                                        }
                                    }
                                    else
                                    {
                                        // As in the pre-2010 branch, VoucherNo decides whether the
                                        // field is filled, and the value comes from LastVoucherNo,
                                        // here through Right with 5.
                                        if (itemgrid.VoucherNo.Trim().Length > 0)
                                        {
                                            fieldValue = Right(itemgrid.LastVoucherNo, 5);
                                            valcheque = Class_Util.ConvertInt(fieldValue);
                                        }
                                        else
                                        {
                                            fieldValue = "";
                                        }
                                        valcheque = Class_Util.ConvertInt(fieldValue);
                                    }
                                }
                            }
                            // Writes the voucher value chosen above. For BookEntry Y it is always
                            // the empty string set at the start of this block.
                            str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // Next field, for BookEntry N. With no VoucherNo it comes from
                            // BranchChallanNo, or is empty when that is empty too. Otherwise the
                            // two listed deductor types use BranchChallanNo, years after 2009 use
                            // VoucherNo with 5, and earlier years use 9 only when updateIndicator
                            // is 1. These empty tests compare without trimming, so a value of only
                            // spaces counts as filled.
                            if (itemgrid.BookEntry == "N")
                            {
                                if (itemgrid.VoucherNo == "")
                                {
                                    if (itemgrid.BranchChallanNo == "")
                                    {
                                        fieldValue = "";
                                    }
                                    else
                                    {
                                        fieldValue = Right(itemgrid.BranchChallanNo, 9);
                                    }
                                }
                                else
                                {
                                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                    {
                                        fieldValue = Right(itemgrid.BranchChallanNo, 9);
                                    }
                                    else if (Class_Util.ConvertDouble(AY) > 2009)
                                    {
                                        fieldValue = Right(itemgrid.VoucherNo, 5);
                                    }
                                    else if (updateIndicator == 1)
                                    {
                                        fieldValue = Right(itemgrid.VoucherNo, 9);
                                    }
                                    else
                                    {
                                        fieldValue = Right(itemgrid.VoucherNo, 5);
                                    }
                                }
                            }
                            else
                            {
                                // Any BookEntry other than N lands here, including Y and empty.
                                // VoucherNo is written in full only when valcheque parsed above 0.
                                if (valcheque > 0)
                                {
                                    fieldValue = itemgrid.VoucherNo;
                                }
                                else
                                {
                                    fieldValue = "";
                                }
                            }
                            str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // This is an exact match on 27EQ. A form type that differs only in
                            // casing or surrounding spaces goes to the else branch instead.
                            if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                            {
                                if (itemgrid.BookEntry == "N")
                                {
                                    if (Class_Util.ConvertDouble(AY) > 2009)
                                    {
                                        // If the branch code is blank, both are cleared.
                                        if (itemgrid.BranchCode.Trim().Length > 0)
                                        {
                                            fieldValue = Right(itemgrid.BranchCode, 7);
                                            Password = Right(itemgrid.BranchCode, 7);
                                        }
                                        else
                                        {
                                            fieldValue = Password = "";
                                        }
                                    }
                                    else
                                    {
                                        // Up to 2009, only the second of the two fields carries
                                        // Right(BranchCode, 7), and the first is always empty.
                                        // Password is cleared when BranchCode is blank after
                                        // trimming.
                                        if (itemgrid.BranchCode.Trim().Length > 0)
                                        {
                                            Password = Right(itemgrid.BranchCode, 7);
                                        }
                                        else
                                            Password = "";
                                        fieldValue = "";
                                    }
                                    str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    str.Append(Password + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    // For a BookEntry other than N, both fields hold
                                    // Right(BranchCode, 7) when BranchChallanNo is non-blank, and
                                    // both are empty otherwise.
                                    if (itemgrid.BranchChallanNo.Trim().Length > 0)
                                    {
                                        fieldValue = Right(itemgrid.BranchCode, 7);
                                        Password = Right(itemgrid.BranchCode, 7);
                                        str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        str.Append(Password + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        fieldValue = "";
                                        Password = "";
                                        str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        str.Append(Password + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                }
                            }
                            else
                            {
                                // Form types other than an exact 27EQ. When BranchChallanNo is
                                // non-blank, the same value is written into both fields.
                                if (itemgrid.BranchChallanNo.Trim().Length > 0)
                                {
                                    if (itemgrid.BranchCode.Trim().Length > 0)
                                    {
                                        fieldValue = Right(itemgrid.BranchCode, 7);
                                    }
                                    str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    // Without a BranchChallanNo, fieldValue holds
                                    // Right(BranchCode, 7) only for BookEntry N, years after 2009
                                    // and a non-blank code. It is not written here but by the
                                    // block below.
                                    if (itemgrid.BookEntry == "N" && Class_Util.ConvertDouble(AY) > 2009 && itemgrid.BranchCode.Trim().Length > 0)
                                    {
                                        fieldValue = Right(itemgrid.BranchCode, 7);
                                    }
                                    else
                                    {
                                        fieldValue = "";
                                    }
                                }
                                // This check compares the trimmed, upper-cased form type, so a
                                // value that differs from "27EQ" only in case or spaces reaches
                                // here. A deposit without a branch challan number gets its two
                                // fields here whatever the form type, as in the else branch below.
                                if (c3874b8e0a785fea9c178c866d84267f3.FormType.Trim().ToUpper() == "27EQ" || !(itemgrid.BranchChallanNo.Trim().Length > 0))
                                {
                                    str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // In the path without a BranchChallanNo, the second field
                                    // reads BranchCode again for BookEntry N. It therefore gets
                                    // Right(BranchCode, 7) in any year, while the first field had
                                    // it only after 2009. For other BookEntry values the second
                                    // field is empty.
                                    if (itemgrid.BookEntry == "N")
                                    {
                                        if (itemgrid.BranchCode.Trim().Length > 0)
                                        {
                                            fieldValue = Right(itemgrid.BranchCode, 7);
                                        }
                                        str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        fieldValue = "";
                                        str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                }
                            }

                            // The payment date is written twice, formatted as ddMMyyyy with the
                            // Replace call applied to the text. Two empty fields follow.
                            str.Append(itemgrid.dateOfPayment.ToString("ddMMyyyy").Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(itemgrid.dateOfPayment.ToString("ddMMyyyy").Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The section field is empty after 2012. From 2010 through 2012 it is
                            // chosen by form type. For 2009 and earlier the same choice is made
                            // only when updateIndicator is 1; otherwise the field is empty.
                            if (Class_Util.ConvertDouble(AY) > 2012)
                            {
                                fieldValue = "";
                            }
                            else if (Class_Util.ConvertDouble(AY) > 2009)
                            {
                                if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                                {
                                    // The eight deductor types listed here, including the literal
                                    // Y, get the first fixed value. Every other deductor type gets
                                    // the second.
                                    string deductorType = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType;
                                    if (deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173) || deductorType == "Y" || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176))
                                    {
                                        fieldValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830);
                                    }
                                    else
                                    {
                                        fieldValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51950);
                                    }
                                }
                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650))
                                {
                                    // The other three recognised form types each map the row's
                                    // trimmed section text through their own Class_Util helper.
                                    fieldValue = Class_Util.GetSectionText(itemgrid.TaxSectionGrid.Trim());
                                }
                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657))
                                {
                                    fieldValue = Class_Util.GetSectionGrid27(itemgrid.TaxSectionGrid.Trim());
                                }
                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                {
                                    fieldValue = Class_Util.GetSectionGrid27EQ(itemgrid.TaxSectionText27EQ.Trim());
                                }
                            }
                            else
                            {
                                if (updateIndicator == 1)
                                {
                                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                                    {
                                        string deductorType = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType;
                                        if (deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173) || deductorType == "Y" || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176))
                                        {
                                            fieldValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830);
                                        }
                                        else
                                        {
                                            fieldValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51950);
                                        }
                                    }
                                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650))
                                    {
                                        fieldValue = Class_Util.GetSectionText(itemgrid.TaxSectionGrid.Trim());
                                    }
                                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657))
                                    {
                                        fieldValue = Class_Util.GetSectionGrid27(itemgrid.TaxSectionGrid.Trim());
                                    }
                                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                    {
                                        fieldValue = Class_Util.GetSectionGrid27EQ(itemgrid.TaxSectionGrid27EQ.Trim());
                                    }
                                }
                                else
                                {
                                    fieldValue = "";
                                }
                            }
                            str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The five challan amounts are written only when updateIndicator is 1;
                            // otherwise five empty fields are written. The format has no required
                            // integer digit, so 1500 becomes 1500.00, 0.5 becomes .50 and 0
                            // becomes .00.
                            if (updateIndicator == 1)
                            {
                                str.Append(itemgrid.RateAmount.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append(itemgrid.SurchargeAmount.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append(itemgrid.CessAmount.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append(itemgrid.InterestAmt.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append(itemgrid.OtherAmtthisChallan.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            // TotalTaxAmt is written twice. Then come per-SerialNo totals from the
                            // class's helpers, the revised deducted total, and the deductee
                            // interest and other amounts, all in the same two-decimal format.
                            str.Append(itemgrid.TotalTaxAmt.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(itemgrid.TotalTaxAmt.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(gTotalAmountOfTax(itemgrid.SerialNo).ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(gCalculateInt(itemgrid.SerialNo).ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(fnGetSURCHARGE(itemgrid.SerialNo).ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(fnGetlCESS(itemgrid.SerialNo).ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(getRevisedDeducted(itemgrid.SerialNo).ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(itemgrid.IntrestAmountofDeductee.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(itemgrid.OtherAmountofDeductee.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The field is empty after 2012, and also for 27EQ with BookEntry N
                            // after 2009. Otherwise, when updateIndicator is 1 and BranchChallanNo
                            // has any length above zero without trimming, it is OthChqno, or
                            // 999999 when OthChqno is blank after trimming. All other cases leave
                            // it empty.
                            if (Class_Util.ConvertDouble(AY) > 2012)
                            {
                                fieldValue = "";
                            }
                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ" && Class_Util.ConvertDouble(AY) > 2009 && itemgrid.BookEntry == "N")
                            {
                                fieldValue = "";
                            }
                            else if (updateIndicator == 1 && itemgrid.BranchChallanNo.Length > 0)
                            {
                                if (itemgrid.OthChqno.Trim() == "")
                                {
                                    fieldValue = "999999";
                                }
                                else
                                {
                                    fieldValue = itemgrid.OthChqno;
                                }
                            }
                            else
                            {
                                fieldValue = "";
                            }
                            str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // BookEntry is written as stored, followed by one empty field.
                            str.Append(itemgrid.BookEntry + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // After 2011 this is the late fee when updateIndicator is 1, and the
                            // literal 0 otherwise. A Latefee of 200 gives 200.00, and a zero fee
                            // with indicator 1 gives .00. For 2011 and earlier the field is empty.
                            if (Class_Util.ConvertDouble(AY) > 2011)
                            {
                                if (updateIndicator == 1)
                                {
                                    fieldValue = itemgrid.Latefee.ToString("####################.00");
                                }
                                else
                                {
                                    fieldValue = "0";
                                }
                            }
                            else
                            {
                                fieldValue = "";
                            }
                            str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The minor head is written only after 2012, for a BookEntry other
                            // than N with updateIndicator 1. It closes the line, so its separator
                            // is followed by Environment.NewLine.
                            if (Class_Util.ConvertDouble(AY) > 2012)
                            {
                                if (itemgrid.BookEntry == "N")
                                {
                                    fieldValue = "";
                                }
                                else if (updateIndicator == 1)
                                {
                                    fieldValue = itemgrid.MinorHead.ToString();
                                }
                                else
                                {
                                    fieldValue = "";
                                }
                            }
                            else
                            {
                                fieldValue = "";
                            }
                            str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);

                            // The text GenerateDetailRecord returns for this SerialNo is appended
                            // straight after the line, so it follows its challan line in the
                            // output. AY is passed on unchanged.
                            str.Append(GenerateDetailRecord(itemgrid.SerialNo, AY));
                        }
                    }
                    else
                    {
                        // Reached when no challan row passes the IsCorrect filter. Here the lineno
                        // check alone keeps each taxdepno to one line. The fields follow the same
                        // order and rules as the loop above, except where noted below.
                        if (itemparty.taxdepno == lineno)
                        {
                            continue;
                        }
                        lineno = itemparty.taxdepno;
                        // The same two values as above: the revised total looked up by taxdepno,
                        // and this challan's rate, surcharge and cess sum for the comparison.
                        RevisedTotalDeducted = getRevisedDeducted(lineno);
                        totaldeducttaxthischallan = Convert.ToDouble(itemgrid.RateAmount) + Convert.ToDouble(itemgrid.SurchargeAmount) + Convert.ToDouble(itemgrid.CessAmount);
                        c55d2e15c59b420199601615a9670e148++;
                        str.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append("B" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append(itemgrid.SerialNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append(fnGetDeducteeCount(itemparty.taxdepno) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        string fieldValue;
                        if (itemgrid.TotalTaxAmt > 0)
                        {
                            fieldValue = "Y";
                        }
                        else
                        {
                            fieldValue = "N";
                        }
                        str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        int updateIndicator = 0;
                        // In this branch one positive amount is enough: interest or others,
                        // together with a positive revised total for the SerialNo. For example,
                        // interest 0, others 25 and a revised total of 300 count as a revision.
                        bool hasRevision = (Class_Util.ConvertDouble(itemgrid.InterestAmt.ToString()) > 0
                            || Class_Util.ConvertDouble(itemgrid.Others.ToString()) > 0)
                            && Class_Util.ConvertDouble(getRevisedDeducted(itemgrid.SerialNo).ToString()) > 0;
                        // A is written only when GetMappedDeductee returns true and
                        // RevisedTotalDeducted is strictly above the challan sum. Otherwise
                        // IsUpdate is written and becomes the indicator.
                        if (hasRevision)
                        {
                            if (GetMappedDeductee(itemgrid.SerialNo))
                            {
                                if (RevisedTotalDeducted > totaldeducttaxthischallan)
                                {
                                    str.Append("A" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    updateIndicator = 1;
                                }
                                else
                                {
                                    str.Append(itemgrid.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    updateIndicator = itemgrid.IsUpdate;
                                }
                            }
                            else
                            {
                                str.Append(itemgrid.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                updateIndicator = itemgrid.IsUpdate;
                            }
                        }
                        else if (Class_Util.ConvertDouble(AY) < 2013)
                        {
                            if (GetMappedDeductee(itemgrid.SerialNo))
                            {
                                str.Append("A" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                updateIndicator = 1;
                            }
                            else
                            {
                                str.Append(itemgrid.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                updateIndicator = itemgrid.IsUpdate;
                            }
                        }
                        else
                        {
                            str.Append(itemgrid.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            updateIndicator = itemgrid.IsUpdate;
                        }
                        // Three empty fields, as in the loop above. Getfileheader()[0] must exist
                        // for the middle one.
                        str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        if (c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].FlagConsolidated)
                        {
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        else
                        {
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // Voucher and branch challan pair. A BookEntry of Y or empty writes
                        // LastVoucherNo only when BranchChallanNo is non-blank, then the challan
                        // number untrimmed.
                        if (itemgrid.BookEntry == "Y" || itemgrid.BookEntry == "")
                        {
                            if (itemgrid.BranchChallanNo.Trim().Length > 0)
                            {
                                fieldValue = itemgrid.LastVoucherNo;
                            }
                            else
                            {
                                fieldValue = "";
                            }
                            str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(itemgrid.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        else
                        {
                            // The two listed deductor types get both fields empty for any other
                            // BookEntry. Other types fall back to the same pair as a Y entry.
                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                            {
                                str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                if (itemgrid.BranchChallanNo.Trim().Length > 0)
                                {
                                    fieldValue = itemgrid.LastVoucherNo;
                                }
                                else
                                {
                                    fieldValue = "";
                                }
                                str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append(itemgrid.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                        }

                        // valcheque is read only when BookEntry is not N, to decide whether
                        // VoucherNo is written in the field after this one.
                        int valcheque = 0;
                        if (itemgrid.BookEntry == "Y")
                        {
                            fieldValue = "";
                            valcheque = 0;
                        }
                        else
                        {
                            // The same year split as above: Right with 9 before 2010, and Right
                            // with 5 from 2010 for non-listed deductor types. The listed types use
                            // 9 throughout.
                            if (Class_Util.ConvertDouble(AY) < 2010)
                            {
                                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                {
                                    if (itemgrid.LastVoucherNo.Trim() == "")
                                    {
                                        fieldValue = itemgrid.LastVoucherNo.Trim();
                                        valcheque = Class_Util.ConvertInt(fieldValue);
                                    }
                                    else
                                    {
                                        fieldValue = Right(itemgrid.LastVoucherNo, 9);
                                        valcheque = Class_Util.ConvertInt(fieldValue);
                                    }
                                }
                                else
                                {
                                    if (itemgrid.VoucherNo.Trim().Length > 0)
                                    {
                                        fieldValue = Right(itemgrid.LastVoucherNo, 9);
                                        valcheque = Class_Util.ConvertInt(fieldValue);
                                    }
                                    else
                                    {
                                        fieldValue = "";
                                    }
                                    valcheque = Class_Util.ConvertInt(fieldValue);
                                }
                            }
                            else
                            {
                                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                {
                                    if (itemgrid.LastVoucherNo.Trim() == "")
                                    {
                                        fieldValue = itemgrid.LastVoucherNo.Trim();
                                        valcheque = Class_Util.ConvertInt(fieldValue);
                                    }
                                    else
                                    {
                                        fieldValue = Right(itemgrid.LastVoucherNo.Trim(), 9);
                                        valcheque = Class_Util.ConvertInt(fieldValue);
                                    }
                                }
                                else
                                {
                                    if (itemgrid.VoucherNo.Trim().Length > 0)
                                    {
                                        fieldValue = Right(itemgrid.LastVoucherNo, 5);
                                        valcheque = Class_Util.ConvertInt(fieldValue);
                                    }
                                    else
                                    {
                                        fieldValue = "";
                                    }
                                    valcheque = Class_Util.ConvertInt(fieldValue);
                                }
                            }
                        }
                        str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // For BookEntry N, the voucher field comes from BranchChallanNo when
                        // VoucherNo is exactly empty. Otherwise it comes from VoucherNo or
                        // BranchChallanNo by deductor type, year and updateIndicator, as in the
                        // loop above.
                        if (itemgrid.BookEntry == "N")
                        {
                            if (itemgrid.VoucherNo == "")
                            {
                                if (itemgrid.BranchChallanNo == "")
                                {
                                    fieldValue = "";
                                }
                                else
                                {
                                    fieldValue = Right(itemgrid.BranchChallanNo, 9);
                                }
                            }
                            else
                            {
                                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                {
                                    fieldValue = Right(itemgrid.BranchChallanNo, 9);
                                }
                                else if (Class_Util.ConvertDouble(AY) > 2009)
                                {
                                    fieldValue = Right(itemgrid.VoucherNo, 5);
                                }
                                else if (updateIndicator == 1)
                                {
                                    fieldValue = Right(itemgrid.VoucherNo, 9);
                                }
                                else
                                {
                                    fieldValue = Right(itemgrid.VoucherNo, 5);
                                }
                            }
                        }
                        else
                        {
                            // Any BookEntry other than N writes the full VoucherNo only when
                            // valcheque is above 0. For BookEntry Y it is 0, so the field is
                            // empty.
                            if (valcheque > 0)
                            {
                                fieldValue = itemgrid.VoucherNo;
                            }
                            else
                            {
                                fieldValue = "";
                            }
                        }
                        str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // An exact 27EQ form type writes two fields, both from Right(BranchCode,
                        // 7), or both empty, by BookEntry, year and whether BranchCode is blank.
                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                        {
                            if (itemgrid.BookEntry == "N")
                            {
                                if (Class_Util.ConvertDouble(AY) > 2009)
                                {
                                    if (itemgrid.BranchCode.Trim().Length > 0)
                                    {
                                        fieldValue = Right(itemgrid.BranchCode, 7);
                                        Password = Right(itemgrid.BranchCode, 7);
                                    }
                                    else
                                    {
                                        fieldValue = Password = "";
                                    }
                                }
                                else
                                {
                                    // Up to 2009 the first field is empty, and the second carries
                                    // the branch code when it is non-blank after trimming.
                                    if (itemgrid.BranchCode.Trim().Length > 0)
                                    {
                                        Password = Right(itemgrid.BranchCode, 7);
                                    }
                                    else
                                        Password = "";
                                    fieldValue = "";
                                }
                                str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append(Password + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                // Other BookEntry values fill both fields from BranchCode only
                                // when BranchChallanNo is non-blank.
                                if (itemgrid.BranchChallanNo.Trim().Length > 0)
                                {
                                    fieldValue = Right(itemgrid.BranchCode, 7);
                                    Password = Right(itemgrid.BranchCode, 7);
                                    str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    str.Append(Password + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    fieldValue = "";
                                    Password = "";
                                    str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    str.Append(Password + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                            }
                        }
                        else
                        {
                            // For form types other than an exact 27EQ that have a BranchChallanNo,
                            // the same value is written into both fields.
                            if (itemgrid.BranchChallanNo.Trim().Length > 0)
                            {
                                if (itemgrid.BranchCode.Trim().Length > 0)
                                {
                                    fieldValue = Right(itemgrid.BranchCode, 7);
                                }
                                str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                // Without a BranchChallanNo, fieldValue carries Right(BranchCode,
                                // 7) only for BookEntry N after 2009 with a non-blank code. It is
                                // appended in the block below.
                                if (itemgrid.BookEntry == "N" && Class_Util.ConvertDouble(AY) > 2009 && itemgrid.BranchCode.Trim().Length > 0)
                                {
                                    fieldValue = Right(itemgrid.BranchCode, 7);
                                }
                                else
                                {
                                    fieldValue = "";
                                }
                            }
                            // This branch also appends fields for form types other than "27EQ"
                            // that have no branch challan number, as the inner loop does.
                            if (c3874b8e0a785fea9c178c866d84267f3.FormType.Trim().ToUpper() == "27EQ")
                            {
                                str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                if (itemgrid.BookEntry == "N")
                                {
                                    // In this path the second field takes BranchCode in full
                                    // rather than through Right, for BookEntry N with a non-blank
                                    // code.
                                    if (itemgrid.BranchCode.Trim().Length > 0)
                                    {
                                        fieldValue = itemgrid.BranchCode;
                                    }
                                    str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    fieldValue = "";
                                    str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                            }
                            else if (!(itemgrid.BranchChallanNo.Trim().Length > 0))
                            {
                                str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                if (itemgrid.BookEntry == "N")
                                {
                                    if (itemgrid.BranchCode.Trim().Length > 0)
                                    {
                                        fieldValue = Right(itemgrid.BranchCode, 7);
                                    }
                                    str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    fieldValue = "";
                                    str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                            }
                        }

                        // The payment date is written twice as ddMMyyyy after the Replace call,
                        // followed by two empty fields.
                        str.Append(itemgrid.dateOfPayment.ToString("ddMMyyyy").Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append(itemgrid.dateOfPayment.ToString("ddMMyyyy").Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // The section field is empty after 2012 and chosen by form type from 2010
                        // through 2012. For 2009 and earlier it is chosen only when
                        // updateIndicator is 1, and is empty otherwise.
                        if (Class_Util.ConvertDouble(AY) > 2012)
                        {
                            fieldValue = "";
                        }
                        else if (Class_Util.ConvertDouble(AY) > 2009)
                        {
                            if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                            {
                                string deductorType = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType;
                                // The eight listed deductor types, including the literal Y, get
                                // the first fixed value, and the rest get the second.
                                if (deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173) || deductorType == "Y" || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176))
                                {
                                    fieldValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830);
                                }
                                else
                                {
                                    fieldValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51950);
                                }
                            }
                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650))
                            {
                                fieldValue = Class_Util.GetSectionText(itemgrid.TaxSectionGrid.Trim());
                            }
                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657))
                            {
                                fieldValue = Class_Util.GetSectionGrid27(itemgrid.TaxSectionGrid.Trim());
                            }
                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                            {
                                fieldValue = Class_Util.GetSectionGrid27EQ(itemgrid.TaxSectionGrid27EQ.Trim());
                            }
                        }
                        else
                        {
                            if (updateIndicator == 1)
                            {
                                if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ")
                                {
                                    string deductorType = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType;
                                    if (deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173) || deductorType == "Y" || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170) || deductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176))
                                    {
                                        fieldValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830);
                                    }
                                    else
                                    {
                                        fieldValue = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51950);
                                    }
                                }
                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650))
                                {
                                    fieldValue = Class_Util.GetSectionText(itemgrid.TaxSectionGrid.Trim());
                                }
                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657))
                                {
                                    fieldValue = Class_Util.GetSectionGrid27(itemgrid.TaxSectionGrid.Trim());
                                }
                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                {
                                    fieldValue = Class_Util.GetSectionGrid27EQ(itemgrid.TaxSectionGrid27EQ.Trim());
                                }
                            }
                            else
                            {
                                fieldValue = "";
                            }
                        }
                        str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // The challan's five amounts appear only for updateIndicator 1, formatted
                        // so that 1500 becomes 1500.00. Otherwise five empty fields are written.
                        if (updateIndicator == 1)
                        {
                            str.Append(itemgrid.RateAmount.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(itemgrid.SurchargeAmount.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(itemgrid.CessAmount.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(itemgrid.InterestAmt.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append(itemgrid.OtherAmtthisChallan.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        else
                        {
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        }
                        // The totals and per-SerialNo helper values come in the same order as
                        // above, each in two-decimal format.
                        str.Append(itemgrid.TotalTaxAmt.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append(itemgrid.TotalTaxAmt.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append(gTotalAmountOfTax(itemgrid.SerialNo).ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append(gCalculateInt(itemgrid.SerialNo).ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append(fnGetSURCHARGE(itemgrid.SerialNo).ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append(fnGetlCESS(itemgrid.SerialNo).ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append(getRevisedDeducted(itemgrid.SerialNo).ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append(itemgrid.IntrestAmountofDeductee.ToString("####################.00") + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        // Here the last amount field is the literal 0, where the loop above writes
                        // OtherAmountofDeductee.
                        str.Append("0" + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // Same cheque rule as above: empty after 2012 or for 27EQ with BookEntry N
                        // after 2009. Otherwise OthChqno, or 999999 when it is blank, for
                        // updateIndicator 1 with a BranchChallanNo; anything else is empty.
                        if (Class_Util.ConvertDouble(AY) > 2012)
                        {
                            fieldValue = "";
                        }
                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27EQ" && Class_Util.ConvertDouble(AY) > 2009 && itemgrid.BookEntry == "N")
                        {
                            fieldValue = "";
                        }
                        else if (updateIndicator == 1 && itemgrid.BranchChallanNo.Length > 0)
                        {
                            if (itemgrid.OthChqno.Trim() == "")
                            {
                                fieldValue = "999999";
                            }
                            else
                            {
                                fieldValue = itemgrid.OthChqno;
                            }
                        }
                        else
                        {
                            fieldValue = "";
                        }
                        str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // BookEntry is written as stored, followed by an empty field.
                        str.Append(itemgrid.BookEntry + cb9f6ffe0182e5d28bebc9f407f189a9e);
                        str.Append("" + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // After 2011 the late fee is written when updateIndicator is 1 (for
                        // example 200 gives 200.00), and 0 otherwise. Earlier years leave the
                        // field empty.
                        if (Class_Util.ConvertDouble(AY) > 2011)
                        {
                            if (updateIndicator == 1)
                            {
                                fieldValue = itemgrid.Latefee.ToString("####################.00");
                            }
                            else
                            {
                                fieldValue = "0";
                            }
                        }
                        else
                        {
                            fieldValue = "";
                        }
                        str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e);

                        // The minor head closes the line and is filled only after 2012, for a
                        // BookEntry other than N with updateIndicator 1.
                        if (Class_Util.ConvertDouble(AY) > 2012)
                        {
                            if (itemgrid.BookEntry == "N")
                            {
                                fieldValue = "";
                            }
                            else if (updateIndicator == 1)
                            {
                                fieldValue = itemgrid.MinorHead.ToString();
                            }
                            else
                            {
                                fieldValue = "";
                            }
                        }
                        else
                        {
                            fieldValue = "";
                        }
                        str.Append(fieldValue + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);

                        // This row's detail text from GenerateDetailRecord follows its line
                        // immediately.
                        str.Append(GenerateDetailRecord(itemgrid.SerialNo, AY));
                    }
                }
            }
            // Everything appended to str, the lines and their detail text, is returned in the
            // order written.
            return str.ToString();
        }
    }
}
