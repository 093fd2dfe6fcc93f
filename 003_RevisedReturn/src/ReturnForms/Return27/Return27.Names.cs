namespace RevisedReturn.Classes
{
    /// <summary>
    /// Names the 27Q dialog pieces give to the program's own things: the obfuscator's string
    /// lookup (hidden strings) and the open return.
    /// </summary>
    internal static class StringResources
    {
        public static string Get(int id) { return A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(id); }
    }

    internal static class AppSession
    {
        public static BLL.Class_Data Current { get { return A.GlobalData.Data; } }
    }
}

// Named only in using lines of the 27Q dialog pieces.
namespace RevisedReturn.DAL { }
