/*
 * Defines a serializable code-and-name pair for a state or union territory and a factory that
 * returns the fixed set of them. GetStateData builds a new list of 37 entries on each call, in
 * alphabetical order. Every entry's code is the same string as its name, so either property can
 * serve as the lookup key or the display text.
 */
using System;
using System.Collections.Generic;

namespace RevisedReturn.Other
{
    /// <summary>
    /// Runtime serializers that honor this attribute persist the two private backing fields.
    /// </summary>
    [Serializable]
    public class cls_State
    {
        /// <summary>
        /// The "" initial values are always replaced by the class's only constructor, so a null
        /// argument leaves the property null rather than empty.
        /// </summary>
        private string _StateCode = "";

        private string _StateName = "";

        public cls_State(string strCode, string strName)
        {
            // The constructor assigns through the properties, which store the value as given with
            // no trimming, case change or validation.
            this.StateCode = strCode;
            this.StateName = strName;
        }

        public string StateCode
        {
            get { return _StateCode; }
            set { _StateCode = value; }
        }

        public string StateName
        {
            get { return _StateName; }
            set { _StateName = value; }
        }

    }

    public static class StateData
    {
        /// <summary>
        /// Entries are sorted by name. UTTAR PRADESH comes before UTTARAKHAND because the space
        /// sorts ahead of letters, so a new entry should be inserted in its place to keep that
        /// order.
        /// </summary>
        public static List<cls_State> GetStateData()
        {
            List<cls_State> List = new List<cls_State>();


            // Every entry passes the same string as code and name, so a match on either property
            // finds the same item.
            List.Add(new cls_State("ANDAMAN & NICOBAR ISLANDS", "ANDAMAN & NICOBAR ISLANDS"));   // 64161
            List.Add(new cls_State("ANDHRA PRADESH", "ANDHRA PRADESH"));   // 64216
            List.Add(new cls_State("ARUNACHAL PRADESH", "ARUNACHAL PRADESH"));   // 64245
            List.Add(new cls_State("ASSAM", "ASSAM"));   // 64280
            List.Add(new cls_State("BIHAR", "BIHAR"));   // 64291
            List.Add(new cls_State("CHANDIGARH", "CHANDIGARH"));   // 64302
            List.Add(new cls_State("CHHATISHGARH", "CHHATISHGARH"));   // 64323
            List.Add(new cls_State("DADRA & NAGAR HAVELI", "DADRA & NAGAR HAVELI"));   // 64364
            List.Add(new cls_State("DAMAN & DIU", "DAMAN & DIU"));   // 64387
            List.Add(new cls_State("DELHI", "DELHI"));   // 64398
            List.Add(new cls_State("GOA", "GOA"));   // 64405
            List.Add(new cls_State("GUJARAT", "GUJARAT"));   // 64420
            List.Add(new cls_State("HARYANA", "HARYANA"));   // 64435
            List.Add(new cls_State("HIMACHAL PRADESH", "HIMACHAL PRADESH"));   // 64468
            List.Add(new cls_State("JAMMU & KASHMIR", "JAMMU & KASHMIR"));   // 64499
            List.Add(new cls_State("JHARKHAND", "JHARKHAND"));   // 64518
            List.Add(new cls_State("KARNATAKA", "KARNATAKA"));   // 64531
            List.Add(new cls_State("KERALA", "KERALA"));   // 64554
            List.Add(new cls_State("LADAKH", "LADAKH"));   // 64583
            List.Add(new cls_State("LAKSHADWEEP", "LAKSHADWEEP"));   // 163523
            List.Add(new cls_State("MADHYA PRADESH", "MADHYA PRADESH"));   // 64621
            List.Add(new cls_State("MAHARASHTRA", "MAHARASHTRA"));   // 64640
            List.Add(new cls_State("MANIPUR", "MANIPUR"));   // 64655
            List.Add(new cls_State("MEGHALAYA", "MEGHALAYA"));   // 163536
            List.Add(new cls_State("MIZORAM", "MIZORAM"));   // 64685
            List.Add(new cls_State("NAGALAND", "NAGALAND"));   // 64708
            List.Add(new cls_State("ODISHA", "ODISHA"));   // 64721
            List.Add(new cls_State("PUDUCHERRY", "PUDUCHERRY"));   // 64740
            List.Add(new cls_State("PUNJAB", "PUNJAB"));   // 64753
            List.Add(new cls_State("RAJASTHAN", "RAJASTHAN"));   // 64772
            List.Add(new cls_State("SIKKIM", "SIKKIM"));   // 64787
            List.Add(new cls_State("TAMIL NADU", "TAMIL NADU"));   // 64814
            List.Add(new cls_State("TELANGANA", "TELANGANA"));   // 64837
            List.Add(new cls_State("TRIPURA", "TRIPURA"));   // 64862
            List.Add(new cls_State("UTTAR PRADESH", "UTTAR PRADESH"));   // 64885
            List.Add(new cls_State("UTTARAKHAND", "UTTARAKHAND"));   // 64904
            List.Add(new cls_State("WEST BENGAL", "WEST BENGAL"));   // 163549

            return List;
        }
    }
}
