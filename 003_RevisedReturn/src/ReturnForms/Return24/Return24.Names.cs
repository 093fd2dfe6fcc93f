using RevisedReturn.BLL;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Names the 2018 salary dialogs' pieces give to the program's own things: the obfuscator's string lookup
    /// (hidden strings) and the open return (AddSalaryDetailsNew.cs and .2).
    /// </summary>
    internal static class Globals
    {
        internal static class Strings
        {
            public static string GetString(int id) { return A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(id); }
        }

        internal static class MainData
        {
            public static Class_Data ReturnData { get { return A.GlobalData.Data; } }
        }
    }

    internal static class Decrypt
    {
        public static string GetString(int id) { return Globals.Strings.GetString(id); }
    }
}

namespace A
{
    // EditSalaryDetailsNew2018.cs's names for the open return and for the hidden-string lookup.
    internal static class Ret24
    {
        public static RevisedReturn.BLL.Class_Data FetchReturnAbstact { get { return GlobalData.Data; } }
    }

    internal static partial class Data
    {
        public static string GetProfile(int id) { return c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(id); }
    }
}

// Named only in using lines of AddSalaryDetailsNew.2.
namespace Microsoft.Office.Interop.Excel { }
namespace RevisedReturn.ExportToExcel { }
namespace RevisedReturn.Test { }
namespace RevisedReturn.Reports { }
namespace RevisedReturn.Rent { }
namespace RevisedReturn.Forms.ROI_Allocation_Criteria { }
namespace RevisedReturn.ProvisionalFilling.GST { }
namespace RevisedReturn.Auditor { }
namespace RevisedReturn.Forms.Return24 { }
namespace RevisedReturn.Quarter { }
namespace RevisedReturn.BilldeskPayments { }
