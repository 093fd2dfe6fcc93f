/*
 * Provides cls_MinorHead pairs and a getter that builds a new two-entry list of them per call.
 */
using System.Collections.Generic;


namespace RevisedReturn.Other
{
    /// <summary>
    /// Same code-and-name layout as the other pair classes in this namespace, kept as its own type;
    /// a null passed to the constructor is stored as null.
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
        public static List<cls_MinorHead> GetMinorHeadData()
        {
            List<cls_MinorHead> EntryData = new List<cls_MinorHead>();
            // Both entries use one argument for code and name alike, and there is no leading entry
            // with an empty code.
            EntryData.Add(new cls_MinorHead(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(60794), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(60794)));                                       
            EntryData.Add(new cls_MinorHead(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(70985), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(70985)));                                       
            return EntryData;
        }
    }
}
