namespace RevisedReturn.Other
{
    /// <summary>Code/name pair of one section in the section tables (bound as SectionCode / SectionName).</summary>
    public class cls_section
    {
        public string SectionCode { get; set; }
        public string SectionName { get; set; }

        public cls_section(string strCode, string strName)
        {
            SectionCode = strCode;
            SectionName = strName;
        }
    }
}
