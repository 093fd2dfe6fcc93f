namespace RevisedReturn
{
    /// <summary>Messages the text file writer keeps (Class_TextFile's constructor).</summary>
    public static class Class_Messages
    {
        public static string CreateFileTextMessage = "Creating the text file";
    }
}
