

/*
 * Declares cls_TDSCode, a mutable pair of code and name strings with no list builder of its own.
 */
namespace RevisedReturn.Other
{
    public class cls_TDSCode
    {
        string _EntryCode = "";
        string _EntryName = "";

        /// <summary>
        /// A null argument replaces the empty-string default.
        /// </summary>
        public cls_TDSCode(string strCode, string strName)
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
}
