namespace A
{
    /// <summary>Paths and log names used by the data access layer.</summary>
    internal static class Class_Variables
    {
        // Folder of the Access databases, relative to the program folder.
        public static string DBFolder = "\\";
        public static string LogFile = "Uni_Class";

        public static class LogType
        {
            public const string ERROR = "ERROR";
        }
    }
}
