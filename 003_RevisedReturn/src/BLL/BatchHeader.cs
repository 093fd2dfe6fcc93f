/*
 * Holds seventy free-form text values, B1 through B70, each a public property over a private field
 * that starts as an empty string, so a new instance never returns null from any of them. The
 * setters pass values through unchanged. They do not trim, validate or limit length, and they do
 * not raise the PropertyChanged event. That event fires only when a caller invokes
 * NotifyPropertyChanged with a name of its choosing, usually after assigning the value. The
 * [Serializable] attribute lets the whole object, fields included, be written out and read back as
 * one unit.
 */
using System;
using System.ComponentModel;

namespace RevisedReturn.BLL
{
    /// <summary>
    /// Formatters that honour [Serializable] write the private fields by name. Renaming or removing
    /// a _B field therefore changes the stored form. The delegate behind PropertyChanged is written
    /// as well, so every handler attached at that moment must itself be serializable or
    /// serialization fails.
    /// </summary>
    [Serializable]
    public class BatchHeader
    {
        /// <summary>
        /// The class does not implement INotifyPropertyChanged, so only code that holds a
        /// BatchHeader by its own type can subscribe. While nothing has subscribed, this delegate
        /// is null.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name passed in is forwarded as given and is not checked against the class's
        /// properties. Null or an empty string is passed through into the event args unchanged.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            // The null test skips the call when no handler is attached, since invoking a null
            // delegate throws NullReferenceException.
            if (PropertyChanged != null)
            {
                // The sender is this instance, so a handler shared by several headers can tell
                // which one changed.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Properties
        /// <summary>
        /// Because every backing field starts as "" rather than null, reading B1 on a new object
        /// yields "" and calls such as Length return 0 instead of throwing.
        /// </summary>
        private String _B1 = "";
        public String B1
        {
            get { return _B1; }
            // The setter stores the value as given, null included, so the non-null default lasts
            // only until a caller assigns null. It also does not call NotifyPropertyChanged.
            set { _B1 = value; }
        }
        private String _B2 = "";
        public String B2
        {
            get { return _B2; }
            set { _B2 = value; }
        }
        private String _B3 = "";
        public String B3
        {
            get { return _B3; }
            set { _B3 = value; }
        }
        private String _B4 = "";
        public String B4
        {
            get { return _B4; }
            set { _B4 = value; }
        }
        private String _B5 = "";
        public String B5
        {
            get { return _B5; }
            set { _B5 = value; }
        }
        private String _B6 = "";
        public String B6
        {
            get { return _B6; }
            set { _B6 = value; }
        }
        private String _B7 = "";
        public String B7
        {
            get { return _B7; }
            set { _B7 = value; }
        }
        private String _B8 = "";
        public String B8
        {
            get { return _B8; }
            set { _B8 = value; }
        }
        private String _B9 = "";
        public String B9
        {
            get { return _B9; }
            set { _B9 = value; }
        }        
        /// <summary>
        /// From B2 onward, each property repeats the B1 shape exactly: an underscore-prefixed
        /// private field, an empty-string default, and a pass-through getter and setter.
        /// </summary>
        private String _B10 = "";
        public String B10
        {
            get { return _B10; }
            set { _B10 = value; }
        }
        private String _B11 = "";
        public String B11
        {
            get { return _B11; }
            set { _B11 = value; }
        }
        private String _B12 = "";
        public String B12
        {
            get { return _B12; }
            set { _B12 = value; }
        }
        private String _B13 = "";
        public String B13
        {
            get { return _B13; }
            set { _B13 = value; }
        }
        private String _B14 = "";
        public String B14
        {
            get { return _B14; }
            set { _B14 = value; }
        }
        private String _B15 = "";
        public String B15
        {
            get { return _B15; }
            set { _B15 = value; }
        }
        private String _B16 = "";
        public String B16
        {
            get { return _B16; }
            set { _B16 = value; }
        }        
        private String _B17 = "";
        public String B17
        {
            get { return _B17; }
            set { _B17 = value; }
        }
        private String _B18 = "";
        public String B18
        {
            get { return _B18; }
            set { _B18 = value; }
        }
        private String _B19 = "";
        public String B19
        {
            get { return _B19; }
            set { _B19 = value; }
        }
        /// <summary>
        /// No setter checks content, so leading or trailing spaces, line breaks or very long text
        /// are kept and returned character for character.
        /// </summary>
        private String _B20 = "";
        public String B20
        {
            get { return _B20; }
            set { _B20 = value; }
        }
        private String _B21 = "";
        public String B21
        {
            get { return _B21; }
            set { _B21 = value; }
        }
        private String _B22 = "";
        public String B22
        {
            get { return _B22; }
            set { _B22 = value; }
        }
        private String _B23 = "";
        public String B23
        {
            get { return _B23; }
            set { _B23 = value; }
        }
        private String _B24 = "";
        public String B24
        {
            get { return _B24; }
            set { _B24 = value; }
        }        
        private String _B25 = "";
        public String B25
        {
            get { return _B25; }
            set { _B25 = value; }
        }
        private String _B26 = "";
        public String B26
        {
            get { return _B26; }
            set { _B26 = value; }
        }
        private String _B27 = "";
        public String B27
        {
            get { return _B27; }
            set { _B27 = value; }
        }
        private String _B28 = "";
        public String B28
        {
            get { return _B28; }
            set { _B28 = value; }
        }
        private String _B29 = "";
        public String B29
        {
            get { return _B29; }
            set { _B29 = value; }
        }
        /// <summary>
        /// The fields are independent, so setting one B property never changes another. Any rule
        /// tying two values together must be enforced by the code that fills the header.
        /// </summary>
        private String _B30 = "";
        public String B30
        {
            get { return _B30; }
            set { _B30 = value; }
        }
        private String _B31 = "";
        public String B31
        {
            get { return _B31; }
            set { _B31 = value; }
        }
        private String _B32 = "";
        public String B32
        {
            get { return _B32; }
            set { _B32 = value; }
        }        
        private String _B33 = "";
        public String B33
        {
            get { return _B33; }
            set { _B33 = value; }
        }
        private String _B34 = "";
        public String B34
        {
            get { return _B34; }
            set { _B34 = value; }
        }
        private String _B35 = "";
        public String B35
        {
            get { return _B35; }
            set { _B35 = value; }
        }
        private String _B36 = "";
        public String B36
        {
            get { return _B36; }
            set { _B36 = value; }
        }
        private String _B37 = "";
        public String B37
        {
            get { return _B37; }
            set { _B37 = value; }
        }
        private String _B38 = "";
        public String B38
        {
            get { return _B38; }
            set { _B38 = value; }
        }
        private String _B39 = "";
        public String B39
        {
            get { return _B39; }
            set { _B39 = value; }
        }
        /// <summary>
        /// The names run from B1 to B70 with no number skipped. Code that builds property names
        /// from a counter finds one for every value from 1 to 70, and none for 0 or 71.
        /// </summary>
        private String _B40 = "";
        public String B40
        {
            get { return _B40; }
            set { _B40 = value; }
        }
        private String _B41 = "";
        public String B41
        {
            get { return _B41; }
            set { _B41 = value; }
        }
        private String _B42 = "";
        public String B42
        {
            get { return _B42; }
            set { _B42 = value; }
        }
        private String _B43 = "";
        public String B43
        {
            get { return _B43; }
            set { _B43 = value; }
        }
        private String _B44 = "";
        public String B44
        {
            get { return _B44; }
            set { _B44 = value; }
        }        
        private String _B45 = "";
        public String B45
        {
            get { return _B45; }
            set { _B45 = value; }
        }
        private String _B46 = "";
        public String B46
        {
            get { return _B46; }
            set { _B46 = value; }
        }
        private String _B47 = "";
        public String B47
        {
            get { return _B47; }
            set { _B47 = value; }
        }
        private String _B48 = "";
        public String B48
        {
            get { return _B48; }
            set { _B48 = value; }
        }
        private String _B49 = "";
        public String B49
        {
            get { return _B49; }
            set { _B49 = value; }
        }
        private String _B50 = "";
        public String B50
        {
            get { return _B50; }
            set { _B50 = value; }
        }
        private String _B51 = "";
        public String B51
        {
            get { return _B51; }
            set { _B51 = value; }
        }
        private String _B52 = "";
        public String B52
        {
            get { return _B52; }
            set { _B52 = value; }
        }        
        private String _B53 = "";
        public String B53
        {
            get { return _B53; }
            set { _B53 = value; }
        }
        private String _B54 = "";
        public String B54
        {
            get { return _B54; }
            set { _B54 = value; }
        }
        private String _B55 = "";
        public String B55
        {
            get { return _B55; }
            set { _B55 = value; }
        }
        private String _B56 = "";
        public String B56
        {
            get { return _B56; }
            set { _B56 = value; }
        }
        private String _B57 = "";
        public String B57
        {
            get { return _B57; }
            set { _B57 = value; }
        }
        private String _B58 = "";
        public String B58
        {
            get { return _B58; }
            set { _B58 = value; }
        }
        private String _B59 = "";
        public String B59
        {
            get { return _B59; }
            set { _B59 = value; }
        }
        /// <summary>
        /// The class declares no constructor, so the field initializers alone give each value its
        /// empty default. A value added after B70 needs only another field and property of the same
        /// shape.
        /// </summary>
        private String _B60 = "";
        public String B60
        {
            get { return _B60; }
            set { _B60 = value; }
        }
        private String _B61 = "";
        public String B61
        {
            get { return _B61; }
            set { _B61 = value; }
        }        
        private String _B62 = "";
        public String B62
        {
            get { return _B62; }
            set { _B62 = value; }
        }
        private String _B63 = "";
        public String B63
        {
            get { return _B63; }
            set { _B63 = value; }
        }
        private String _B64 = "";
        public String B64
        {
            get { return _B64; }
            set { _B64 = value; }
        }
        private String _B65 = "";
        public String B65
        {
            get { return _B65; }
            set { _B65 = value; }
        }
        private String _B66 = "";
        public String B66
        {
            get { return _B66; }
            set { _B66 = value; }
        }
        private String _B67 = "";
        public String B67
        {
            get { return _B67; }
            set { _B67 = value; }
        }
        private String _B68 = "";
        public String B68
        {
            get { return _B68; }
            set { _B68 = value; }
        }
        private String _B69 = "";
        public String B69
        {
            get { return _B69; }
            set { _B69 = value; }
        }
        /// <summary>
        /// A copy made by serializing and deserializing a header has its own fields, so assigning
        /// B70 on the copy leaves the original as it was.
        /// </summary>
        private String _B70 = "";
        public String B70
        {
            get { return _B70; }
            set { _B70 = value; }
        }
        #endregion
    }
}
