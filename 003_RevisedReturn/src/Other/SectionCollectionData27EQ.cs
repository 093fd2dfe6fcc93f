/*
 * Supplies the 27EQ section choices, picking one of two fixed sets by the numeric year in
 * A.GlobalData.Data.strFinYear. GetSectionCollectionData27EQ returns code-and-description pairs,
 * and GetSectionCollectionDataList27EQ returns only the codes, in the same order as the coded
 * pairs. Both methods use the same year test, so a section added, removed or moved in one must be
 * changed in the other. Each call builds new lists, so callers may change what they receive
 * without affecting later calls.
 */
using System;
using System.Collections.Generic;

namespace RevisedReturn.Other
{
    public static class SectionCollectionData27EQ
    {
        /// <summary>
        /// From 2016 on this yields 16 entries: a leading entry with an empty code, 13 coded
        /// sections and two empty pairs. Before 2016 it yields 13 entries: the leading entry, the
        /// first 11 coded sections and one empty pair.
        /// </summary>
        public static List<cls_section> GetSectionCollectionData27EQ()
        {
            List<cls_section> List = new List<cls_section>();





            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
            {
                List.Add(new cls_section("", "Substantial gift 80G(c) etc.whose 10 EE claimed (Annex-B)"));   // 103150
                List.Add(new cls_section("80GGA", "Donations for scientific research or rural development - (Annex-B)(S.no 2.1 of Annex-B)"));   // 162202
                List.Add(new cls_section("80GGB", "Contribution by companies to political parties - (Annex-B)(S.No 2.2 of Annex-B)"));   // 162287
                List.Add(new cls_section("80GGC", "Contribution to electoral trusts - (Annex-B)(S.No 2.3 of Annex-B)"));   // 162368
                List.Add(new cls_section("80GG", "Rents paid - (Annex-C)(S.No 3.1 of Annex-C)"));   // 162485
                List.Add(new cls_section("80IA", "8 Years (North East) - (Annex-D 5(S.no 5.1 of Annex-D))"));   // 162606
                List.Add(new cls_section("80JJAA", "Employment of New employees - (Annex-D 9B(S.no 9.2 of Annex-D))"));   // 162625
                List.Add(new cls_section("80JJA", "3 Years - (Annex-D 9A(S.no 9.1 of Annex-D))"));   // 162656
                List.Add(new cls_section("80G", "Other than Donations and Political contribution whose 10 EE claimed - (Annex-B)(S.No 2.4 of Annex-B)"));   // 162685
                List.Add(new cls_section("80QQB", "Income of Authors 80QQB - (Annex-E(S.no 11.1 of Annex-E))"));   // 162734
                List.Add(new cls_section("80RRB", "Loyalty Income of Patentees 80RRB - (Annex-E(S.no 11.2 of Annex-E))"));   // 162767
                List.Add(new cls_section("80DD", "Designated Zone - (Annex-F(S.No 7.1 of Annex-F))"));   // 162844
                // 80IB and "80C G 89" appear only in the set from 2016 on; the older branch stops
                // after 80DD.
                List.Add(new cls_section("80IB", "8 Years (other than North East) - (Annex-D 4(S.No 4.1 of Annex-D))"));   // 162947
                List.Add(new cls_section("80C G 89", "11months - (Annex-A)(S.No 1.1 of Annex-A)"));   // 163151
                // The newer set ends with two empty pairs and the older with one, so the list
                // length also differs by year.
                List.Add(new cls_section("", ""));   // 163329
                List.Add(new cls_section("", ""));
            }
            else
            {
                List.Add(new cls_section("", "Substantial gift 80G(c) etc.whose 10 EE claimed (Annex-B)"));   // 103150
                List.Add(new cls_section("80GGA", "Donations for scientific research or rural development - (Annex-B)(S.no 2.1 of Annex-B)"));   // 162202
                List.Add(new cls_section("80GGB", "Contribution by companies to political parties - (Annex-B)(S.No 2.2 of Annex-B)"));   // 162287
                List.Add(new cls_section("80GGC", "Contribution to electoral trusts - (Annex-B)(S.No 2.3 of Annex-B)"));   // 162368
                List.Add(new cls_section("80GG", "Rents paid - (Annex-C)(S.No 3.1 of Annex-C)"));   // 162485
                List.Add(new cls_section("80IA", "8 Years (North East) - (Annex-D 5(S.no 5.1 of Annex-D))"));   // 162606
                List.Add(new cls_section("80JJAA", "Employment of New employees - (Annex-D 9B(S.no 9.2 of Annex-D))"));   // 162625
                List.Add(new cls_section("80JJA", "3 Years - (Annex-D 9A(S.no 9.1 of Annex-D))"));   // 162656
                List.Add(new cls_section("80G", "Other than Donations and Political contribution whose 10 EE claimed - (Annex-B)(S.No 2.4 of Annex-B)"));   // 162685
                List.Add(new cls_section("80QQB", "Income of Authors 80QQB - (Annex-E(S.no 11.1 of Annex-E))"));   // 162734
                List.Add(new cls_section("80RRB", "Loyalty Income of Patentees 80RRB - (Annex-E(S.no 11.2 of Annex-E))"));   // 162767
                List.Add(new cls_section("80DD", "Designated Zone - (Annex-F(S.No 7.1 of Annex-F))"));   // 162844

                List.Add(new cls_section("", ""));
            }
            return List;
        }

        /// <summary>
        /// Returns the codes in the same order as the coded entries of GetSectionCollectionData27EQ
        /// for the same year, leaving out its leading entry that has no code. From 2016 this gives
        /// 14 strings ending in an empty one, and before 2016 it gives 11 strings with no empty
        /// string.
        /// </summary>
        public static List<string> GetSectionCollectionDataList27EQ()
        {
            List<string> List = new List<string>();

            // This must stay the same threshold as in GetSectionCollectionData27EQ. If the two
            // drift apart, the code list and the pair list stop matching.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2016)
            {
                List.AddRange(new string[] {
                        "80GGA", "80GGB", "80GGC", "80GG", "80IA", "80JJAA", "80JJA", "80G",
                        "80QQB", "80RRB", "80DD", "80IB", "80C G 89", ""
                    });
            }
            else
            {
                List.AddRange(new string[] {
                                "80GGA", "80GGB", "80GGC", "80GG", "80IA", "80JJAA", "80JJA", "80G",
                                "80QQB", "80RRB", "80DD" });
            }
            return List;
        }
    }
}
