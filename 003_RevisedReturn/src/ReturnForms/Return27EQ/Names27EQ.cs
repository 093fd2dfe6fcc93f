namespace RevisedReturn.ReturnForms.Return27EQ
{
    // The hidden-string lookup under the name the 27EQ dialog pieces call it by (EditDeducteeDetail27EQ.3).
    internal static class Strings
    {
        public static string Get(int id) { return A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(id); }
    }

    // The open return under the name AddNewDeductee27EQ.cs reads its deductor (financial year) from.
    internal static class Global
    {
        public static RevisedReturn.BLL.Class_Data obDeductorPropertes { get { return A.GlobalData.Data; } }
    }
}

namespace RevisedReturn.Other
{
    // Codes AddNewDeductee27EQ.3 compares with: the change types of the 27EQ challan list (column 32) and the
    // identifiers the editor's GetChallanData27EQ gives them, the key that closes the dialog, its log file.
    public static class cls_Constants
    {
        public const string Modify = "Update";
        public const string AddNew = "Add New";
        public const string inclistRevisedTds = "Upd";
        public const string inclistMainTds = "Add";
        public const string strzero = "0";
        public const string strC = "C";
        public const string strEscape = "Escape";
        public const string strLogFile = "AddDeductee";
    }
}
