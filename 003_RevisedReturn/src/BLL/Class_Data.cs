using System;
using System.Collections.Generic;

namespace RevisedReturn.BLL
{
    /// <summary>
    /// The open return. Each record kind has a current item that the readers fill, a list that
    /// Add…() appends the current item to (starting a fresh one), and Get…() that hands the list out.
    /// Serializable: the save job stores it as base64 and the saved-return list reads it back.
    /// </summary>
    [Serializable]
    public class Class_Data
    {
        public DeductorDetails Deductordetails = new DeductorDetails();
        public List<DeductorDetails> ObservDeductordetails = new List<DeductorDetails>();

        public void AddDeductordetails()
        {
            ObservDeductordetails.Add(Deductordetails);
            Deductordetails = new DeductorDetails();
        }

        public List<DeductorDetails> GetDeductordetails()
        {
            return ObservDeductordetails;
        }
    }
}
