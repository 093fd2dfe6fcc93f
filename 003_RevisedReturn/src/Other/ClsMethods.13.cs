using RevisedReturn.BLL;

namespace RevisedReturn.Other
{
    /// <summary>
    /// Moves data between an editor's list views and the open return: the Fill… methods fill the
    /// lists from the return handed in, the …ToEntity methods build the revised return that
    /// GetFinalData hands to the save job.
    /// </summary>
    public partial class ClsMethods
    {
        // The form: 24, 26, 27 or 28 for 24Q, 26Q, 27Q and 27EQ.
        int ccd75f8dcd231574241445cfb78f05feb;
        // The open return the lists are filled from.
        Class_Data c9a0d90906e7174a75d9cf8cc00dea710;
        // The revised return built from the lists.
        Class_Data ccc72c95f1bba1d8094e36646767cbd32 = new Class_Data();
        // The deductor status of the open return, kept when the panel has none selected.
        string gStr_Statuscode = "";

        public ClsMethods(int formNo, Class_Data data)
        {
            ccd75f8dcd231574241445cfb78f05feb = formNo;
            c9a0d90906e7174a75d9cf8cc00dea710 = data;
            if (data.ObservDeductordetails.Count > 0)
                gStr_Statuscode = data.ObservDeductordetails[0].DeductorType;
        }

        /// <summary>The revised return, with the open return's form, year, quarter and file header.</summary>
        public Class_Data GetFinalData()
        {
            ccc72c95f1bba1d8094e36646767cbd32.FormType = c9a0d90906e7174a75d9cf8cc00dea710.FormType;
            ccc72c95f1bba1d8094e36646767cbd32.strFinYear = c9a0d90906e7174a75d9cf8cc00dea710.strFinYear;
            ccc72c95f1bba1d8094e36646767cbd32.QtrPeriod = c9a0d90906e7174a75d9cf8cc00dea710.QtrPeriod;
            ccc72c95f1bba1d8094e36646767cbd32.HashValue = c9a0d90906e7174a75d9cf8cc00dea710.HashValue;
            ccc72c95f1bba1d8094e36646767cbd32.Observfileheader = c9a0d90906e7174a75d9cf8cc00dea710.Observfileheader;
            return ccc72c95f1bba1d8094e36646767cbd32;
        }
    }
}
