using System;
using System.Collections.Generic;
using DALC.net;
using DALC.cs;

using Excel = Microsoft.Office.Interop.Excel;

namespace RevisedReturn.Other
{
    public static class SectionData27EQ
    {

        /// <summary>
        /// Builds the section list for the 27EQ layout. Like the 27 list, it needs strFinYear to
        /// parse as a number and begins with a blank-code row.
        /// </summary>
        public static List<cls_section> GetSectionData27EQ()
        {
            List<cls_section> Section27EQData = new List<cls_section>();
            // Years from 2016 onward get three rows more than earlier years. The two branches
            // repeat the first twelve rows, so a change to one of those rows has to be made in
            // both.
            if (Convert.ToDouble(RevisedReturn.value_holder.strFinYear) >= 2016)
            {
                Section27EQData.Add(new cls_section("", clsdatacng.ReturnSpaceValue(103150)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4161), clsdatacng.ReturnSpaceValue(157869)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4197), clsdatacng.ReturnSpaceValue(157960)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(51209), clsdatacng.ReturnSpaceValue(158047)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4167), clsdatacng.ReturnSpaceValue(158170)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4170), clsdatacng.ReturnSpaceValue(158297)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4203), clsdatacng.ReturnSpaceValue(158322)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4173), clsdatacng.ReturnSpaceValue(158359)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4176), clsdatacng.ReturnSpaceValue(158394)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(51212), clsdatacng.ReturnSpaceValue(158449)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4194), clsdatacng.ReturnSpaceValue(158488)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4182), clsdatacng.ReturnSpaceValue(158573)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4179), clsdatacng.ReturnSpaceValue(158684)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4185), clsdatacng.ReturnSpaceValue(158894)));
                // Code 189 is also used as the second book-entry code, so the same stored string
                // serves in two lists.
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(189), clsdatacng.ReturnSpaceValue(159078)));
                // Nested inside the 2016 branch, so these four rows only ever come on top of the
                // fifteen above, giving 19 rows for 2020 and later.
                if (Convert.ToDouble(RevisedReturn.value_holder.strFinYear) >= 2020)
                {
                    Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(51215), clsdatacng.ReturnSpaceValue(159278)));
                    Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4188), clsdatacng.ReturnSpaceValue(159359)));
                    Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4200), clsdatacng.ReturnSpaceValue(159501)));
                    Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(51218), clsdatacng.ReturnSpaceValue(159602)));
                }
                return Section27EQData;
            }
            else
            {
                Section27EQData.Add(new cls_section("", clsdatacng.ReturnSpaceValue(103150)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4161), clsdatacng.ReturnSpaceValue(157869)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4197), clsdatacng.ReturnSpaceValue(157960)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(51209), clsdatacng.ReturnSpaceValue(158047)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4167), clsdatacng.ReturnSpaceValue(158170)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4170), clsdatacng.ReturnSpaceValue(158297)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4203), clsdatacng.ReturnSpaceValue(158322)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4173), clsdatacng.ReturnSpaceValue(158359)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4176), clsdatacng.ReturnSpaceValue(158394)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(51212), clsdatacng.ReturnSpaceValue(158449)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4194), clsdatacng.ReturnSpaceValue(158488)));
                Section27EQData.Add(new cls_section(clsdatacng.ReturnSpaceValue(4182), clsdatacng.ReturnSpaceValue(158573)));
                return Section27EQData;
            }
        }

        /// <summary>
        /// Fixed three-value list with no year check and no blank row.
        /// </summary>
        public static List<string> GetSectionDataList27EQ()
        {
            List<string> section27EQ = new List<string>();
            section27EQ.Add(clsdatacng.ReturnSpaceValue(51919));
            section27EQ.Add(clsdatacng.ReturnSpaceValue(51939));
            section27EQ.Add(clsdatacng.ReturnSpaceValue(51928));
            return section27EQ;
        }
    }
}
