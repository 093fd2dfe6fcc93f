/*
 * Builds fixed code-and-name lookup lists: employer categories and four variants of
 * deduction-reason lists, each returned as a new List on every call. Most lists add or relabel
 * entries by comparing a financial year read from A.GlobalData.Data. Their results therefore
 * depend on that shared state at call time, and it must already hold a numeric year. Entries
 * appear in the order they are added, not in code order, and every reason list starts with an
 * empty-code select placeholder.
 */
using System;
using System.Collections.Generic;
namespace RevisedReturn.Other
{
    /// <summary>
    /// One employer category as a code and name pair, which the constructor assigns through the
    /// properties.
    /// </summary>
    public class cls_EmpCategory
    {
        private string _CategoryCode = "";
        private string _CategoryName = "";

        public cls_EmpCategory(string strCode, string strName)
        {
            CategoryCode = strCode;
            CategoryName = strName;
        }

        public string CategoryCode 
        {
            get { return _CategoryCode; }
            set { _CategoryCode = value; }
        }

        public string CategoryName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
        }
    }
    public static class EmpCategoryData
    {
        public static List<cls_EmpCategory> GetEmpCategoryData()
        {
            var empCategory = new List<cls_EmpCategory>();
            empCategory.Add(new cls_EmpCategory("G", "Government"));
            empCategory.Add(new cls_EmpCategory("S", "State Government"));
            empCategory.Add(new cls_EmpCategory("O", "Others"));

            // The year comes from FFinYear of the first ObservDeductordetails entry, not from
            // strFinYear as in the reason lists, so that entry must exist. Text that is not an
            // integer makes Convert.ToInt32 throw FormatException. Code L keeps the same code
            // either way but changes its label: 2013 gives Local Authority, while 2012 gives
            // Statutory Bodies.
            if(Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) > 2012)
            {
                empCategory.Add(new cls_EmpCategory("L", "Local Authority"));
            }
            else
            {
                empCategory.Add(new cls_EmpCategory("L", "Statutory Bodies"));
            }
            
            // Central Government is appended after L, so the list always has five entries in the
            // order G, S, O, L, C.
            empCategory.Add(new cls_EmpCategory("C", "Central Government"));
            
            return empCategory;
        }
    }
    /// <summary>
    /// One reason code with its label; the same class serves all four reason-list builders below.
    /// </summary>
    public class cls_ReasonofDeduction
    {
        private string _ReasonCode = "";
        private string _ReasonName = "";

        public cls_ReasonofDeduction(string strCode, string strName)
        {
            ReasonCode = strCode;
            ReasonName = strName;
        }

        public string ReasonCode
        {
            get { return _ReasonCode; }
            set { _ReasonCode = value; }
        }

        public string ReasonName
        {
            get { return _ReasonName; }
            set { _ReasonName = value; }
        }
    }
    public static class ReasonofDeductionCodeData
    {
        public static List<cls_ReasonofDeduction> GetReasonofDeductionData()
        {
            var reasonofDeduction = new List<cls_ReasonofDeduction>();
            // The empty code marks the unselected placeholder and is always the first entry.
            reasonofDeduction.Add(new cls_ReasonofDeduction("", "--- SELECT ---"));
            reasonofDeduction.Add(new cls_ReasonofDeduction("0", "Original"));
            reasonofDeduction.Add(new cls_ReasonofDeduction("1", "Retirement"));
            reasonofDeduction.Add(new cls_ReasonofDeduction("2", "Relieving From Deputation"));

            reasonofDeduction.Add(new cls_ReasonofDeduction("5", "Resigned"));
            reasonofDeduction.Add(new cls_ReasonofDeduction("7", "Termination By Death"));
            reasonofDeduction.Add(new cls_ReasonofDeduction("6", "Termination By Dismissal"));
            reasonofDeduction.Add(new cls_ReasonofDeduction("3", "Termination Due Scheme"));

            // Each block re-parses strFinYear and appends in block order, so later years get codes
            // out of numeric order. For 2021 the tail after code 3 is C, 11, 18, O, 16, 17; for
            // 2019 it is 18, O, 16; for 2012 nothing follows code 3.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2020)
            {
                reasonofDeduction.Add(new cls_ReasonofDeduction("C", "Termination On Expiry of Period of Contract"));
                reasonofDeduction.Add(new cls_ReasonofDeduction("11", "Removing"));
            }
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2019)
            {
                reasonofDeduction.Add(new cls_ReasonofDeduction("18", "VRS"));
            }
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) > 2012)
            {
                reasonofDeduction.Add(new cls_ReasonofDeduction("O", "Expiry of Deputation Period"));
                reasonofDeduction.Add(new cls_ReasonofDeduction("16", "Transfer")); 
            }

            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2021)
            {
                reasonofDeduction.Add(new cls_ReasonofDeduction("17", "Others"));
            }

            return reasonofDeduction;
        }
    }

    /// <summary>
    /// This is a variant reason list in which several codes carry different labels than in
    /// GetReasonofDeductionData. For example, C is Termination By Dismissal here, so a code has
    /// meaning only against the list it came from.
    /// </summary>
    public static class ReasonofDeductionCodeData27
    {
        public static List<cls_ReasonofDeduction> GetReasonofDeductionData27()
        {
            var reasonofDeduction27 = new List<cls_ReasonofDeduction>();
            reasonofDeduction27.Add(new cls_ReasonofDeduction("", "--- SELECT ---"));
            reasonofDeduction27.Add(new cls_ReasonofDeduction("0", "Original"));
            reasonofDeduction27.Add(new cls_ReasonofDeduction("1", "Retirement"));
            reasonofDeduction27.Add(new cls_ReasonofDeduction("2", "Relieving From Deputation"));

            reasonofDeduction27.Add(new cls_ReasonofDeduction("O", "Expiry of Deputation Period"));

            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2019)
            {
                reasonofDeduction27.Add(new cls_ReasonofDeduction("18", "VRS"));
            }
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2020)
            {
                // For 2020 or later the list has nine entries in the order placeholder, 0, 1, 2,
                // O, 18, L, C, 11; for 2019 it stops after 18.
                reasonofDeduction27.Add(new cls_ReasonofDeduction("L", "Termination On Expiry of Period of Contract"));
                reasonofDeduction27.Add(new cls_ReasonofDeduction("C", "Termination By Dismissal"));
                reasonofDeduction27.Add(new cls_ReasonofDeduction("11", "Removing"));
            }

            return reasonofDeduction27;
        }
    }

    /// <summary>
    /// This is the only reason list that reads no year, so it returns the same four entries
    /// whatever the global data holds.
    /// </summary>
    public static class ReasonofDeductionCodeData24
    {
        public static List<cls_ReasonofDeduction> GetReasonofDeductionData24()
        {
            var reasonofDeduction24 = new List<cls_ReasonofDeduction>();
            reasonofDeduction24.Add(new cls_ReasonofDeduction("", "--- SELECT ---"));
            reasonofDeduction24.Add(new cls_ReasonofDeduction("0", "Original"));
            reasonofDeduction24.Add(new cls_ReasonofDeduction("1", "Retirement"));
            reasonofDeduction24.Add(new cls_ReasonofDeduction("2", "Relieving From Deputation"));

            return reasonofDeduction24;
        }
    }

    public static class ReasonofDeductionCodeData27EQ
    {
        public static List<cls_ReasonofDeduction> GetReasonofDeductionData27EQ()
        {
            var reasonofDeduction27EQ = new List<cls_ReasonofDeduction>();
            reasonofDeduction27EQ.Add(new cls_ReasonofDeduction("", "--- SELECT ---"));
            reasonofDeduction27EQ.Add(new cls_ReasonofDeduction("0", "Original"));
            reasonofDeduction27EQ.Add(new cls_ReasonofDeduction("1", "Retirement"));

            // Here code 2 is added only from 2017, so earlier years yield just the placeholder, 0
            // and 1.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2017)
            {
                reasonofDeduction27EQ.Add(new cls_ReasonofDeduction("2", "Relieving From Deputation"));
            }

            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2020)
            {
                reasonofDeduction27EQ.Add(new cls_ReasonofDeduction("5", "Resigned"));
                reasonofDeduction27EQ.Add(new cls_ReasonofDeduction("7", "Termination On Expiry of Period of Contract"));
                reasonofDeduction27EQ.Add(new cls_ReasonofDeduction("6", "Termination By Dismissal"));
                reasonofDeduction27EQ.Add(new cls_ReasonofDeduction("L", "Removing"));
                reasonofDeduction27EQ.Add(new cls_ReasonofDeduction("18", "VRS"));
            }

            // From 2021 Others takes code 22 here, while GetReasonofDeductionData uses 17 for the
            // same label.
            if (Convert.ToDouble(A.GlobalData.Data.strFinYear) >= 2021)
            {
                reasonofDeduction27EQ.Add(new cls_ReasonofDeduction("22", "Others"));
            }
            return reasonofDeduction27EQ;
        }
    }
}
