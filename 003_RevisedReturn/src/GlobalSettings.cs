/*
 * Serializable settings holder for a path string, an app-type string, ten general string slots and
 * five general double slots. Each is a private field behind a plain get/set property. Strings
 * start empty and numbers start at zero. Binary serialization stores the private fields by name,
 * so renaming or removing a field affects data that has already been saved.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

using System.Windows.Forms;

namespace RevisedReturn
{
   [Serializable]
    class GlobalSettings
    {
        /// <summary>
        /// Field initializers do not run when BinaryFormatter rebuilds an instance, so these "" and
        /// 0.0 starting values only apply to objects created with new.
        /// </summary>
        private String _TDSOrPayrollPath = "";
        private String _TDSAppType = "";
        private String _Other1 = "";
        private String _Other2 = "";
        private String _Other3 = "";
        private String _Other4 = "";
        private String _Other5 = "";
        private String _Other6 = "";
        private String _Other7 = "";
        private String _Other8 = "";
        private String _Other9 = "";
        private String _Other10 = "";

        private double _Other_N1 = 0.0;
        private double _Other_N2 = 0.0;
        private double _Other_N3 = 0.0;
        private double _Other_N4 = 0.0;
        private double _Other_N5 = 0.0;

        /// <summary>
        /// Setters store the value as given, including null, with no trimming or validation. The
        /// empty-string start values therefore hold only until a caller assigns something else.
        /// </summary>
        public string TDSOrPayrollPath
        {
            get { return _TDSOrPayrollPath; }
            set { _TDSOrPayrollPath = value; }
        }
        public string TDSAppType
        {
            get { return _TDSAppType; }
            set { _TDSAppType = value; }
        }
        /// <summary>
        /// Other1 through Other10 are identical pass-through slots, and nothing in this class gives
        /// any of them a fixed meaning.
        /// </summary>
        public string Other1
        {
            get { return _Other1; }
            set { _Other1 = value; }
        }
        public string Other2
        {
            get { return _Other2; }
            set { _Other2 = value; }
        }
        public string Other3
        {
            get { return _Other3; }
            set { _Other3 = value; }
        }
        public string Other4
        {
            get { return _Other4; }
            set { _Other4 = value; }
        }
        public string Other5
        {
            get { return _Other5; }
            set { _Other5 = value; }
        }
        public string Other6
        {
            get { return _Other6; }
            set { _Other6 = value; }
        }
        public string Other7
        {
            get { return _Other7; }
            set { _Other7 = value; }
        }
        public string Other8
        {
            get { return _Other8; }
            set { _Other8 = value; }
        }
        public string Other9
        {
            get { return _Other9; }
            set { _Other9 = value; }
        }
        public string Other10
        {
            get { return _Other10; }
            set { _Other10 = value; }
        }

        /// <summary>
        /// The numeric slots accept any double, including NaN and infinities.
        /// </summary>
        public double Other_N1
        {
            get { return _Other_N1; }
            set { _Other_N1 = value; }
        }
        public double Other_N2
        {
            get { return _Other_N2; }
            set { _Other_N2 = value; }
        }
        public double Other_N3
        {
            get { return _Other_N3; }
            set { _Other_N3 = value; }
        }
        public double Other_N4
        {
            get { return _Other_N4; }
            set { _Other_N4 = value; }
        }
        public double Other_N5
        {
            get { return _Other_N5; }
            set { _Other_N5 = value; }
        }
    }

}
