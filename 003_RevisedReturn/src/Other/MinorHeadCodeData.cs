using System.Collections.Generic;
using DALC.net;
using DALC.cs;

using Excel = Microsoft.Office.Interop.Excel;

namespace RevisedReturn.Other
{
    /// <summary>
    /// Code and name pair for the minor-head drop-down.
    /// </summary>
    public class cls_MinorHead
    {
        string _EntryCode = "";
        string _EntryName = "";

        public cls_MinorHead(string strCode, string strName)
        {
            EntryCode = strCode;
            EntryName = strName;
        }

        public string EntryCode
        {
            get { return _EntryCode; }
            set { _EntryCode = value; }
        }

        public string EntryName
        {
            get { return _EntryName; }
            set { _EntryName = value; }
        }
    }

    public static class MinorHeadCodeData
    {
        /// <summary>
        /// Both rows use one value for the code and the name, and there is no blank row, so a bound
        /// control always has a minor head selected.
        /// </summary>
        public static List<cls_MinorHead> GetMinorHeadData()
        {
            List<cls_MinorHead> EntryData = new List<cls_MinorHead>();
            EntryData.Add(new cls_MinorHead(clsdatacng.ReturnSpaceValue(60794), clsdatacng.ReturnSpaceValue(60794)));                                       
            EntryData.Add(new cls_MinorHead(clsdatacng.ReturnSpaceValue(70985), clsdatacng.ReturnSpaceValue(70985)));                                       
            return EntryData;
        }
    }
}
