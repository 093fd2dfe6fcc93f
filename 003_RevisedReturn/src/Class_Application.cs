namespace RevisedReturn
{
    /// <summary>
    /// Values the 27Q challan writer (Class_TextFile.16) writes into the record-type field of a
    /// challan line; nothing in the tree sets it, so it stays empty until a caller does.
    /// </summary>
    public static class Class_Application
    {
        public static string BsrCode = "";
    }
}
