/*
 * Produces cls_section entries for a second, separate list chosen by the same numeric strFinYear
 * that SectionData27 reads, plus a fixed three-string list that ignores it. GetSectionData27EQ has
 * two full branches that each build and return their own list, with an extra group nested inside
 * the newer branch, so the result grows from 12 to 15 to 19 entries as the value crosses 2016 and
 * 2020. In every case the first entry has an empty code, and the older set is a prefix of the
 * newer one.
 */
using System;
using System.Collections.Generic;


namespace RevisedReturn.Other
{
    /// <summary>
    /// Holds no state; each call reads A.GlobalData.Data.strFinYear afresh, so a changed value
    /// shows up on the next call.
    /// </summary>
    public static class SectionData27EQ
    {

        public static List<cls_section> GetSectionData27EQ()
        {
            List<cls_section> Section27EQData = new List<cls_section>();
            // Uses >= 2016, so 2016 itself takes this branch; everything lower, including
            // fractional values below 2016, takes the else branch.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
            {
                // The first twelve entries here are identical, in order, to the whole else branch,
                // so indexes 0 to 11 hold the same pair in either range.
                Section27EQData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(157869)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4197), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(157960)));
                // In every non-empty entry of this method the code and the name come from calls
                // with different arguments.
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51209), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158047)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158170)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158297)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4203), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158322)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158359)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158394)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51212), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158449)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4194), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158488)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4182), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158573)));
                // These three entries, at indexes 12 to 14, exist only for 2016 and later.
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158684)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4185), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158894)));
                // The argument 189 here is also used for both code and name of the second entry in
                // BookEntryCodeData.
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(159078)));
                // Nested inside the 2016 branch, so the 2020 entries can't appear without the 2016
                // ones before them.
                if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2020)
                {
                    // Appended after index 14, filling indexes 15 to 18.
                    Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51215), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(159278)));
                    Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4188), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(159359)));
                    Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4200), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(159501)));
                    Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51218), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(159602)));
                }
                // Both branches return, so nothing after the if-else runs; any new rule for
                // strFinYear has to go inside a branch.
                return Section27EQData;
            }
            else
            {
                // Value below 2016: the twelve-entry set, again led by the entry whose code is
                // empty.
                Section27EQData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(157869)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4197), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(157960)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51209), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158047)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158170)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158297)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4203), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158322)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158359)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158394)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51212), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158449)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4194), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158488)));
                Section27EQData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4182), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158573)));
                return Section27EQData;
            }
        }

        /// <summary>
        /// Returns a new three-string list whatever strFinYear holds; none of its three arguments
        /// is used in GetSectionData27EQ, so it is not derived from that list.
        /// </summary>
        public static List<string> GetSectionDataList27EQ()
        {
            List<string> section27EQ = new List<string>();
            // Order is fixed by these three Add calls, and callers see it unchanged.
            section27EQ.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51919));
            section27EQ.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51939));
            section27EQ.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51928));
            return section27EQ;
        }
    }
}
