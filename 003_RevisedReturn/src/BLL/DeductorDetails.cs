using System;

namespace RevisedReturn.BLL
{
    /// <summary>The deductor record (BH) of the open return.</summary>
    [Serializable]
    public class DeductorDetails
    {
        public string DeductorType = "";
    }
}
