/*
 * Holds a country as a code and name pair, both set by the constructor; the fields start as empty
 * strings until assigned.
 */
namespace RevisedReturn.Other
{
    public class Country
    {
        private string _CCode = "";
        private string _CName = "";

        public Country(string _code, string _name)
        {
            CCode = _code;
            CName = _name;
        }

        public string CCode
        {
            get { return _CCode; }
            set { _CCode = value; }
        }

        public string CName 
        {
            get { return _CName; }
            set { _CName = value; }
        }
    }
}
