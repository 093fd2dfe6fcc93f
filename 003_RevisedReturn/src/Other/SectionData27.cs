using System;
using System.Collections.Generic;
using DALC.net;
using DALC.cs;

using Excel = Microsoft.Office.Interop.Excel;

namespace RevisedReturn.Other
{
    public static class SectionData27
    {

        public static List<cls_section> GetSectionData27()
        {
            List<cls_section> Section27Data = new List<cls_section>();

            // The branches test the year from the top down, so a year above 2014 gets the longest
            // base list, a year of 2014 gets one row fewer, and any earlier year gets two rows
            // fewer.
            if (Convert.ToDouble(RevisedReturn.value_holder.strFinYear) > 2014)
            {
                // The first row has an empty code, so a list bound to this result starts on a
                // blank choice rather than a real section.
                Section27Data.Add(new cls_section("", clsdatacng.ReturnSpaceValue(103150)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51894), clsdatacng.ReturnSpaceValue(51894)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51740), clsdatacng.ReturnSpaceValue(51747)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51756), clsdatacng.ReturnSpaceValue(51763)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51772), clsdatacng.ReturnSpaceValue(51779)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51788), clsdatacng.ReturnSpaceValue(51247)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51724), clsdatacng.ReturnSpaceValue(51731)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51901), clsdatacng.ReturnSpaceValue(51908)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51844), clsdatacng.ReturnSpaceValue(51851)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51862), clsdatacng.ReturnSpaceValue(51869)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51809), clsdatacng.ReturnSpaceValue(51009)));
                // This row is added only for years above 2014; the 51809 row is added for years
                // above 2013.
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51837), clsdatacng.ReturnSpaceValue(51022)));
            }
            else if (Convert.ToDouble(RevisedReturn.value_holder.strFinYear) > 2013)
            {
                Section27Data.Add(new cls_section("", clsdatacng.ReturnSpaceValue(103150)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51894), clsdatacng.ReturnSpaceValue(51894)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51740), clsdatacng.ReturnSpaceValue(51747)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51756), clsdatacng.ReturnSpaceValue(51763)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51772), clsdatacng.ReturnSpaceValue(51779)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51788), clsdatacng.ReturnSpaceValue(51247)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51724), clsdatacng.ReturnSpaceValue(51731)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51901), clsdatacng.ReturnSpaceValue(51908)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51844), clsdatacng.ReturnSpaceValue(51851)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51862), clsdatacng.ReturnSpaceValue(51869)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51809), clsdatacng.ReturnSpaceValue(51009)));
            }
            else
            {
                Section27Data.Add(new cls_section("", clsdatacng.ReturnSpaceValue(103150)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51894), clsdatacng.ReturnSpaceValue(51894)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51740), clsdatacng.ReturnSpaceValue(51747)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51756), clsdatacng.ReturnSpaceValue(51763)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51772), clsdatacng.ReturnSpaceValue(51779)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51788), clsdatacng.ReturnSpaceValue(51247)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51724), clsdatacng.ReturnSpaceValue(51731)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51901), clsdatacng.ReturnSpaceValue(51908)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51844), clsdatacng.ReturnSpaceValue(51851)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51862), clsdatacng.ReturnSpaceValue(51869)));
            }


            // The blocks below test with ">=" rather than ">", and they append to whichever base
            // list was built. For example, 2020 gets the 12 base rows plus 1, 5 and 2 more, 20
            // rows in all.
            if (Convert.ToDouble(RevisedReturn.value_holder.strFinYear) >= 2016)
            {
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51880), clsdatacng.ReturnSpaceValue(51073)));
            }

            if (Convert.ToDouble(RevisedReturn.value_holder.strFinYear) >= 2019)
            {
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51529), clsdatacng.ReturnSpaceValue(50931)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51536), clsdatacng.ReturnSpaceValue(51543)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51561), clsdatacng.ReturnSpaceValue(51568)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51585), clsdatacng.ReturnSpaceValue(51592)));
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51609), clsdatacng.ReturnSpaceValue(51616)));
            }
            if (Convert.ToDouble(RevisedReturn.value_holder.strFinYear) >= 2020)
            {
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(106712), clsdatacng.ReturnSpaceValue(51230)));
                // This pair repeats the row added as the sixth base entry, so for years from 2020
                // the list holds that code twice.
                Section27Data.Add(new cls_section(clsdatacng.ReturnSpaceValue(51788), clsdatacng.ReturnSpaceValue(51247)));
            }
            return Section27Data;
        }

        /// <summary>
        /// Plain list of display values, checked against by value. It does not follow the year
        /// tiers of GetSectionData27: it has no blank row, no rows for 2014 or 2015, and only one
        /// row for 2019 onward.
        /// </summary>
        public static List<string> GetSectionDataList27()
        {
            List<string> section27 = new List<string>();
            section27.Add(clsdatacng.ReturnSpaceValue(51894));
            section27.Add(clsdatacng.ReturnSpaceValue(51747));
            section27.Add(clsdatacng.ReturnSpaceValue(51763));
            section27.Add(clsdatacng.ReturnSpaceValue(51779));
            section27.Add(clsdatacng.ReturnSpaceValue(51247));
            section27.Add(clsdatacng.ReturnSpaceValue(51731));
            section27.Add(clsdatacng.ReturnSpaceValue(51908));
            section27.Add(clsdatacng.ReturnSpaceValue(51851));
            section27.Add(clsdatacng.ReturnSpaceValue(51869));

            // Same cut-offs as the appends in GetSectionData27, so for years from 2016 and 2019
            // both lists gain the matching value.
            if (Convert.ToDouble(RevisedReturn.value_holder.strFinYear) >= 2016)
            {
                section27.Add(clsdatacng.ReturnSpaceValue(51073));
            }
            if (Convert.ToDouble(RevisedReturn.value_holder.strFinYear) >= 2019)
            {
                section27.Add(clsdatacng.ReturnSpaceValue(50931));
            }

            return section27;
        }
    }
}
