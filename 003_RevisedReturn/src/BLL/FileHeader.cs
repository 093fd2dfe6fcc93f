/*
 * Holds the file header record. Its strings start empty and FlagConsolidated starts false, and the
 * class is serializable so it can travel inside a serialized Class_Data.
 */
using System;

namespace RevisedReturn.BLL
{
    /// <summary>The file header (FH) record of the imported return.</summary>
    [Serializable]
    public class FileHeader
    {
        public string F10 { get; set; } = "";
        public string F7 { get; set; } = "";
        public bool FlagConsolidated { get; set; }
        public string HashValueConsolidated { get; set; } = "";
        public string f3 { get; set; } = "";
        public string f4 { get; set; } = "";
        public string f5 { get; set; } = "";
    }
}
