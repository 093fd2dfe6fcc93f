/*
 * Builds the list of remittance choices, each a code paired with a display name read from the
 * Resource1 resources, and picks one of two fixed lists by the financial year held in
 * A.GlobalData.Data.strFinYear. NatureOfRemitance holds one code and name pair.
 * NatureOfRemitanceData.GetNatureOfRemitanceData creates these pairs fresh on every call, so a
 * caller can sort or edit what it gets back without changing what the next call returns.
 */
using System;
using System.Collections.Generic;

namespace RevisedReturn.Other
{
    /// <summary>
    /// Holds one code and display-name pair. Both values can be changed after construction through
    /// the public setters.
    /// </summary>
    public class NatureOfRemitance
    {
        /// <summary>
        /// Starts as an empty string, but the constructor always overwrites it with the argument it
        /// is given, even when that argument is null.
        /// </summary>
        private string _RCode = "";
        private string _RName = "";
        /// <summary>
        /// Sets both values through the properties rather than the fields, so any logic later added
        /// to the setters also runs during construction.
        /// </summary>
        public NatureOfRemitance(string _code, string _name)
        {
            this.RCode = _code;
            this.RName = _name;
        }
        public string RCode { 
            get
            {
                return this._RCode;
            }
            set {
                this._RCode = value;
            }
        }
        public string RName
        {
            get
            {
                return this._RName;
            }
            set
            {
                this._RName = value;
            }
        }
    }
    public static class NatureOfRemitanceData {
        /// <summary>
        /// Returns a new list on every call. No entry is cached or shared between calls.
        /// </summary>
        public static List<NatureOfRemitance> GetNatureOfRemitanceData() {
            List<NatureOfRemitance> _dcSource = new List<NatureOfRemitance>();
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) > 2012)
            {
                // Both branches begin with this entry. Its code is empty, so it can be told apart
                // from every real code, and it always sits at index 0.
                _dcSource.Add(new NatureOfRemitance("", global::RevisedReturn.Resource1._0001));
                // This branch has 9 entries, the empty-code one and eight coded ones. The order of
                // these Add calls is the order a caller sees.
                _dcSource.Add(new NatureOfRemitance("CBBD", global::RevisedReturn.Resource1._0005));
                _dcSource.Add(new NatureOfRemitance("CBBT", global::RevisedReturn.Resource1._0009));
                _dcSource.Add(new NatureOfRemitance("CBBX", global::RevisedReturn.Resource1._0013));
                _dcSource.Add(new NatureOfRemitance("CBBV", global::RevisedReturn.Resource1._0015));
                _dcSource.Add(new NatureOfRemitance("CBBF", global::RevisedReturn.Resource1._0016));
                _dcSource.Add(new NatureOfRemitance("CBBE", global::RevisedReturn.Resource1._0017));
                _dcSource.Add(new NatureOfRemitance("CBBH", global::RevisedReturn.Resource1._0018));
                _dcSource.Add(new NatureOfRemitance("CBBN", global::RevisedReturn.Resource1._0019));
                // Returns early so the else branch never adds to this list.
                return _dcSource;
            }
            else {
                // This branch has 67 entries, again beginning with the empty-code one. No code is
                // repeated within either list.
                _dcSource.Add(new NatureOfRemitance("", global::RevisedReturn.Resource1._0001));
                // The resource numbers do not run in order here, because the list order follows
                // these Add calls and not the resource numbering.
                _dcSource.Add(new NatureOfRemitance("CBAT", global::RevisedReturn.Resource1._0002));
                _dcSource.Add(new NatureOfRemitance("CBAE", global::RevisedReturn.Resource1._0003));
                _dcSource.Add(new NatureOfRemitance("C1410", global::RevisedReturn.Resource1._0004));
                _dcSource.Add(new NatureOfRemitance("CBBQ", global::RevisedReturn.Resource1._0006));
                _dcSource.Add(new NatureOfRemitance("CBBU", global::RevisedReturn.Resource1._0007));
                _dcSource.Add(new NatureOfRemitance("CBAU", global::RevisedReturn.Resource1._0008));
                _dcSource.Add(new NatureOfRemitance("CBBY", global::RevisedReturn.Resource1._0010));
                _dcSource.Add(new NatureOfRemitance("CBBZ", global::RevisedReturn.Resource1._0011));
                _dcSource.Add(new NatureOfRemitance("CBCA", global::RevisedReturn.Resource1._0012));
                _dcSource.Add(new NatureOfRemitance("CBBG", global::RevisedReturn.Resource1._0014));
                _dcSource.Add(new NatureOfRemitance("CBCE", global::RevisedReturn.Resource1._0021));
                _dcSource.Add(new NatureOfRemitance("CBCF", global::RevisedReturn.Resource1._0022));
                _dcSource.Add(new NatureOfRemitance("CBCS", global::RevisedReturn.Resource1._0023));
                _dcSource.Add(new NatureOfRemitance("CBCM", global::RevisedReturn.Resource1._0024));
                _dcSource.Add(new NatureOfRemitance("CBAV", global::RevisedReturn.Resource1._0025));
                // CBBD, CBBT, CBBX, CBBV, CBBF, CBBE and CBBH also appear in the later-year list.
                // They use the same name resources in both lists and come in the same order
                // relative to each other, so a saved code among these seven maps to the same name
                // whichever list is loaded.
                _dcSource.Add(new NatureOfRemitance("CBBD", global::RevisedReturn.Resource1._0005));
                _dcSource.Add(new NatureOfRemitance("CBAW", global::RevisedReturn.Resource1._0026));
                _dcSource.Add(new NatureOfRemitance("CBAX", global::RevisedReturn.Resource1._0027));
                _dcSource.Add(new NatureOfRemitance("CBAY", global::RevisedReturn.Resource1._0028));
                _dcSource.Add(new NatureOfRemitance("CBBB", global::RevisedReturn.Resource1._0029));
                _dcSource.Add(new NatureOfRemitance("CBBT", global::RevisedReturn.Resource1._0009));
                _dcSource.Add(new NatureOfRemitance("CBBA", global::RevisedReturn.Resource1._0030));
                _dcSource.Add(new NatureOfRemitance("CBBM", global::RevisedReturn.Resource1._0031));
                _dcSource.Add(new NatureOfRemitance("CBAF", global::RevisedReturn.Resource1._0032));
                _dcSource.Add(new NatureOfRemitance("CBAG", global::RevisedReturn.Resource1._0033));
                _dcSource.Add(new NatureOfRemitance("CBAH", global::RevisedReturn.Resource1._0034));
                _dcSource.Add(new NatureOfRemitance("CBBX", global::RevisedReturn.Resource1._0013));
                _dcSource.Add(new NatureOfRemitance("CBBV", global::RevisedReturn.Resource1._0015));
                _dcSource.Add(new NatureOfRemitance("CBAI", global::RevisedReturn.Resource1._0035));
                _dcSource.Add(new NatureOfRemitance("CBAJ", global::RevisedReturn.Resource1._0036));
                _dcSource.Add(new NatureOfRemitance("CBBF", global::RevisedReturn.Resource1._0016));
                // Codes of the form C plus four digits, such as C2100, are mixed in with the
                // four-letter CB codes. Code length therefore varies between four and five
                // characters, and callers should not assume a fixed width.
                _dcSource.Add(new NatureOfRemitance("C2100", global::RevisedReturn.Resource1._0037));
                _dcSource.Add(new NatureOfRemitance("C2101", global::RevisedReturn.Resource1._0038));
                _dcSource.Add(new NatureOfRemitance("CBAK", global::RevisedReturn.Resource1._0039));
                _dcSource.Add(new NatureOfRemitance("C2102", global::RevisedReturn.Resource1._0040));
                _dcSource.Add(new NatureOfRemitance("CBAQ", global::RevisedReturn.Resource1._0041));
                _dcSource.Add(new NatureOfRemitance("CBAS", global::RevisedReturn.Resource1._0042));
                _dcSource.Add(new NatureOfRemitance("CBAL", global::RevisedReturn.Resource1._0043));
                _dcSource.Add(new NatureOfRemitance("CBAM", global::RevisedReturn.Resource1._0044));
                _dcSource.Add(new NatureOfRemitance("CBAN", global::RevisedReturn.Resource1._0045));
                _dcSource.Add(new NatureOfRemitance("CBAO", global::RevisedReturn.Resource1._0046));
                _dcSource.Add(new NatureOfRemitance("CBAP", global::RevisedReturn.Resource1._0047));
                _dcSource.Add(new NatureOfRemitance("C4100", global::RevisedReturn.Resource1._0048));
                _dcSource.Add(new NatureOfRemitance("C4101", global::RevisedReturn.Resource1._0049));
                _dcSource.Add(new NatureOfRemitance("C4102", global::RevisedReturn.Resource1._0050));
                _dcSource.Add(new NatureOfRemitance("C5100", global::RevisedReturn.Resource1._0051));
                _dcSource.Add(new NatureOfRemitance("C5102", global::RevisedReturn.Resource1._0052));
                _dcSource.Add(new NatureOfRemitance("CBAR", global::RevisedReturn.Resource1._0053));
                _dcSource.Add(new NatureOfRemitance("CBBE", global::RevisedReturn.Resource1._0017));
                _dcSource.Add(new NatureOfRemitance("CBDJ", global::RevisedReturn.Resource1._0054));
                _dcSource.Add(new NatureOfRemitance("CBDK", global::RevisedReturn.Resource1._0055));
                _dcSource.Add(new NatureOfRemitance("CBBH", global::RevisedReturn.Resource1._0018));
                _dcSource.Add(new NatureOfRemitance("CBCT", global::RevisedReturn.Resource1._0056));
                _dcSource.Add(new NatureOfRemitance("CBCV", global::RevisedReturn.Resource1._0057));
                _dcSource.Add(new NatureOfRemitance("CBCD", global::RevisedReturn.Resource1._0058));
                _dcSource.Add(new NatureOfRemitance("CBCG", global::RevisedReturn.Resource1._0059));
                _dcSource.Add(new NatureOfRemitance("CBCH", global::RevisedReturn.Resource1._0060));
                _dcSource.Add(new NatureOfRemitance("CBCK", global::RevisedReturn.Resource1._0061));
                _dcSource.Add(new NatureOfRemitance("CBCL", global::RevisedReturn.Resource1._0062));
                _dcSource.Add(new NatureOfRemitance("CBCN", global::RevisedReturn.Resource1._0063));
                _dcSource.Add(new NatureOfRemitance("CBBL", global::RevisedReturn.Resource1._0064));
                _dcSource.Add(new NatureOfRemitance("CBCQ", global::RevisedReturn.Resource1._0065));
                _dcSource.Add(new NatureOfRemitance("C6100", global::RevisedReturn.Resource1._0066));
                _dcSource.Add(new NatureOfRemitance("C6101", global::RevisedReturn.Resource1._0067));
                _dcSource.Add(new NatureOfRemitance("C6102", global::RevisedReturn.Resource1._0068));
                _dcSource.Add(new NatureOfRemitance("CBCW", global::RevisedReturn.Resource1._0019));
                // The method leaves through one of the two return statements, and each list is
                // built completely before it is returned.
                return _dcSource;            
            }
            
        }
    }
}
