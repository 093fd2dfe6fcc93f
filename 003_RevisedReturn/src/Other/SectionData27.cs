using System;
using System.Collections.Generic;


namespace RevisedReturn.Other
{
    /// <summary>
    /// Holds no state; nothing is cached, so each call rereads strFinYear and returns a new list.
    /// </summary>
    public static class SectionData27
    {

        /// <summary>
        /// Worked counts: strFinYear of 2013 or below gives 10 entries, 2014 gives 11, 2015 gives
        /// 12, 2016 to 2018 give 13, 2019 gives 18 and 2020 or above gives 20; because the
        /// comparison is on a double, a value such as 2014.5 already takes the first branch.
        /// </summary>
        public static List<cls_section> GetSectionData27()
        {
            List<cls_section> Section27Data = new List<cls_section>();

            // Strictly greater than 2014, so 2015 and later land here; this block is the next
            // block's eleven entries plus one more at its end.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) > 2014)
            {
                // Every base block opens with this entry whose code is empty, and all later
                // additions are appended, so it is always first in the returned list.
                Section27Data.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51740), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51747)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51756), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51763)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51772), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51779)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51788), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51247)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51724), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51731)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51901), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51908)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51844), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51851)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51862), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51869)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51809), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51009)));
                // This entry is the only difference between the above-2014 block and the
                // above-2013 block.
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51837), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51022)));
            }
            else if (Convert.ToDouble(A.GlobalData.Data.strFinYear) > 2013)
            {
                // Reached only for a value above 2013 and not above 2014; it holds the else
                // block's ten entries plus one.
                Section27Data.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51740), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51747)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51756), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51763)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51772), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51779)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51788), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51247)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51724), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51731)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51901), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51908)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51844), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51851)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51862), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51869)));
                // Last entry of this block; its second argument is not part of
                // GetSectionDataList27.
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51809), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51009)));
            }
            else
            {
                // Fallback for any value of 2013 or below, including zero or negative values; it
                // holds the ten entries shared by all three blocks.
                Section27Data.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51740), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51747)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51756), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51763)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51772), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51779)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51788), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51247)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51724), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51731)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51901), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51908)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51844), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51851)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51862), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51869)));
            }


            // The later thresholds use >= and are checked one after another without else, so a
            // value passing a later check also receives every earlier addition, in ascending order
            // of threshold.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
            {
                // Single entry appended for 2016 and later, after whichever base block ran.
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51880), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51073)));
            }

            // Adds five entries; only the first entry's second argument also appears in
            // GetSectionDataList27.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2019)
            {
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51529), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50931)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51536), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51543)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51561), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51568)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51585), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51592)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51609), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51616)));
            }
            // From 2020 on, two more entries go at the very end, after the 2016 and 2019
            // additions.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2020)
            {
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(106712), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51230)));
                Section27Data.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51788), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51247)));
            }
            return Section27Data;
        }

        /// <summary>
        /// Unlike GetSectionData27, this list has no step at 2014 or 2020: it always starts with
        /// the nine strings used as second arguments of the non-empty entries shared by all base
        /// blocks, in the same order.
        /// </summary>
        public static List<string> GetSectionDataList27()
        {
            List<string> section27 = new List<string>();
            section27.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894));
            section27.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51747));
            section27.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51763));
            section27.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51779));
            section27.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51247));
            section27.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51731));
            section27.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51908));
            section27.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51851));
            section27.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51869));

            // Adds the second argument of the 2016 entry in GetSectionData27.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
            {
                section27.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51073));
            }
            // Only the first of the five 2019 entries is mirrored here, so this list is not a full
            // projection of GetSectionData27.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2019)
            {
                section27.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50931));
            }

            // Returns 9 strings below 2016, 10 from 2016 to 2018, and 11 from 2019 on.
            return section27;
        }
    }
}
