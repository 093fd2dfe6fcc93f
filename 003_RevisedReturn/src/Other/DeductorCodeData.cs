/*
 * Four plain code/name pairs for the deductor panel's combos; each constructor takes the code
 * first and the shown text second.
 */
using System.Collections.Generic;

namespace RevisedReturn.Other
{
    /// <summary>Code/name rows of the deductor panel's combos (bound by ClsMethods' Populate* methods).</summary>
    public class cls_ChangeType
    {
        public string ChangeCode { get; set; }
        public string ChangeType { get; set; }
        public cls_ChangeType(string strCode, string strName) { ChangeCode = strCode; ChangeType = strName; }
    }

    public class cls_ChangeAddress
    {
        /// <summary>
        /// The same property names as cls_ChangeType; ClsMethods.YesNo builds these for the
        /// change-of-address combos, with "N" and "Y" as codes and the return's own code added when
        /// it is neither.
        /// </summary>
        public string ChangeCode { get; set; }
        public string ChangeType { get; set; }
        public cls_ChangeAddress(string strCode, string strName) { ChangeCode = strCode; ChangeType = strName; }
    }

    public class cls_CompanyType
    {
        public string CompanyCode { get; set; }
        public string CompanyType { get; set; }
        public cls_CompanyType(string strCode, string strName) { CompanyCode = strCode; CompanyType = strName; }
    }

    public class cls_Ministry
    {
        public string MinistryCode { get; set; }
        public string MinistryName { get; set; }
        public cls_Ministry(string strCode, string strName) { MinistryCode = strCode; MinistryName = strName; }
    }
}
