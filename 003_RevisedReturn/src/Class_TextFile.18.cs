/*
 * Builds one delimited text record for each party that has a positive taxdepno and matching
 * taxDeduction rows, and returns all of them as a single string. After each record it appends the
 * lines that GenerateDetailRecord returns for that row's SerialNo. Parties come from
 * c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty(), sorted by taxdepno, and rows come from its
 * GetChalanDetails(). FormType, the first file header and the first deductor's DeductorType come
 * from c3874b8e0a785fea9c178c866d84267f3. Most columns depend on the financialyear text, compared
 * as a number against 2009 through 2013, and on IsUpdateF, a flag set early in each record that
 * controls many later columns. The record counter c55d2e15c59b420199601615a9670e148 is a class
 * field that this method increments but never resets, so numbering continues from whatever value
 * it held on entry.
 */
using System;
using System.Data;
using RevisedReturn.BLL; // BLL object

using Microsoft.VisualBasic;
using System.Windows.Forms; // Message box function
using System.Text;          // StringBuilder
using System.Linq;

namespace RevisedReturn
{

    public partial class Class_TextFile
    {

        /// <summary>
        /// The result is empty when no party has a positive taxdepno or when no party has a
        /// qualifying row. financialyear stays text. It is converted with Class_Util.ConvertDouble
        /// at every comparison and passed unchanged to GenerateDetailRecord. For example, "2011"
        /// counts as above 2009, at or above 2010 and below 2013, but not above 2011 or 2012. So it
        /// takes the middle branches of the year checks below.
        /// </summary>
        private string CreateMissedDeductee_Form27Q(string financialyear)
        {
            // This variable is declared once per call, not once per record. A later branch that
            // leaves it unassigned therefore still holds the BranchCode-derived value from an
            // earlier record, and that value is written again. It carries a column value taken
            // from BranchCode, not a form type.
            string Form_Type = "";

            // Every record line and every detail block goes into this builder in output order.
            // Nothing is written elsewhere, and the text leaves the method only through the
            // ToString call at the end.
            StringBuilder Data = new StringBuilder();
            // Holds the taxdepno of the last party that produced a record. Starting at 0 cannot
            // block the first party, because parties with taxdepno 0 or below are filtered out.
            // The guard keeps the nested loops from writing a second record for the same party.
            // Because parties are sorted by taxdepno, two parties with the same taxdepno are
            // adjacent, and only the first of them produces a record.
            int VNo = 0;
            // Where runs after OrderBy, so the ascending taxdepno order is kept among the
            // remaining parties. The VNo guard relies on that order to treat duplicate taxdepno
            // values as one party.
            foreach (mstParty mp in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().OrderBy(x => x.taxdepno).Where(x => x.taxdepno > 0))
            {

                // TD is the row whose values fill the record. A party without any matching row
                // never enters this loop and produces no output. GetChalanDetails is called again,
                // and its rows filtered again, for each party and inside each TD pass.
                foreach (taxDeduction TD in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.taxdepno == mp.taxdepno))
                {
                    // Chooses between two blocks that write the same column sequence. The first
                    // block also needs a Chalan row whose SerialNo differs from the party's
                    // taxdepno. The second block writes from TD directly.
                    if (c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.taxdepno == mp.taxdepno).Count() > 0)
                    {
                        // Inner pass over the same matching rows. With three matching rows, the TD
                        // and Chalan loops give nine combinations, but the VNo guard lets only the
                        // first qualifying one write. Given the same rows on each call, the record
                        // takes its values from the first TD. No record is written when every
                        // matching row has SerialNo equal to taxdepno.
                        foreach (taxDeduction Chalan in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.taxdepno == mp.taxdepno))
                        {
                            // Example: taxdepno 4 with rows in the order SerialNo 4, then SerialNo
                            // 7. In the first TD pass, the Chalan row with SerialNo 4 is skipped
                            // and the Chalan row with SerialNo 7 qualifies. The record is still
                            // built from TD, so it carries SerialNo 4.
                            if (Chalan.SerialNo != mp.taxdepno)
                            {
                                if (mp.taxdepno != VNo)
                                {
                                    // VNo is set before any column is written, so every later TD
                                    // or Chalan combination for this party fails the check above
                                    // and adds nothing.
                                    VNo = mp.taxdepno;
                                    // The counter is incremented before it is written, so if it is
                                    // 0 on entry the first record is numbered 1. The counter is
                                    // shared with any other method that uses this class field.
                                    c55d2e15c59b420199601615a9670e148++;
                                    // Every Append in the record adds one value followed by
                                    // cb9f6ffe0182e5d28bebc9f407f189a9e. The number and order of
                                    // these Appends therefore fixes each column's position.
                                    // Adding, removing or reordering one Append shifts every later
                                    // column of the record.
                                    Data.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // From here on, PartyName is a scratch value reused for nearly
                                    // every column, not only for a name. Any branch that does not
                                    // assign it writes whatever the previous column left in it.
                                    string PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35599);
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // flRowBatch is a class field, written unchanged into every
                                    // record this method produces.
                                    Data.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    Data.Append(TD.SerialNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // The count is taken for the party's taxdepno, not for
                                    // TD.SerialNo. All rows of one party therefore give the same
                                    // value here.
                                    int TaxId = f_No_of_Deductees(mp.taxdepno);


                                    Data.Append(TaxId + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // An amount of zero or below selects the key 25167 string. The
                                    // key 189 and key 25167 strings are also the values that
                                    // BookEntry is compared against in the columns below.
                                    if (TD.TotalTaxAmt > 0)
                                    {
                                        PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                                    }
                                    else
                                    {
                                        PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167);
                                    }

                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    // IsUpdateF decides the update-only columns later in the
                                    // record. Only the value 1 turns them on, so a TD.IsUpdate of
                                    // 2 behaves like 0 there. Example: InterestAmt 0, Others 0 and
                                    // year 2014 skip GetMappedDeductee and write TD.IsUpdate. The
                                    // same row in year 2012 with a mapped deductee writes the key
                                    // 41409 string and sets the flag to 1.
                                    int IsUpdateF = 0;
                                    // update

                                    if (TD.InterestAmt > 0 || TD.Others > 0)
                                    {
                                        // With interest or other amounts present and a revised
                                        // deducted amount above zero, the mapping check runs in
                                        // any year. getRevisedDeducted is called again for the
                                        // same SerialNo when its value is written further down.
                                        if (getRevisedDeducted(TD.SerialNo) > 0)
                                        {
                                            // When the deductee is mapped, the column gets the key
                                            // 41409 string while the flag becomes 1. So the
                                            // written text and the flag come from different
                                            // sources. When it is not mapped, TD.IsUpdate is
                                            // written as a number and also used as the flag.
                                            if (GetMappedDeductee(TD.SerialNo))
                                            {
                                                Data.Append(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                IsUpdateF = 1;
                                            }
                                            else
                                            {
                                                Data.Append(TD.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                IsUpdateF = TD.IsUpdate;
                                            }
                                        }
                                        else
                                        {

                                            // Here the interest or other amounts are present but
                                            // nothing revised is deducted. Before 2013 the mapping
                                            // still decides. From 2013 on, the stored TD.IsUpdate
                                            // is used without calling GetMappedDeductee.
                                            if (Class_Util.ConvertDouble(financialyear) < 2013)
                                            {
                                                if (GetMappedDeductee(TD.SerialNo))
                                                {
                                                    Data.Append(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                    IsUpdateF = 1;
                                                }
                                                else
                                                {
                                                    Data.Append(TD.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                    IsUpdateF = TD.IsUpdate;
                                                }
                                            }
                                            else
                                            {
                                                Data.Append(TD.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                IsUpdateF = TD.IsUpdate;
                                            }

                                        }

                                    }
                                    else
                                    {
                                        // Rows with neither interest nor other amounts follow the
                                        // same year rule. Before 2013 the mapping decides; from
                                        // 2013 on TD.IsUpdate is used as stored.
                                        if (Class_Util.ConvertDouble(financialyear) < 2013)
                                        {
                                            if (GetMappedDeductee(TD.SerialNo))
                                            {
                                                Data.Append(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                IsUpdateF = 1;
                                            }
                                            else
                                            {
                                                Data.Append(TD.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                IsUpdateF = TD.IsUpdate;
                                            }
                                        }
                                        else
                                        {
                                            Data.Append(TD.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            IsUpdateF = TD.IsUpdate;
                                        }
                                    }
                                    // Original (Updated)  Deductor_Ref_No                        
                                    Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // Both branches append a single
                                    // cb9f6ffe0182e5d28bebc9f407f189a9e, so FlagConsolidated does
                                    // not change the layout. Indexing [0] expects Getfileheader()
                                    // to return at least one entry.
                                    if (c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].FlagConsolidated)
                                    {
                                        Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    // Original Provisional Receipt Number
                                    Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // An empty BookEntry is handled like the key 189 string.
                                    // LastVoucherNo is written only when BranchChallanNo is not
                                    // blank after trimming, and BranchChallanNo itself is written
                                    // untrimmed. These string fields must not be null, because
                                    // Trim and Length are called on them.
                                    if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) || TD.BookEntry == "")
                                    {
                                        if (TD.BranchChallanNo.Trim().Length > 0)
                                        {
                                            PartyName = TD.LastVoucherNo;
                                        }
                                        else
                                        {
                                            PartyName = "";
                                        }
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        Data.Append(TD.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        // For the key 4161 and key 4164 deductor types this pair
                                        // of columns stays empty, whatever BranchChallanNo holds.
                                        // GetDeductordetails()[0] expects at least one deductor
                                        // entry and is fetched again for each comparison.
                                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                        {
                                            Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                        else
                                        {
                                            if (TD.BranchChallanNo.Trim().Length > 0)
                                            {
                                                PartyName = TD.LastVoucherNo;
                                            }
                                            else
                                            {
                                                PartyName = "";
                                            }
                                            // When BranchChallanNo is blank, the column is written
                                            // empty.
                                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            Data.Append(TD.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                    }

                                    // Check_Cert_No is the numeric form of the certificate column.
                                    // Its only use is later: when BookEntry is not the key 25167
                                    // string, VoucherNo is written into the counter reference
                                    // column only if this value is above 0.
                                    int Check_Cert_No = 0;
                                    // Original_Certificate_No_of_Tax_Deducted
                                    if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                                    {

                                        // With the key 189 BookEntry the certificate column is
                                        // empty and Check_Cert_No stays 0. By the rule above, that
                                        // also leaves the counter reference column empty for such
                                        // rows.
                                        PartyName = "";
                                        Check_Cert_No = 0;

                                    }
                                    else
                                    {

                                        // Before 2010 and from 2010 on, the branches differ in
                                        // digit count: 9 digits versus 5 for other deductor types.
                                        if (Class_Util.ConvertDouble(financialyear) < 2010)
                                        {
                                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                            {
                                                // A blank LastVoucherNo writes its trimmed, empty
                                                // text. Otherwise the untrimmed LastVoucherNo is
                                                // passed to Right with 9, so trailing spaces stay
                                                // part of the value here.
                                                if (TD.LastVoucherNo.Trim() == "")
                                                {
                                                    PartyName = TD.LastVoucherNo.Trim();
                                                    Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                                }
                                                else
                                                {
                                                    // Check_Cert_No is parsed from the nine trailing
                                                    // characters, as from 2010 on.
                                                    PartyName = Right(TD.LastVoucherNo, 9);
                                                    Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                                }
                                            }
                                            else
                                            {
                                                // The condition checks VoucherNo, but the column
                                                // text comes from LastVoucherNo. A blank VoucherNo
                                                // empties the column even when LastVoucherNo has a
                                                // value.
                                                if (TD.VoucherNo.Trim().Length > 0)
                                                {
                                                    PartyName = Right(TD.LastVoucherNo, 9);
                                                    Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                                }
                                                else
                                                {
                                                    PartyName = "";
                                                }
                                                // ConvertInt runs again after the if/else.
                                                // Check_Cert_No therefore always matches the final
                                                // PartyName, including the empty case where the
                                                // branch above did not set it.
                                                Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                            }
                                        }
                                        else
                                        {
                                            // From 2010 on, the key 4161 and key 4164 deductor
                                            // types trim LastVoucherNo before calling Right with
                                            // 9. The other types use 5 and test VoucherNo the same
                                            // way as before.
                                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                            {
                                                if (TD.LastVoucherNo.Trim() == "")
                                                {
                                                    PartyName = TD.LastVoucherNo.Trim();
                                                    Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                                }
                                                else
                                                {
                                                    PartyName = Right(TD.LastVoucherNo.Trim(), 9);
                                                    Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                                }
                                            }
                                            else
                                            {
                                                if (TD.VoucherNo.Trim().Length > 0)
                                                {
                                                    // Passes 5 instead of 9 to Right, still reading from
                                                    // LastVoucherNo while testing VoucherNo.
                                                    PartyName = Right(TD.LastVoucherNo, 5);
                                                    Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                                }
                                                else
                                                {
                                                    PartyName = "";
                                                }
                                                // As in the pre-2010 branch, this ConvertInt decides
                                                // Check_Cert_No whichever way the test above went.
                                                Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                            }
                                        }
                                    }
                                    // The certificate column is written before the counter
                                    // reference column, and that column relies on the
                                    // Check_Cert_No computed here.
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    // Original Challan Counter Reference Number
                                    if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                    {
                                        // For the key 25167 BookEntry, a blank VoucherNo takes the
                                        // column from BranchChallanNo, or leaves it empty when
                                        // that is blank too. These are exact comparisons with the
                                        // empty string, so a value made only of spaces counts as
                                        // filled.
                                        if (TD.VoucherNo == "")
                                        {
                                            if (TD.BranchChallanNo == "")
                                            {
                                                PartyName = "";
                                            }
                                            else
                                            {
                                                PartyName = Right(TD.BranchChallanNo, 9);
                                            }
                                        }
                                        else
                                        {
                                            // With VoucherNo present, the key 4161 and key 4164
                                            // deductor types still take the column from
                                            // BranchChallanNo.
                                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                            {
                                                PartyName = Right(TD.BranchChallanNo, 9);
                                            }
                                            else
                                            {
                                                // Example for other deductor types: year 2011 passes
                                                // 5 to Right. Year 2008 passes 9 when IsUpdateF is 1
                                                // and 5 when it is not.
                                                if (Class_Util.ConvertDouble(financialyear) > 2009)
                                                {
                                                    PartyName = Right(TD.VoucherNo, 5);
                                                }
                                                else
                                                {
                                                    if (IsUpdateF == 1)
                                                    {
                                                        PartyName = Right(TD.VoucherNo, 9);
                                                    }
                                                    else
                                                    {
                                                        PartyName = Right(TD.VoucherNo, 5);
                                                    }
                                                }

                                            }
                                        }

                                    }
                                    else
                                    {
                                        // Every BookEntry other than the key 25167 string lands
                                        // here, the key 189 string included. The whole VoucherNo,
                                        // not a suffix, is written only when the certificate
                                        // parsed above is above 0.
                                        if (Check_Cert_No > 0)
                                        {
                                            PartyName = TD.VoucherNo;
                                        }
                                        else
                                        {
                                            PartyName = "";
                                        }
                                    }

                                    // After the counter reference column comes a pair of columns.
                                    // Their content depends on FormType, BookEntry and the year,
                                    // and in the else path below they are appended only under
                                    // further conditions.
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // updated process level

                                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                    {
                                        // With FormType equal to the key 182 string and a key
                                        // 25167 BookEntry, both columns of the pair take
                                        // Right(BranchCode, 7) from 2010 on. Up to 2009 the first
                                        // column is always empty and only the second carries the
                                        // BranchCode value.
                                        if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                        {
                                            if (Class_Util.ConvertDouble(financialyear) > 2009)
                                            {
                                                // If BranchCode is blank after 2009, the first column
                                                // is written empty; Form_Type is not reassigned.
                                                if (TD.BranchCode.Trim().Length > 0)
                                                {
                                                    // This is the only place in this path where both
                                                    // values are refreshed. When BranchCode is blank,
                                                    // the existing comment's Form_Type holdover means
                                                    // the second column repeats a value from an earlier
                                                    // record in this call.
                                                    PartyName = Right(TD.BranchCode, 7);
                                                    Form_Type = Right(TD.BranchCode, 7);
                                                }
                                                else
                                                {
                                                    PartyName = "";
                                                }
                                            }
                                            else
                                            {
                                                // Up to 2009 a blank BranchCode leaves Form_Type as
                                                // it was, so the second column may hold a value set
                                                // for an earlier party.
                                                if (TD.BranchCode.Trim().Length > 0)
                                                {
                                                    Form_Type = Right(TD.BranchCode, 7);
                                                }
                                                PartyName = "";
                                            }

                                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            Data.Append(Form_Type + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                        else
                                        {
                                            // BookEntry is not the key 25167 string here. Both
                                            // columns take Right(BranchCode, 7) when
                                            // BranchChallanNo is filled, without checking that
                                            // BranchCode is filled. Otherwise both columns are
                                            // empty and Form_Type is cleared for later records.
                                            if (TD.BranchChallanNo.Trim().Length > 0)
                                            {
                                                PartyName = Right(TD.BranchCode, 7);
                                                Form_Type = Right(TD.BranchCode, 7);
                                                // No Original Challan Serial Number
                                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                // No Original Book identification Number
                                                Data.Append(Form_Type + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            }
                                            else
                                            {
                                                PartyName = "";
                                                Form_Type = "";
                                                // No Original Challan Serial Number
                                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                                // No Original Book identification Number
                                                Data.Append(Form_Type + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // original others
                                        if (TD.BranchChallanNo.Trim().Length > 0)
                                        {
                                            // When BranchCode is blank, PartyName still holds the
                                            // counter reference value just written, and the two
                                            // Appends below repeat that value.
                                            if (TD.BranchCode.Trim().Length > 0)
                                            {
                                                PartyName = Right(TD.BranchCode, 7);
                                            }
                                            // No Original Challan Serial Number
                                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            // No Original Book identification Number
                                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        }
                                        else
                                        {
                                            // The BookEntry and year checks only prepare
                                            // PartyName. On this path nothing is appended until
                                            // the FormType check below.
                                            if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                            {
                                                if (Class_Util.ConvertDouble(financialyear) > 2009)
                                                {
                                                    if (TD.BranchCode.Trim().Length > 0)
                                                    {
                                                        PartyName = Right(TD.BranchCode, 7);
                                                    }
                                                    else
                                                    {
                                                        PartyName = "";
                                                    }
                                                }
                                                else
                                                {
                                                    PartyName = "";
                                                }
                                            }
                                            else
                                            {
                                                PartyName = "";
                                            }
                                        }
                                        // This is the else branch of an exact comparison with the
                                        // key 182 string. So the test passes only when FormType
                                        // matches after Trim and ToUpper but not as stored. When
                                        // it fails and BranchChallanNo was blank, no column of the
                                        // pair is written.
                                        if (c3874b8e0a785fea9c178c866d84267f3.FormType.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                        {
                                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                            {
                                                // A blank BranchCode leaves PartyName unchanged, so
                                                // the second column repeats the first.
                                                if (TD.BranchCode.Trim().Length > 0)
                                                {
                                                    PartyName = Right(TD.BranchCode, 7);
                                                }
                                                // No Original Book identification Number
                                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            }
                                            else
                                            {
                                                PartyName = "";
                                                // No Original Book identification Number
                                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            }
                                        }
                                    }

                                    // date of payment
                                    PartyName = TD.dateOfPayment.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                                    // The payment date is formatted with the key 3282 format, and
                                    // every occurrence of the key 34778 string is removed. The
                                    // same dateOfPayment text then fills the next column as well.
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    // update requires new date of transfer
                                    PartyName = TD.dateOfPayment.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // PartyName is cleared once and appended twice. It stays empty
                                    // into the section-code block below unless a branch there
                                    // assigns it.
                                    PartyName = "";
                                    // update requires new bsr code
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // update requires new challan serial number
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // update requires new tax deposited code
                                    // update requires new oltas minor head code
                                    if (Class_Util.ConvertDouble(financialyear) > 2012)
                                    {
                                        // From 2013 on the section-code column is always empty,
                                        // whatever the FormType or flag.
                                        PartyName = "";
                                    }
                                    else
                                    {
                                        if (Class_Util.ConvertDouble(financialyear) > 2009)
                                        {
                                            if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                            {
                                                // Only these eight DeductorType strings use
                                                // TD.TaxSection, falling back to the key 51830
                                                // string when it is blank. Any other deductor type
                                                // gets the key 51950 string.
                                                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176))
                                                {
                                                    if (TD.TaxSection.Trim() != "")
                                                    {
                                                        PartyName = TD.TaxSection;
                                                    }
                                                    else
                                                    {
                                                        PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830);
                                                    }
                                                }
                                                else
                                                {
                                                    PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51950);
                                                }

                                            }
                                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650))
                                            {
                                                // For the other form types the section text comes
                                                // from TaxSectionGrid, mapped through a Class_Util
                                                // helper chosen by FormType. A FormType that matches
                                                // none of the four leaves PartyName at the empty
                                                // value set before, so the column is written empty.
                                                PartyName = Class_Util.GetSectionText(TD.TaxSectionGrid.Trim());

                                            }
                                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657))
                                            {
                                                PartyName = Class_Util.GetSectionGrid27(TD.TaxSectionGrid.Trim());

                                            }
                                            else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                            {
                                                // This single column reads the inner-loop Chalan
                                                // row's TaxSectionText27EQ, while every other column
                                                // in the record reads TD.
                                                PartyName = Class_Util.GetSectionGrid27EQ(Chalan.TaxSectionText27EQ.Trim());

                                            }
                                        }
                                        else
                                        {
                                            // Up to 2009 the section code is written only for
                                            // records flagged with IsUpdateF 1, and every other
                                            // record gets an empty column. For the eight deductor
                                            // types it is always the key 51830 string, never
                                            // TD.TaxSection.
                                            if (IsUpdateF == 1)
                                            {
                                                if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                                {
                                                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176))
                                                    {
                                                        PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830);
                                                    }
                                                    else
                                                    {
                                                        PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51950);
                                                    }

                                                }
                                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650))
                                                {
                                                    PartyName = Class_Util.GetSectionText(TD.TaxSectionGrid.Trim());

                                                }
                                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657))
                                                {
                                                    PartyName = Class_Util.GetSectionGrid27(TD.TaxSectionGrid.Trim());

                                                }
                                                else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                                {
                                                    // Like the 2010 to 2012 branch, this reads Chalan
                                                    // rather than TD, here its TaxSectionGrid27EQ.
                                                    PartyName = Class_Util.GetSectionGrid27EQ(Chalan.TaxSectionGrid27EQ.Trim());

                                                }
                                            }
                                            else
                                                PartyName = "";
                                        }

                                    }

                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);


                                    // amount 5 nos
                                    if (IsUpdateF == 1)
                                    {
                                        // All five amounts use the key 35604 string as number
                                        // format. Without the update flag, five empty columns are
                                        // written instead, so the count stays five either way.
                                        PartyName = TD.RateAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        PartyName = TD.SurchargeAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        PartyName = TD.CessAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        PartyName = TD.InterestAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        PartyName = TD.Others.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        PartyName = "";
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }

                                    // TotalTaxAmt fills two consecutive columns with the same
                                    // formatted value.
                                    PartyName = TD.TotalTaxAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    PartyName = TD.TotalTaxAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    // These four values come from helpers keyed by TD.SerialNo.
                                    // They are computed here for the record, not read from TD.
                                    PartyName = gTotalAmountOfTax(TD.SerialNo).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    PartyName = gCalculateInt(TD.SerialNo).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    PartyName = fnGetSURCHARGE(TD.SerialNo).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    PartyName = fnGetlCESS(TD.SerialNo).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    // The same getRevisedDeducted call that helped decide
                                    // IsUpdateF is repeated here to write the amount itself.
                                    PartyName = getRevisedDeducted(TD.SerialNo).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    PartyName = TD.IntrestAmountofDeductee.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    // Only the key 34664 FormType writes OtherAmountofDeductee.
                                    // Every other form type writes the key 35604 string itself,
                                    // the same text used elsewhere as the number format.
                                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                    {
                                        PartyName = TD.OtherAmountofDeductee.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                    }
                                    else
                                    {
                                        PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                                    }
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    // After 2012 this column is empty. Before that, it is filled
                                    // only when IsUpdateF is 1 and BranchChallanNo has any
                                    // characters; Length is checked without Trim, so spaces count.
                                    // For the key 182 FormType from 2010 on, a key 25167 BookEntry
                                    // also empties it.
                                    if (Class_Util.ConvertDouble(financialyear) > 2012)
                                    {
                                        PartyName = "";
                                    }
                                    else
                                    {
                                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                        {
                                            if (Class_Util.ConvertDouble(financialyear) > 2009)
                                            {
                                                if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                                {
                                                    PartyName = "";
                                                }
                                                else
                                                {
                                                    if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                                    {
                                                        if (TD.OthChqno.Trim() == "")
                                                        {
                                                            // A blank OthChqno is replaced with the key 35064
                                                            // string. Otherwise OthChqno is written as stored.
                                                            PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                                        }
                                                        else
                                                            PartyName = TD.OthChqno;
                                                    }
                                                    else
                                                        PartyName = "";
                                                }
                                            }
                                            else
                                            {
                                                if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                                {
                                                    if (TD.OthChqno.Trim() == "")
                                                    {
                                                        PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                                    }
                                                    else
                                                        PartyName = TD.OthChqno;
                                                }
                                                else
                                                    PartyName = "";
                                            }
                                        }
                                        else
                                        {
                                            if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                            {
                                                if (TD.OthChqno.Trim() == "")
                                                {
                                                    PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                                }
                                                else
                                                    PartyName = TD.OthChqno;
                                            }
                                            else
                                                PartyName = "";
                                        }


                                    }
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);


                                    // BookEntry is written as stored, including the empty value
                                    // that the provisional receipt columns handled like the key
                                    // 189 string.
                                    Data.Append(TD.BookEntry + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    PartyName = "";
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);


                                    // Example: in 2012 a flagged record writes Latefee in the key
                                    // 35604 format and an unflagged one writes that format string
                                    // itself. In 2011 or earlier the column is empty.
                                    if (Class_Util.ConvertDouble(financialyear) > 2011)
                                    {

                                        if (IsUpdateF == 1)
                                        {
                                            PartyName = TD.Latefee.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                        }
                                        else
                                            PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);

                                    }
                                    else
                                        PartyName = "";

                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                                    // From 2013 on, MinorHead is written only for flagged records
                                    // whose BookEntry is not the key 25167 string. In every other
                                    // case the column is empty.
                                    if (Class_Util.ConvertDouble(financialyear) > 2012)
                                    {
                                        if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                        {
                                            PartyName = "";
                                        }
                                        else
                                        {
                                            if (IsUpdateF == 1)
                                            {
                                                PartyName = TD.MinorHead.ToString();
                                            }
                                            else
                                                PartyName = "";

                                        }
                                    }
                                    else
                                        PartyName = "";

                                    // The last column is followed by Environment.NewLine, which
                                    // ends the record.
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                                    // The detail lines for TD.SerialNo come directly after their
                                    // record, before the next party's record begins.
                                    Data.Append(GenerateDetailRecord(TD.SerialNo, financialyear));

                                }
                            }
                        }

                    }
                    else
                    {
                        // This block writes the same column sequence straight from TD, with no
                        // Chalan pass and no SerialNo check. The VNo guard still limits output to
                        // one record per party.
                        if (mp.taxdepno != VNo)
                        {
                            VNo = mp.taxdepno;
                            // The numbering is shared with the block above. Records from either
                            // block form a single ascending sequence.
                            c55d2e15c59b420199601615a9670e148++;
                            Data.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            string PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35599);
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            Data.Append(flRowBatch + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            Data.Append(TD.SerialNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // As above, the deductee count is taken for the party's taxdepno.
                            int TaxId = f_No_of_Deductees(mp.taxdepno);


                            Data.Append(TaxId + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            if (TD.TotalTaxAmt > 0)
                            {
                                PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189);
                            }
                            else
                            {
                                PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167);
                            }

                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // The flag is decided by the same rules as in the Chalan-guarded
                            // block. A value of 1 comes from a mapped deductee or from TD.IsUpdate
                            // being 1.
                            int IsUpdateF = 0;
                            // update

                            if (TD.InterestAmt > 0 || TD.Others > 0)
                            {
                                if (getRevisedDeducted(TD.SerialNo) > 0)
                                {
                                    if (GetMappedDeductee(TD.SerialNo))
                                    {
                                        Data.Append(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        IsUpdateF = 1;
                                    }
                                    else
                                    {
                                        Data.Append(TD.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        IsUpdateF = TD.IsUpdate;
                                    }
                                }
                                else
                                {

                                    if (Class_Util.ConvertDouble(financialyear) < 2013)
                                    {
                                        if (GetMappedDeductee(TD.SerialNo))
                                        {
                                            Data.Append(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            IsUpdateF = 1;
                                        }
                                        else
                                        {
                                            Data.Append(TD.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                            IsUpdateF = TD.IsUpdate;
                                        }
                                    }
                                    else
                                    {
                                        Data.Append(TD.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        IsUpdateF = TD.IsUpdate;
                                    }

                                }

                            }
                            else
                            {
                                if (Class_Util.ConvertDouble(financialyear) < 2013)
                                {
                                    if (GetMappedDeductee(TD.SerialNo))
                                    {
                                        Data.Append(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(41409) + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        IsUpdateF = 1;
                                    }
                                    else
                                    {
                                        Data.Append(TD.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        IsUpdateF = TD.IsUpdate;
                                    }
                                }
                                else
                                {
                                    Data.Append(TD.IsUpdate + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    IsUpdateF = TD.IsUpdate;
                                }


                            }
                            // Original (Updated)
                            Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // One column is appended whichever way FlagConsolidated is set. The
                            // first header entry must exist.
                            if (c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].FlagConsolidated)
                            {
                                Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            // Original Provisional Receipt Number
                            Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // The provisional receipt pair follows the same BookEntry and
                            // DeductorType rules as above.
                            if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) || TD.BookEntry == "")
                            {
                                if (TD.BranchChallanNo.Trim().Length > 0)
                                {
                                    PartyName = TD.LastVoucherNo;
                                }
                                else
                                {
                                    PartyName = "";
                                }
                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                Data.Append(TD.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                {
                                    Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    Data.Append(cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    if (TD.BranchChallanNo.Trim().Length > 0)
                                    {
                                        PartyName = TD.LastVoucherNo;
                                    }
                                    else
                                    {
                                        PartyName = "";
                                    }
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    Data.Append(TD.BranchChallanNo + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                            }

                            // Check_Cert_No again only serves the counter reference column for
                            // rows whose BookEntry is not the key 25167 string.
                            int Check_Cert_No = 0;
                            // Original_Certificate_No_of_Tax_Deducted
                            if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                            {

                                PartyName = "";
                                Check_Cert_No = 0;

                            }
                            else
                            {

                                // The certificate digits follow the same year and deductor-type
                                // split. The test is on VoucherNo, while the text comes from
                                // LastVoucherNo.
                                if (Class_Util.ConvertDouble(financialyear) < 2010)
                                {
                                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                    {
                                        if (TD.LastVoucherNo.Trim() == "")
                                        {
                                            PartyName = TD.LastVoucherNo.Trim();
                                            Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                        }
                                        else
                                        {
                                            PartyName = Right(TD.LastVoucherNo, 9);
                                            Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                        }
                                    }
                                    else
                                    {
                                        if (TD.VoucherNo.Trim().Length > 0)
                                        {
                                            PartyName = Right(TD.LastVoucherNo, 9);
                                            Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                        }
                                        else
                                        {
                                            PartyName = "";
                                        }
                                        Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                    }
                                }
                                else
                                {
                                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                    {
                                        if (TD.LastVoucherNo.Trim() == "")
                                        {
                                            PartyName = TD.LastVoucherNo.Trim();
                                            Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                        }
                                        else
                                        {
                                            PartyName = Right(TD.LastVoucherNo.Trim(), 9);
                                            Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                        }
                                    }
                                    else
                                    {
                                        if (TD.VoucherNo.Trim().Length > 0)
                                        {
                                            PartyName = Right(TD.LastVoucherNo, 5);
                                            Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                        }
                                        else
                                        {
                                            PartyName = "";
                                        }
                                        Check_Cert_No = Class_Util.ConvertInt(PartyName);
                                    }
                                }
                            }
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // Original Challan Counter Reference Number
                            if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                            {
                                // The counter reference rules match the block above, including the
                                // IsUpdateF split for years up to 2009.
                                if (TD.VoucherNo == "")
                                {
                                    if (TD.BranchChallanNo == "")
                                    {
                                        PartyName = "";
                                    }
                                    else
                                    {
                                        PartyName = Right(TD.BranchChallanNo, 9);
                                    }
                                }
                                else
                                {
                                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))
                                    {
                                        PartyName = Right(TD.BranchChallanNo, 9);
                                    }
                                    else
                                    {
                                        if (Class_Util.ConvertDouble(financialyear) > 2009)
                                        {
                                            PartyName = Right(TD.VoucherNo, 5);
                                        }
                                        else
                                        {
                                            if (IsUpdateF == 1)
                                            {
                                                PartyName = Right(TD.VoucherNo, 9);
                                            }
                                            else
                                            {
                                                PartyName = Right(TD.VoucherNo, 5);
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // With the key 189 BookEntry, Check_Cert_No is 0, so this column
                                // is empty.
                                if (Check_Cert_No > 0)
                                {
                                    PartyName = TD.VoucherNo;
                                }
                                else
                                {
                                    PartyName = "";
                                }
                            }

                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // updated process level

                            if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                            {
                                // Form_Type here is the same variable used by the other block, so
                                // a blank BranchCode can repeat a value from any earlier record in
                                // the call.
                                if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                {
                                    if (Class_Util.ConvertDouble(financialyear) > 2009)
                                    {
                                        if (TD.BranchCode.Trim().Length > 0)
                                        {
                                            PartyName = Right(TD.BranchCode, 7);
                                            Form_Type = Right(TD.BranchCode, 7);
                                        }
                                        else
                                        {
                                            PartyName = "";
                                        }
                                    }
                                    else
                                    {
                                        if (TD.BranchCode.Trim().Length > 0)
                                        {
                                            Form_Type = Right(TD.BranchCode, 7);
                                        }
                                        PartyName = "";
                                    }

                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    Data.Append(Form_Type + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    if (TD.BranchChallanNo.Trim().Length > 0)
                                    {
                                        PartyName = Right(TD.BranchCode, 7);
                                        Form_Type = Right(TD.BranchCode, 7);
                                        // No Original Challan Serial Number
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        // No Original Book identification Number
                                        Data.Append(Form_Type + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        PartyName = "";
                                        Form_Type = "";
                                        // No Original Challan Serial Number
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                        // No Original Book identification Number
                                        Data.Append(Form_Type + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                }
                            }
                            else
                            {
                                // original others
                                if (TD.BranchChallanNo.Trim().Length > 0)
                                {
                                    // A blank BranchCode repeats the counter reference value in
                                    // both columns, as in the block above.
                                    if (TD.BranchCode.Trim().Length > 0)
                                    {
                                        PartyName = Right(TD.BranchCode, 7);
                                    }
                                    // No Original Challan Serial Number
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    // No Original Book identification Number
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                }
                                else
                                {
                                    if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                    {
                                        if (Class_Util.ConvertDouble(financialyear) > 2009)
                                        {
                                            if (TD.BranchCode.Trim().Length > 0)
                                            {
                                                PartyName = Right(TD.BranchCode, 7);
                                            }
                                            else
                                            {
                                                PartyName = "";
                                            }
                                        }
                                        else
                                        {
                                            PartyName = "";
                                        }
                                    }
                                    else
                                    {
                                        PartyName = "";
                                    }
                                }
                                // Passes only when FormType matches the key 182 string after Trim
                                // and ToUpper but not exactly.
                                if (c3874b8e0a785fea9c178c866d84267f3.FormType.Trim().ToUpper() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                {
                                    Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                    {
                                        if (TD.BranchCode.Trim().Length > 0)
                                        {
                                            // In this block the whole BranchCode is written, not
                                            // the result of Right with 7.
                                            PartyName = TD.BranchCode;
                                        }
                                        // No Original Book identification Number
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                    else
                                    {
                                        PartyName = "";
                                        // No Original Book identification Number
                                        Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                    }
                                }
                            }

                            // date of payment
                            PartyName = TD.dateOfPayment.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                            // Both date columns again use dateOfPayment with the key 3282 format,
                            // minus every key 34778 string.
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // update requires new date of transfer
                            PartyName = TD.dateOfPayment.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)).Replace(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34778), "");
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            PartyName = "";
                            // update requires new bsr code
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // update requires new challan serial number
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            // update requires new tax deposited code
                            // update requires new oltas minor head code
                            if (Class_Util.ConvertDouble(financialyear) > 2012)
                            {
                                // After 2012 the section column is empty, as in the other block.
                                PartyName = "";
                            }
                            else
                            {
                                if (Class_Util.ConvertDouble(financialyear) > 2009)
                                {
                                    if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                    {
                                        // Same eight DeductorType strings. A blank TaxSection
                                        // falls back to the key 51830 string, and other deductor
                                        // types get the key 51950 string.
                                        if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176))
                                        {
                                            if (TD.TaxSection.Trim() != "")
                                            {
                                                PartyName = TD.TaxSection;
                                            }
                                            else
                                            {
                                                PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830);
                                            }
                                        }
                                        else
                                        {
                                            PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51950);
                                        }

                                    }
                                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650))
                                    {
                                        PartyName = Class_Util.GetSectionText(TD.TaxSectionGrid.Trim());

                                    }
                                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657))
                                    {
                                        PartyName = Class_Util.GetSectionGrid27(TD.TaxSectionGrid.Trim());

                                    }
                                    else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                    {
                                        // This block reads TD.TaxSectionGrid27EQ, while the
                                        // Chalan-guarded block reads the Chalan row's
                                        // TaxSectionText27EQ.
                                        PartyName = Class_Util.GetSectionGrid27EQ(TD.TaxSectionGrid27EQ.Trim());

                                    }
                                }
                                else
                                {
                                    // Up to 2009 only flagged records get a section code. For the
                                    // eight deductor types it is the key 51830 string, not
                                    // TaxSection.
                                    if (IsUpdateF == 1)
                                    {
                                        if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                        {
                                            if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170) || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176))
                                            {
                                                PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830);
                                            }
                                            else
                                            {
                                                PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51950);
                                            }

                                        }
                                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650))
                                        {
                                            PartyName = Class_Util.GetSectionText(TD.TaxSectionGrid.Trim());

                                        }
                                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657))
                                        {
                                            PartyName = Class_Util.GetSectionGrid27(TD.TaxSectionGrid.Trim());

                                        }
                                        else if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
                                        {
                                            // Reads TD rather than a Chalan row, as there is no
                                            // inner pass in this block.
                                            PartyName = Class_Util.GetSectionGrid27EQ(TD.TaxSectionGrid27EQ.Trim());

                                        }
                                    }
                                    else
                                        PartyName = "";
                                }

                            }

                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);


                            // amount 5 nos
                            if (IsUpdateF == 1)
                            {
                                // The five amounts are written only for flagged records. Otherwise
                                // five empty columns are written, keeping the count the same.
                                PartyName = TD.RateAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                PartyName = TD.SurchargeAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                PartyName = TD.CessAmount.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                PartyName = TD.InterestAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                PartyName = TD.Others.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }
                            else
                            {
                                PartyName = "";
                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                                Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            }

                            PartyName = TD.TotalTaxAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            PartyName = TD.TotalTaxAmt.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // Computed amounts are keyed by TD.SerialNo. getRevisedDeducted is
                            // called again below for the written value.
                            PartyName = gTotalAmountOfTax(TD.SerialNo).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            PartyName = gCalculateInt(TD.SerialNo).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            PartyName = fnGetSURCHARGE(TD.SerialNo).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);
                            PartyName = fnGetlCESS(TD.SerialNo).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            PartyName = getRevisedDeducted(TD.SerialNo).ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            PartyName = TD.IntrestAmountofDeductee.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // This block always writes the key 35604 string here and has no
                            // FormType check for OtherAmountofDeductee.
                            PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // Same rule as above: empty after 2012. Otherwise OthChqno, or the key
                            // 35064 string when it is blank, is written only for flagged records
                            // with a non-empty BranchChallanNo.
                            if (Class_Util.ConvertDouble(financialyear) > 2012)
                            {
                                PartyName = "";
                            }
                            else
                            {
                                if (c3874b8e0a785fea9c178c866d84267f3.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                                {
                                    if (Class_Util.ConvertDouble(financialyear) > 2009)
                                    {
                                        if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                        {
                                            PartyName = "";
                                        }
                                        else
                                        {
                                            if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                            {
                                                if (TD.OthChqno.Trim() == "")
                                                {
                                                    PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                                }
                                                else
                                                    PartyName = TD.OthChqno;
                                            }
                                            else
                                                PartyName = "";
                                        }
                                    }
                                    else
                                    {
                                        if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                        {
                                            if (TD.OthChqno.Trim() == "")
                                            {
                                                PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                            }
                                            else
                                                PartyName = TD.OthChqno;
                                        }
                                        else
                                            PartyName = "";
                                    }
                                }
                                else
                                {
                                    if (IsUpdateF == 1 && TD.BranchChallanNo.Length > 0)
                                    {
                                        if (TD.OthChqno.Trim() == "")
                                        {
                                            PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35064);
                                        }
                                        else
                                            PartyName = TD.OthChqno;
                                    }
                                    else
                                        PartyName = "";
                                }


                            }
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);


                            // BookEntry is written untouched, followed by one always-empty column.
                            Data.Append(TD.BookEntry + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            PartyName = "";
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);


                            // Latefee is written only after 2011 for flagged records. Unflagged
                            // records after 2011 get the key 35604 string, and earlier years get
                            // an empty column.
                            if (Class_Util.ConvertDouble(financialyear) > 2011)
                            {

                                if (IsUpdateF == 1)
                                {
                                    PartyName = TD.Latefee.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604));
                                }
                                else
                                    PartyName = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);

                            }
                            else
                                PartyName = "";

                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e);

                            // MinorHead appears only from 2013 on, for flagged records whose
                            // BookEntry is not the key 25167 string.
                            if (Class_Util.ConvertDouble(financialyear) > 2012)
                            {
                                if (TD.BookEntry == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(25167))
                                {
                                    PartyName = "";
                                }
                                else
                                {
                                    if (IsUpdateF == 1)
                                    {
                                        PartyName = TD.MinorHead.ToString();
                                    }
                                    else
                                        PartyName = "";

                                }
                            }
                            else
                                PartyName = "";

                            // The newline closes this block's record, as in the other block.
                            Data.Append(PartyName + cb9f6ffe0182e5d28bebc9f407f189a9e + Environment.NewLine);
                            // The detail lines for the same SerialNo follow their record directly.
                            Data.Append(GenerateDetailRecord(TD.SerialNo, financialyear));

                        }
                    }
                }
            }

            // Returns everything built for all parties. It is an empty string when no record was
            // produced, and the counter field keeps its incremented value after return.
            return Data.ToString();
        }
    }
}
