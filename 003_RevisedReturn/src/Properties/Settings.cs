namespace RevisedReturn.Properties
{
    /// <summary>
    /// The program's formats, read by the challan writer (Class_TextFile.13): dates go into the
    /// file without their slashes, amounts with two decimals.
    /// </summary>
    internal sealed class Settings
    {
        static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public string DateFormat
        {
            get { return "dd/MM/yyyy"; }
        }

        public string Amount_Edit
        {
            get { return "0.00"; }
        }
    }
}
