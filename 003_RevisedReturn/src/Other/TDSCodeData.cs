/*
 * Returns a new three-entry list of cls_TDSCode items: an empty-code select placeholder, then
 * codes 0 and 1, independent of any year.
 */
using System.Collections.Generic;
namespace RevisedReturn.Other
{
    public static class TDSCodeData
    {
        public static List<cls_TDSCode> GetTDSCodeData()
        {
            var TDSCode = new List<cls_TDSCode>();
            TDSCode.Add(new cls_TDSCode("", "--- SELECT ---"));
            TDSCode.Add(new cls_TDSCode("0", "Original"));
            TDSCode.Add(new cls_TDSCode("1", "Modified"));

            return TDSCode;
        }
    }
}
