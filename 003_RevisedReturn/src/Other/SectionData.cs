/*
 * Builds ordered lists whose contents depend on the numeric value of A.GlobalData.Data.strFinYear
 * and, in GetSectionDataMatched, also on A.GlobalData.Data.FormType. GetSectionData,
 * GetSectionData27 and GetSectionDataMatched return cls_section pairs. Every non-empty list they
 * return opens with a pair whose first value is the empty string, followed by pairs appended in a
 * fixed order. GetSectionDataList27 and GetSectionDataList return bare strings that reappear as
 * second values of those pairs. The methods share no fields and do not call one another, so they
 * can be called in any order. Year checks mostly append entries at the end; in GetSectionData,
 * crossing a threshold can instead switch to a differently ordered block.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RevisedReturn.Other
{
    /// <summary>
    /// Builds the deduction-section pick lists from resource strings. Each call returns a new list,
    /// so callers may change the result without affecting later calls. All year checks read
    /// A.GlobalData.Data.strFinYear afresh on each call, so a list built before the year changes
    /// goes stale.
    /// </summary>
    public static class SectionData
    {
        /// <summary>
        /// Picks one of four blocks by year, using strict comparisons, and then appends one shared
        /// tail. Worked counts: 2012 gives 15 entries, 2013 gives 17 and 2014 gives 19. 2015 gives
        /// 21, and 2016 gives 22 because only the tail applies. 2017 gives 23, since the strict
        /// check adds the 63849 entry. 2019 gives 24 and 2020 gives 30, because the six-pair block
        /// replaces the single 51710 pair and the 51633 pair is added. 2021 gives 31. Each block
        /// lists entries in its own order, so the position of a given entry changes between years.
        /// </summary>
        public static List<cls_section> GetSectionData()
        {
            // Nothing is added before the year test, so index 0 always holds the blank-first pair
            // that each branch adds first.
            List<cls_section> lstSectionData = new List<cls_section>();
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) > 2014)
            {
                // This pair passes an empty first value and the 103150 string as the second value.
                // Every block in this method starts with the same pair, so callers see a leading
                // placeholder whatever the year.
                lstSectionData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                // This test decides what follows the leading pair. For 2020 and later, six pairs
                // come next, and a seventh comes from 2021. For 2015 to 2019, only the single
                // 51710 pair comes next. Moving this threshold changes the order and the count of
                // everything after index 0.
                if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2020)
                {
                    // These six pairs each use distinct first and second values. They are appended
                    // in this order, and ahead of the shared nine pairs below, so from 2020 the
                    // shared pairs start at index 7 instead of index 2.
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51515), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51086)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51522), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51110)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51536), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51543)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51554), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50940)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51561), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51568)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51585), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51592)));
                    // Nested inside the 2020 test, so 2021 and later add one pair directly after
                    // the six above. A year of 2020 stops at six and puts the shared pairs at
                    // index 7; 2021 puts them at index 8.
                    if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2021)
                    {
                        lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51887), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50949)));
                    }
                }
                else
                {
                    // Only years 2015 to 2019 reach this else. The 51710 pair is therefore second
                    // in those years, while the blocks for 2014 and earlier place it near the end,
                    // and years from 2020 do not include it at all.
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51710), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51134)));
                }
                // These nine pairs are appended for every year above 2014, whichever way the 2020
                // test went. The first two pass the same string as both values, while the other
                // seven pair different strings.
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51508), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50913)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51640), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50857)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51795), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51143)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51802), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51154)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51647), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51167)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51654), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50866)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51661), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51191)));
                // This test is strict, so 2016 itself does not get the 63849 pair; 2017 is the
                // first year that does. The tail check at the end of the method uses >= 2016, so a
                // 2016 return has the tail pair but not this one.
                if (Convert.ToDouble(A.GlobalData.Data.strFinYear) > 2016)
                {
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(63849), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50978)));
                }
                // Inclusive test: 2019 and later add this pair here, before the ten pairs below.
                // The other methods add the same 51529 pair after the 51880 pair, but here it
                // precedes it, because the 51880 pair is appended only after this whole branch.
                if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2019)
                {
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51529), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50931)));
                }

                // Repeats the 2020 threshold used at the top of the branch. Because it runs at
                // this point, the 51633 pair lands after the 63849 and 51529 pairs and not beside
                // the six pairs added near the top.
                if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2020)
                {
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51633), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50989)));
                }
                // These ten pairs close the branch for every year above 2014. Worked count for
                // 2015: one leading pair, one 51710 pair, nine shared pairs and these ten give 21
                // entries before the tail check, which adds nothing for 2015.
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51668), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50922)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51675), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50884)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51682), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50895)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51689), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50904)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51696), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50969)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51717), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50998)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51809), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51009)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51816), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50958)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51830), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50848)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51837), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51022)));
            }
            else if (Convert.ToDouble(A.GlobalData.Data.strFinYear) > 2013)
            {
                // Reached only when the year is above 2013 but not above 2014, which for whole
                // years means 2014. This block has 19 entries. It holds the same pairs as the 2013
                // block plus the 51809 and 51816 pairs, and the 51802 pair stays last.
                lstSectionData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51508), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50913)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51640), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50857)));
                // Within this block, the 51795 and 51647 pairs sit between the 51640 and 51654
                // pairs. The block for years up to 2012 omits both.
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51795), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51143)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51647), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51167)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51654), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50866)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51661), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51191)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51668), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50922)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51675), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50884)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51682), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50895)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51689), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50904)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51696), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50969)));
                // In this block, the 51710 pair follows the 51696 pair near the end. The branch
                // for 2015 to 2019 moves it to second place, so index-based lookups see different
                // positions across years.
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51710), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51134)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51717), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50998)));
                // These two pairs first appear in the 2014 block. They also occur in the branch
                // above 2014, where the 51809 pair sits among the final ten pairs.
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51809), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51009)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51816), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50958)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51802), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51154)));
            }
            else if (Convert.ToDouble(A.GlobalData.Data.strFinYear) > 2012)
            {
                // Reached for whole years of 2013 only, since 2014 and later are caught by the
                // tests above. It produces 17 entries and matches the 2014 block without the 51809
                // and 51816 pairs.
                lstSectionData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51508), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50913)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51640), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50857)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51795), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51143)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51647), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51167)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51654), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50866)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51661), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51191)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51668), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50922)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51675), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50884)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51682), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50895)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51689), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50904)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51696), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50969)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51710), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51134)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51717), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50998)));
                // The 51802 pair is last here, while the branch above 2014 places it directly
                // after the 51795 pair. The tail check below never adds anything for this block,
                // because 2013 is below 2016.
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51802), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51154)));
            }

            else
            {
                lstSectionData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51508), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50913)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51640), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50857)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51654), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50866)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51661), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51191)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51668), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50922)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51675), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50884)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51682), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50895)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51689), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50904)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51696), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50969)));
                // Only the block for years up to 2012 includes the 51703 pair. Its second value,
                // 51200, is also the one GetSectionDataList carries.
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51703), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51200)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51710), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51134)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51717), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50998)));
            }

            // Runs after whichever block was chosen, so it only ever adds to the branch above
            // 2014. The inclusive test puts the 51880 pair at the very end from 2016 on. For
            // example, 2016 gives the 21 entries of that branch plus this pair, which is 22 in
            // total.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
            {
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51880), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51073)));
            }
            // The returned list has at least the leading blank-first pair, because every block
            // adds it.
            return lstSectionData;
        }

        /// <summary>
        /// Builds a fixed list with no FormType or early-year branching: the leading pair, eleven
        /// pairs, then up to two year-gated pairs. Worked counts: 2015 gives 12 entries, 2016 to
        /// 2018 give 13, and 2019 or later gives 14. Except for its 51809 and 51823 pairs, it holds
        /// the same pairs in the same order as the 34657 branch of GetSectionDataMatched.
        /// </summary>
        public static List<cls_section> GetSectionData27()
        {
            List<cls_section> lstSectionData = new List<cls_section>();

            // Same blank-first leading pair as in the other cls_section builders, so index 0 is
            // the placeholder here too.
            lstSectionData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
            // The 51894 string is passed as both values. In GetSectionDataList27 it is also the
            // first string, which keeps that list's order aligned with the second values here.
            lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894)));
            lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51740), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51747)));
            lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51756), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51763)));
            lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51772), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51779)));
            lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51788), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51247)));
            lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51724), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51731)));
            lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51901), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51908)));
            lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51844), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51851)));
            lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51862), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51869)));
            // These two pairs are not in the 34657 branch of GetSectionDataMatched, nor in
            // GetSectionDataList27. The 51809 pair also appears in GetSectionData for years above
            // 2013. The 51823 pair shares its second value, 50848, with the 51830 pair used in
            // GetSectionData from 2015.
            lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51809), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51009)));
            lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51823), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50848)));

            // Inclusive thresholds, the same ones the other methods use for these two pairs. For
            // 2016 to 2018 only the 51880 pair is added; from 2019 both are added, with the 51880
            // pair first.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
            {
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51880), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51073)));
            }
            // Adds the 51529 pair after the 51880 pair. This order matches GetSectionDataMatched
            // and the string lists, but not GetSectionData, where the 51529 pair comes earlier.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2019)
            {
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51529), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50931)));
            }
            // Never empty: the leading pair and the eleven fixed pairs are added whatever the
            // year.
            return lstSectionData;
        }

        /// <summary>
        /// Branches on FormType first and on the year second. Each of the three FormType branches
        /// builds its own list. When FormType equals none of the three compared values, no branch
        /// runs and the method returns an empty list, without even the leading placeholder. Callers
        /// that read index 0 must therefore handle a count of zero.
        /// </summary>
        public static List<cls_section> GetSectionDataMatched()
        {
            List<cls_section> lstSectionData = new List<cls_section>();
            // FormType is compared with the string for 34650. The branch chosen here uses the same
            // pairs as GetSectionData's blocks for 2013 and for years up to 2012, but it has no
            // separate list for later years.
            if (A.GlobalData.Data.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34650))
            {
                // A single test covers every year from 2013 on. Later years therefore keep this
                // 2013-style list plus the tail pairs, rather than the larger blocks
                // GetSectionData builds for 2014 and 2015 onward.
                if (Convert.ToDouble(A.GlobalData.Data.strFinYear) > 2012)
                {
                    // Sixteen pairs, counting the leading one. They match GetSectionData's 2013
                    // block in the same order, except that the 51802 pair is not included.
                    lstSectionData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51508), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50913)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51640), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50857)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51795), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51143)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51647), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51167)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51654), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50866)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51661), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51191)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51668), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50922)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51675), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50884)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51682), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50895)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51689), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50904)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51696), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50969)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51710), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51134)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51717), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50998)));
                    // Tail added only within this branch. Worked counts: 2013 to 2015 give 16
                    // entries, 2016 to 2018 give 17, and 2019 or later gives 18, with the 51880
                    // pair before the 51529 pair.
                    if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
                    {
                        lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51880), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51073)));
                    }
                    if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2019)
                    {
                        lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51529), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50931)));
                    }
                }
                else
                {
                    // Handles 2012 and earlier for this FormType, including a null year that
                    // converts to 0. Its fifteen pairs match GetSectionData's final else block in
                    // the same order.
                    lstSectionData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50841)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50877)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51508), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50913)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51640), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50857)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51654), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50866)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51661), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51191)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51668), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50922)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51675), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50884)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51682), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50895)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51689), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50904)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51696), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50969)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51703), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51200)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51710), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51134)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51717), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50998)));
                    if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
                    {
                        lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51880), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51073)));
                    }
                    if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2019)
                    {
                        lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51529), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50931)));
                    }
                }
            }
            else if (A.GlobalData.Data.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34657))
            {
                // Chosen when FormType equals the string for 34657. It uses the leading pair and
                // nine fixed pairs, the same as GetSectionData27 without its 51809 and 51823
                // pairs. There is no early-year split, so any year gives at least these ten
                // entries.
                lstSectionData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51740), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51747)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51756), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51763)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51772), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51779)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51788), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51247)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51724), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51731)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51901), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51908)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51844), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51851)));
                lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51862), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51869)));
                // Worked counts for this branch: before 2016 it has 10 entries, 2016 to 2018 give
                // 11, and 2019 or later gives 12. The second values of entries 1 onward match
                // GetSectionDataList27 string for string, so index i there corresponds to index
                // i+1 here.
                if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
                {
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51880), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51073)));
                }
                if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2019)
                {
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51529), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50931)));
                }
            }
            else if (A.GlobalData.Data.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(34664))
            {
                // Chosen when FormType equals the string for 34664, and split at 2016 inclusive,
                // unlike the strict 2014, 2013 and 2012 tests in GetSectionData. 2016 and later
                // give 15 entries; earlier years, including a null year that converts to 0, give
                // 12.
                if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
                {
                    //from 2016
                    lstSectionData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                    // The pairs in this branch use first and second values that no other list in
                    // this class uses. The two lists below share their first eleven pairs in the
                    // same order, so the index of each of those pairs does not depend on the year.
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(157869)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4197), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(157960)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51209), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158047)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158170)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158297)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4203), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158322)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158359)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158394)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51212), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158449)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4194), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158488)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4182), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158573)));
                    // From this pair on, the entries appear only in the 2016-and-later list.
                    // Together with the two pairs that follow, they account for the difference
                    // between 15 and 12 entries.
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4179), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158684)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4185), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158894)));

                    // Last pair of the 2016-and-later list. No later year check in this branch
                    // appends anything after it.
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(159078)));
                }
                else
                {
                    // The list before 2016 is the leading pair plus the first eleven pairs of the
                    // 2016 list, without the final three. This branch does not add the 51880 or
                    // 51529 pairs used elsewhere.
                    lstSectionData.Add(new cls_section("", A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103150)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4161), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(157869)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4197), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(157960)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51209), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158047)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4167), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158170)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4170), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158297)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4203), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158322)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4173), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158359)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4176), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158394)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51212), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158449)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4194), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158488)));
                    lstSectionData.Add(new cls_section(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4182), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(158573)));
                }
            }
            // Returns an empty list when FormType matched no branch; otherwise the first element
            // is the blank-first pair.
            return lstSectionData;
        }

        /// <summary>
        /// Returns plain strings, not pairs: the second values of the 34657 branch of
        /// GetSectionDataMatched in the same order, without the leading placeholder. Nothing ties
        /// the two lists together, so a change to either one leaves the other as it was. Worked
        /// counts: 9 strings before 2016, 10 from 2016 to 2018, and 11 from 2019.
        /// </summary>
        public static List<string> GetSectionDataList27()
        {
            List<string> lstSectionData = new List<string>();

            // Unlike the cls_section lists, there is no leading empty entry, so index 0 here is
            // the 51894 string.
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51894));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51747));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51763));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51779));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51247));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51731));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51908));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51851));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51869));
            // The same inclusive thresholds as the matching pairs elsewhere, appended in the same
            // order: the 51073 string, then the 50931 string.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
            {
                lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51073));
            }
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2019)
            {
                lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50931));
            }
            // Never empty: the nine fixed strings are added whatever the year.
            return lstSectionData;
        }
        /// <summary>
        /// Returns plain strings built from two fixed blocks plus the usual two year-gated strings.
        /// The first block follows the second values of GetSectionData's block for years up to
        /// 2012, from the 51508 pair onward. The second block takes second values from
        /// GetSectionData27. Worked counts: 19 strings before 2016, 20 from 2016 to 2018, and 21
        /// from 2019. Nothing here depends on FormType.
        /// </summary>
        public static List<string> GetSectionDataList()
        {
            List<string> lstSectionData = new List<string>();

            // The first block does not include the 50841 and 50877 strings, which GetSectionData
            // passes as both values of a pair.
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50913));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50857));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51200));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50866));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51191));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50922));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50884));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50895));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50904));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50969));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51200));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51134));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50998));

            // Second block: second values from GetSectionData27, but in a different order from
            // GetSectionDataList27, since the 51731 string comes first here. It omits the 51894,
            // 51908, 51851 and 51869 strings.
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51731));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51747));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51763));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51779));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51247));
            lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51200));

            // Appended after both blocks, in the order used by the other lists: the 51073 string
            // from 2016, then the 50931 string from 2019.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
            {
                lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(51073));
            }
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2019)
            {
                lstSectionData.Add(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(50931));
            }

            // The returned list always holds at least the nineteen fixed strings, so callers can
            // rely on it being non-empty.
            return lstSectionData;
        }

      

    }

}
