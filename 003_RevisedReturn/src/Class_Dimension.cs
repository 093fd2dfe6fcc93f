namespace RevisedReturn
{
    /// <summary>
    /// The file type of the return being written; the deductor loader copies FormType into the
    /// deductor record's FileType (frmTDSReturn24Q.Challan1).
    /// </summary>
    public static class Class_Dimension
    {
        public static FileDimension objFileDimension = new FileDimension();

        public class FileDimension
        {
            public string FormType = "";
        }
    }
}
