namespace RevisedReturn
{
    // FrmCsiDate's name for the open return.
    internal static class GlobalClass
    {
        public static BLL.Class_Data ClassData { get { return A.GlobalData.Data; } }
    }
}
