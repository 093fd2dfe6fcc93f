namespace RevisedReturn
{
    /// <summary>
    /// Named strings of the pre-2018 salary writer (Class_TextFile.37). Their values are not in the
    /// tree (the newer salary writer, .36, reads the same fields through the hidden-string lookup),
    /// so they are empty here.
    /// </summary>
    public static class Class_Constants
    {
        public static readonly string BOJRecordCode = "";
        public static readonly string DefaultDateIndicator = "";
        public static readonly string RecordStatusD = "";
        public static readonly string RecordStatusI = "";
        public static readonly string RecordStatusU = "";
        public static readonly string ValueN = "";
    }
}
