using System;
using System.IO;
using System.Linq.Expressions;
using System.Net.Sockets;
using System.Windows.Forms;

namespace RevisedReturn
{
    /// <summary>
    /// Shared helpers for mapping section codes, checking whether a section is valid for a return
    /// type, checking amounts and writing the error log.
    /// </summary>
    public static partial class Class_Util
    {

        #region Private Data

        static StreamWriter objError;

        #endregion

        /// <summary>
        /// Maps an internal "URA" code to its statutory section number, such as "URA3" giving
        /// "194C". Matching ignores surrounding spaces and letter case, so " ura3 " also gives
        /// "194C".
        /// </summary>
        public static string GetSectionText(string TaxSection)
        {
            // A null code maps to an empty string rather than throwing, so callers can pass unread
            // cells straight in.
            if (TaxSection == null)
            {
                return "";
            }

            else if (TaxSection.Trim().ToUpper() == "URA1")
            {
                return "192A";
            }
            else if (TaxSection.Trim().ToUpper() == "URA2")
            {
                return "194A";
            }
            else if (TaxSection.Trim().ToUpper() == "URA3")
            {
                return "194C";
            }
            else if (TaxSection.Trim().ToUpper() == "URA4")
            {
                return "194D";
            }
            else if (TaxSection.Trim().ToUpper() == "URA5")
            {
                return "194DA";
            }
            else if (TaxSection.Trim().ToUpper() == "URA6")
            {
                return "194EE";
            }
            else if (TaxSection.Trim().ToUpper() == "URA7")
            {
                return "194G";
            }
            else if (TaxSection.Trim().ToUpper() == "URA8")
            {
                return "194H";
            }
            else if (TaxSection.Trim().ToUpper() == "URA9")
            {
                return "194I";
            }
            else if (TaxSection.Trim().ToUpper() == "URA10")
            {
                return "194IA";
            }
            else if (TaxSection.Trim().ToUpper() == "URA11")
            {
                return "194J";
            }
            else if (TaxSection.Trim().ToUpper() == "URA12")
            {
                return "194LA";
            }
            else if (TaxSection.Trim().ToUpper() == "URA13")
            {
                return "26QB";
            }
            else if (TaxSection.Trim().ToUpper() == "URA14")
            {
                return "95R";
            }
            else if (TaxSection.Trim().ToUpper() == "URA15")
            {
                return "206C";
            }
            else if (TaxSection.Trim().ToUpper() == "URA16")
            {
                return "194DB";
            }
            else if (TaxSection.Trim().ToUpper() == "URA17")
            {
                return "194K";
            }
            else if (TaxSection.Trim().ToUpper() == "URA18")
            {
                return "194LC";
            }
            else if (TaxSection.Trim().ToUpper() == "URA19")
            {
                return "194LBA";
            }
            else if (TaxSection.Trim().ToUpper() == "URA20")
            {
                return "194LD";
            }
            else if (TaxSection.Trim().ToUpper() == "URA21")
            {
                return "194LBB";
            }
            else if (TaxSection.Trim().ToUpper() == "URA22")
            {
                return "194LBC";
            }
            else if (TaxSection.Trim().ToUpper() == "URA23")
            {
                return "192";
            }
            else if (TaxSection.Trim().ToUpper() == "URA24")
            {
                return "194N";
            }
            else if (TaxSection.Trim().ToUpper() == "URA25")
            {
                return "194O";
            }
            else if (TaxSection.Trim().ToUpper() == "URA26")
            {
                return "194Q";
            }
            else if (TaxSection.Trim().ToUpper() == "URA27")
            {
                return "194M";
            }
            else if (TaxSection.Trim().ToUpper() == "URA28")
            {
                return "80G";
            }
            else if (TaxSection.Trim().ToUpper() == "URA29")
            {
                return "94A";
            }
            else if (TaxSection.Trim().ToUpper() == "URA30")
            {
                return "194P";
            }
            else if (TaxSection.Trim().ToUpper() == "URA31")
            {
                return "194R";
            }
            else if (TaxSection.Trim().ToUpper() == "URA32")
            {
                return "195";
            }
            else if (TaxSection.Trim().ToUpper() == "URA33")
            {
                return "195A";
            }
            else if (TaxSection.Trim().ToUpper() == "URA34")
            {
                return "195IA";
            }
            else if (TaxSection.Trim().ToUpper() == "URA35")
            {
                return "94E";
            }
            else if (TaxSection.Trim().ToUpper() == "URA36")
            {
                return "PWR";
            }
            // Any code with no mapping, including a value that is already a section number, comes
            // back exactly as passed in, with its original spacing and case.
            return TaxSection;


        }

        /// <summary>
        /// Returns true when the code, either as an internal "URA" code or as a section number, is
        /// accepted for the general return. TaxSection must not be null, because Trim is called on
        /// it directly.
        /// </summary>
        public static bool CheckSection(string TaxSection)
        {
            bool tmpCheckTaxSection = false;
            string x = "";
            x = TaxSection.Trim().ToUpper();
            // Each branch accepts a pair of spellings. Some pairs here do not match the mapping in
            // GetSectionText: "URA13" is paired with "194E" here but maps to "26QB" there.
            if (TaxSection.Trim().ToUpper() == "URA1" || TaxSection.Trim().ToUpper() == "192A")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA2" || TaxSection.Trim().ToUpper() == "194A")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194IB" || TaxSection.Trim().ToUpper() == "194IB")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "194B" || TaxSection.Trim().ToUpper() == "194B")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA12" || TaxSection.Trim().ToUpper() == "194IC")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA13" || TaxSection.Trim().ToUpper() == "194E")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA14" || TaxSection.Trim().ToUpper() == "95R")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA17" || TaxSection.Trim().ToUpper() == "194K")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA18" || TaxSection.Trim().ToUpper() == "196D")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA19" || TaxSection.Trim().ToUpper() == "194LBA")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA20" || TaxSection.Trim().ToUpper() == "194LD")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA21" || TaxSection.Trim().ToUpper() == "194LBB")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA22" || TaxSection.Trim().ToUpper() == "194LBC")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA23" || TaxSection.Trim().ToUpper() == "192")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA24" || TaxSection.Trim().ToUpper() == "OTH")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA25" || TaxSection.Trim().ToUpper() == "194O")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA26" || TaxSection.Trim().ToUpper() == "194Q")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA27" || TaxSection.Trim().ToUpper() == "194M")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA28" || TaxSection.Trim().ToUpper() == "80G")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA29" || TaxSection.Trim().ToUpper() == "94A")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA30" || TaxSection.Trim().ToUpper() == "194P")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA12" || TaxSection.Trim().ToUpper() == "194LA")
            {
                return true;
            }
            else if (TaxSection.Trim().ToUpper() == "URA35" || TaxSection.Trim().ToUpper() == "94E")
            {
                return true;
            }
            else
                return tmpCheckTaxSection;
        }
        /// <summary>
        /// Returns true when the code is accepted for the form-specific return. This list is
        /// separate from CheckSection's, so a code can pass one check and fail the other. For
        /// example, "194W" passes only this one and "192" passes only CheckSection. TaxSection27
        /// must not be null.
        /// </summary>
        public static bool CheckSection27(string TaxSection27)
        {
            bool tmpCheckTaxSection27 = false;
            string x = "";
            x = TaxSection27.Trim().ToUpper();

            if (TaxSection27.Trim().ToUpper() == "194IB" || TaxSection27.Trim().ToUpper() == "194IB")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "194W" || TaxSection27.Trim().ToUpper() == "194W")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA26" || TaxSection27.Trim().ToUpper() == "194Q")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA27" || TaxSection27.Trim().ToUpper() == "194M")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA28" || TaxSection27.Trim().ToUpper() == "80G")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA29" || TaxSection27.Trim().ToUpper() == "94A")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA38" || TaxSection27.Trim().ToUpper() == "204")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA19" || TaxSection27.Trim().ToUpper() == "194LBA")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA29" || TaxSection27.Trim().ToUpper() == "94A")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA25" || TaxSection27.Trim().ToUpper() == "194O")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA39" || TaxSection27.Trim().ToUpper() == "205")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA46" || TaxSection27.Trim().ToUpper() == "194S")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA47" || TaxSection27.Trim().ToUpper() == "196A")
            {
                return true;
            }
            else if (TaxSection27.Trim().ToUpper() == "URA35" || TaxSection27.Trim().ToUpper() == "94E")
            {
                return true;
            }
            else
                return tmpCheckTaxSection27;
        }

        /// <summary>
        /// Returns true for the combined codes listed here, which have a digit suffix and are
        /// accepted for the EQ return. It uses the same trim and upper-case matching as the other
        /// checks. TaxSection27EQ must not be null.
        /// </summary>
        public static bool CheckSection27EQ(string TaxSection27EQ)
        {
            bool tmpCheckTaxSection27EQ = false;
            string x = "";
            x = TaxSection27EQ.Trim().ToUpper();
            
            // Only exact matches count; "194192" is accepted but "194" alone is not.
            if (TaxSection27EQ.Trim().ToUpper() == "194192" || TaxSection27EQ.Trim().ToUpper() == "194D1"
                || TaxSection27EQ.Trim().ToUpper() == "194DA92" || TaxSection27EQ.Trim().ToUpper() == "194D2"
                || TaxSection27EQ.Trim().ToUpper() == "194G92" || TaxSection27EQ.Trim().ToUpper() == "194E1"
                || TaxSection27EQ.Trim().ToUpper() == "194H92" || TaxSection27EQ.Trim().ToUpper() == "194DA1"
                || TaxSection27EQ.Trim().ToUpper() == "194I92" || TaxSection27EQ.Trim().ToUpper() == "192A1"
                || TaxSection27EQ.Trim().ToUpper() == "194IA92" || TaxSection27EQ.Trim().ToUpper() == "172"
                || TaxSection27EQ.Trim().ToUpper() == "194J92")
            {
                return true;
            }
            else if (TaxSection27EQ.Trim().ToUpper() == "194B92" || TaxSection27EQ.Trim().ToUpper() == "194BA2")
            {
                return true;
            }
            else if (TaxSection27EQ.Trim().ToUpper() == "202192" || TaxSection27EQ.Trim().ToUpper() == "94K2")
            {
                return true;
            }
            return tmpCheckTaxSection27EQ;
        }
        /// <summary>
        /// Despite its name, this returns true when the amount has a non-zero fractional part. For
        /// example, 125.50 gives true, while 125 and 125.00 give false.
        /// </summary>
        public static bool CheckIntgerAmount(decimal amt)
        {
            bool flagRet = false;
            decimal tmpAmount = amt;
            // The amount is split on '.' as text, so the check depends on how decimal.ToString
            // writes the number under the current culture.
            string[] arrAmount = tmpAmount.ToString().Split('.');
            // A whole number written without any separator gives a single part and so counts as
            // having no fraction.
            if (arrAmount.Length > 1)
            {
                // The digits after the point are read as a decimal. Trailing zeros therefore count
                // as zero, so "00" gives 0, and any non-zero digit makes the value positive.
                if (System.Convert.ToDecimal(arrAmount[1]) > 0)
                {
                    flagRet = true;
                }
            }
            return flagRet;
        }
        #region Exception Handling Code
        /// <summary>
        /// Appends one tab-like line to Log.txt in the program folder. The line holds the time,
        /// form, function and exception message. The exception is passed by reference but is only
        /// read here.
        /// </summary>
        public static void CreateLog(ref Exception Ex1, string formName, string FunctionName)
        {
            try
            {
                // The second argument, true, opens the file in append mode, so earlier entries are
                // kept and the file is created if it is missing. The file is opened and closed
                // again on every call, so no handle stays open between entries.
                objError = new StreamWriter(System.Windows.Forms.Application.StartupPath + @"\Log.txt", true);
                objError.WriteLine(DateTime.Now.ToString() + @"    " + formName + "    " + FunctionName + "    " + Ex1.Message.ToString() + "    ");
                objError.Close();

            }
            catch (Exception ex1)
            {
                // The writer is held in a shared static field, so this may close a writer left
                // over from an earlier call when opening the new one failed.
                if (objError != null)
                {
                    objError.Close();
                    objError.Dispose();
                }

            }

        }
        /// <summary>
        /// This overload is the same as the one above but has no exception, for recording that a
        /// form or function was reached. The line ends after the function name.
        /// </summary>
        public static void CreateLog(string formName, string FunctionName)
        {
            try
            {
                // Appends to the same Log.txt beside the program, so entries from both overloads
                // are interleaved in call order.
                objError = new StreamWriter(System.Windows.Forms.Application.StartupPath + @"\Log.txt", true);
                objError.WriteLine(DateTime.Now.ToString() + @"    " + formName + "    " + FunctionName + "    ");
                objError.Close();

            }
            catch (Exception ex1)
            {
                if (objError != null)
                {
                    objError.Close();
                    objError.Dispose();
                }
            }

        }
        #endregion
        // Date text the loaders put in place of an empty date cell (the 24Q loaders write 01/01/1900 there).
        public static string DefaultValue() { return "01/01/1900"; }
        // Country code of a country name as the country list holds it (Other/CountryData); other text comes back as given.
        public static string GetCountryCode(string countryName) { foreach (RevisedReturn.Other.Country c in RevisedReturn.Other.CountryData.GetCountryData()) if (c.CName == countryName) return c.CCode; return countryName; }
        // Cleared when a return is opened, so the CSI download is asked for again; set by the company form when it saves a new company (and its id).
        public static string IsFirstTimeCSI = "";
        public static bool IsCompanyCreated;
        public static int NewCompID;
        // Text with the characters a file name may not hold taken out (the default name of a saved file).
        public static string RemoveInvalidChar(string text) { foreach (char c in System.IO.Path.GetInvalidFileNameChars()) text = text.Replace(c.ToString(), ""); return text; }
        // Set by the CSI step of Generate when the utility is to be launched after it.
        public static bool IsCSINeeded = false;
        // The CSI period FrmCsiDate asks for.
        public static DateTime CSIfromdate, CSITodate;
        // The open return has changes not yet saved.
        public static bool IsEdited = false;
        // The user name the login tables are read with; the launch arguments give none.
        public static string Login_Username = "";
        // The company filter of the admin (DBType 2) company list: empty, or conditions ending in "AND ".
        public static string LoadCompSetting() { return ""; }
        // Failed CSI downloads since the CSI dialog opened.
        public static int InvalidCSIDwnldCounter;
        // State name of a state code as the state list holds it (Other/StateData); other text comes back as given.
        public static string GetStateName(string stateCode) { foreach (RevisedReturn.Other.cls_State s in RevisedReturn.Other.StateData.GetStateData()) if (s.StateCode == stateCode) return s.StateName; return stateCode; }
        // The usage report on statements with over 50,000 deductees went to the maker's server, which is not part of
        // this program or these machines: nothing is sent, and the answer says so (false).
        public static bool PostDeducteeDetails(string deductorName, string quarter, string formType, int deducteeCount) { return false; }
        // True when the text parses as a date (dd/MM/yyyy first, then the current culture).
        public static bool IsDateValid(string text) { DateTime d; return DateTime.TryParseExact(text, "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out d) || DateTime.TryParse(text, out d); }
        // Values the 27EQ add-collectee dialog (AddNewDeductee27EQ.2) writes into a new row; their first-commit
        // values are not in the tree. SubAmt_Salaries lands in column 30, where the editor allows deleting "Add New" rows.
        public static string SelectText = "--Select--";
        public static string SubAmt_Salaries = "Add New";
        public static string TCS_Details = "";
        public static string TCS_Details6 = "Y";
        public static string TCS_Details12 = "2020-10-01";
        public static string FormAddEdit27EQ = "AddNewDeductee27EQ";
        public static string ExtraLogFile = "AddDeductee";

        // The rates (%) of the 26Q sections for resident payees, as the Income-tax Act sets them (the tree holds no
        // rate table: the section lists in Other/ carry only codes). A section with two rates lists both
        // (e.g. 194C individual/other, 194J technical/professional, 194I plant/land); a later change is added beside.
        static readonly System.Collections.Generic.Dictionary<string, double[]> Rates26Q = new System.Collections.Generic.Dictionary<string, double[]>
        {
            { "192A", new[] { 10.0 } }, { "193", new[] { 10.0 } }, { "194", new[] { 10.0 } }, { "194A", new[] { 10.0 } },
            { "194B", new[] { 30.0 } }, { "194BA", new[] { 30.0 } }, { "194BB", new[] { 30.0 } }, { "194C", new[] { 1.0, 2.0 } },
            { "194D", new[] { 5.0, 10.0, 2.0 } }, { "194DA", new[] { 5.0, 2.0 } }, { "194E", new[] { 20.0 } }, { "194EE", new[] { 10.0 } },
            { "194F", new[] { 20.0 } }, { "194G", new[] { 5.0, 2.0 } }, { "194H", new[] { 5.0, 2.0 } }, { "194I", new[] { 2.0, 10.0 } },
            { "194IA", new[] { 1.0 } }, { "194IB", new[] { 5.0, 2.0 } }, { "194IC", new[] { 10.0 } }, { "194J", new[] { 2.0, 10.0 } },
            { "194K", new[] { 10.0 } }, { "194LA", new[] { 10.0 } }, { "194LBA", new[] { 10.0 } }, { "194LBB", new[] { 10.0 } },
            { "194LBC", new[] { 25.0, 30.0 } }, { "194M", new[] { 5.0, 2.0 } }, { "194N", new[] { 2.0 } }, { "194O", new[] { 1.0, 0.1 } },
            { "194Q", new[] { 0.1 } }, { "194R", new[] { 10.0 } }, { "194S", new[] { 1.0 } }
        };

        static double[] SectionRates26Q(string section)
        {
            double[] rates;
            return Rates26Q.TryGetValue((section ?? "").Trim().ToUpper().Replace("-", ""), out rates) ? rates : null;
        }

        /// <summary>
        /// True when the rate is one the section sets for payments from 14 May 2020: its rate, or the rate cut by a
        /// quarter that applied from then to 31 March 2021. A section without a rate here is not checked (true).
        /// </summary>
        public static bool CheckNewTDSRate26Q(string section, string rate)
        {
            double[] rates = SectionRates26Q(section);
            double r = ConvertDouble(rate);
            return rates == null || System.Array.Exists(rates, x => System.Math.Abs(x - r) < 0.001 || System.Math.Abs(x * 0.75 - r) < 0.001);
        }

        /// <summary>True when the rate is one the section sets for payments before 14 May 2020 (unknown section: true).</summary>
        public static bool CheckNewTDSRate26QBefore14May20(string section, string rate)
        {
            double[] rates = SectionRates26Q(section);
            double r = ConvertDouble(rate);
            return rates == null || System.Array.Exists(rates, x => System.Math.Abs(x - r) < 0.001);
        }

        /// <summary>
        /// The higher rate of section 206AB for the section: twice the section's rate that the entered rate
        /// doubles (the largest such), or twice its lowest rate; the callers raise it to at least 5 %. A section
        /// without a rate here gives the entered rate.
        /// </summary>
        public static double GetHigherTDSRate26Q(string section, double rate)
        {
            double[] rates = SectionRates26Q(section);
            if (rates == null) return rate;
            double[] doubled = System.Array.FindAll(rates, x => 2 * x <= rate + 0.001);
            return 2 * (doubled.Length > 0 ? System.Linq.Enumerable.Max(doubled) : System.Linq.Enumerable.Min(rates));
        }
        // TCS rates (per cent) of the 27EQ collection codes 206CA-206CQ, by the letter after "6C" in the code or its
        // text (A liquor, B-D timber and forest produce, E scrap, F-H parking, toll, mining, I tendu leaves, J-M
        // vehicles, cash sales and minerals, N-O remittance and tour package, P education loan, Q sale of goods);
        // from 14 May 2020 to 31 March 2021 a quarter less, except N-P.
        private const string TCSCodes = "ABCDEFGHIJKLMNOPQ";
        private static readonly double[] TCSRates = { 1, 2.5, 2.5, 2.5, 1, 2, 2, 2, 5, 1, 1, 1, 1, 5, 5, 0.5, 0.1 };
        private static double TCSRate27EQ(string code)
        {
            int at = code == null ? -1 : code.ToUpper().IndexOf("6C");
            int i = at < 0 || at + 2 >= code.Length ? -1 : TCSCodes.IndexOf(char.ToUpper(code[at + 2]));
            return i < 0 ? 0 : TCSRates[i];
        }
        // Rate where the collectee gives no PAN (206CC): twice the code's rate (the callers raise it to at least 5).
        public static double GetHigherTCSRate27EQ(string code) { return 2 * TCSRate27EQ(code); }
        // The rate is the code's rate, or the reduced one that applied from 14 May 2020 to 31 March 2021; unknown codes pass.
        public static bool CheckNewTDSRate27EQ(string code, string rate)
        {
            double r = TCSRate27EQ(code), given = ConvertDouble(rate);
            if (r == 0 || given == r) return true;
            return "NOP".IndexOf(char.ToUpper(code[code.ToUpper().IndexOf("6C") + 2])) < 0 && given == r * 0.75;
        }
        // Before 14 May 2020 only the code's own rate passes; unknown codes pass.
        public static bool CheckNewTDSRate27EQBefore14May20(string code, string rate) { double r = TCSRate27EQ(code); return r == 0 || ConvertDouble(rate) == r; }
        // The text followed by that many spaces (the challan serial list lines up its columns with it).
        public static string AddSpace(string text, int spaces) { return text + new string(' ', spaces); }
        // Numeric-box state of the 24Q salary editors: focus came by moving forward (select the whole text once; put
        // the caret at the start on the first Left), and the text as it was before the key being handled.
        public static bool FromNext, FromNextSel;
        public static string sTemp = "";
        // Moves the focus to the control before the given one.
        public static void GotoPrev(Control c) { if (c.Parent != null) c.Parent.SelectNextControl(c, false, true, true, true); }
        // The key to let through into a numeric box (digits, one point, control keys), or 0 to drop it; an accepted
        // key lands at the end of the text.
        public static int NumericCheck(ref TextBox txt, ref int keyAscii)
        {
            char c = (char)keyAscii;
            if (!(char.IsDigit(c) || char.IsControl(c) || (c == '.' && !txt.Text.Contains(".")))) return 0;
            txt.SelectionStart = txt.Text.Length;
            return keyAscii;
        }
    }
}
