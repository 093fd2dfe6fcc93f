/*
 * Collects the data and controls that the return's text-file export works from. The constructor
 * stores the return data and resets the message and counter. Each start method records the
 * deductee-detail control and the challan and deductee list views. start24 also takes a
 * salary-detail list view and stores it in one of three fields, chosen by the financial year of
 * the first deductor record. keybd_event is declared here for sending simulated keystrokes.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DALC;
using RevisedReturn.Controls;
using RevisedReturn.BLL;
using System.Data.SqlClient;
namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, UInt32 dwFlags,
                                                UIntPtr dwExtraInfo);
        /// <summary>
        /// Passed as dwFlags to keybd_event; 1 marks an extended key and 2 a key release.
        /// </summary>
        private const int KEYEVENTF_EXTENDEDKEY = 1;
        private const int KEYEVENTF_KEYUP = 2;
        string strMsg = "";
        int iCount = 0;

        /// <summary>
        /// The salary-detail views are mutually exclusive per start24 call: only the one matching
        /// the year is set, and the others keep whatever they held before.
        /// </summary>
        private ListView c26b90df793708741f33198f250cffacc, c471ab07130cc50eb1f4adbe113a5a703, c6a9926ae71865de430810280521f859c,lsv_SubRow,MyObservSalaryExcel;
        Class_Data c3874b8e0a785fea9c178c866d84267f3, objData2, objData3;
        // The loaded return (the loaders fill it from the list views) and the challans' extra data.
        Class_Data c2a8e9a39e1a82d99877e7dafc5f317ad = new Class_Data(), ca00b96bb9702e20793a8836cfdcb4d6b = new Class_Data();
        int iCountSalDetail, iDummy = 0;
        ucDeducteeDetail c9bed31d83e98566f62759d50f26e3ade;
        public Class_TextFile(Class_Data objData)
        {
            c3874b8e0a785fea9c178c866d84267f3 = objData;
            strMsg = Class_Messages.CreateFileTextMessage;
            iCount = 0;
        }
        public void start24(ucDeducteeDetail objucDeductor, ListView objlvChallan, ListView objlvDeductee, ListView objlvSalDet)
        {
            c9bed31d83e98566f62759d50f26e3ade = objucDeductor; c26b90df793708741f33198f250cffacc = objlvChallan; c471ab07130cc50eb1f4adbe113a5a703 = objlvDeductee;
            // ObservDeductordetails must have at least one entry, and FFinYear must convert to an
            // integer. Example: 2018 or later selects MyObservSalaryExcel, 2015 selects
            // lsv_SubRow, and 2012 or earlier falls through to the last field.
            if (Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) >= 2018)
            {
                MyObservSalaryExcel = objlvSalDet;
            }
            else if (Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) > 2012 && Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) < 2018)
            {
                lsv_SubRow = objlvSalDet;
            }
            else
            {
                c6a9926ae71865de430810280521f859c = objlvSalDet;
            }
            
        }
        /// <summary>
        /// start26, start27 and start27EQ set the same three fields as start24 but store no
        /// salary-detail view.
        /// </summary>
        public void start26(ucDeducteeDetail objucDeductor, ListView objlvChallan, ListView objlvDeductee)
        {
            c9bed31d83e98566f62759d50f26e3ade = objucDeductor; c26b90df793708741f33198f250cffacc = objlvChallan; c471ab07130cc50eb1f4adbe113a5a703 = objlvDeductee;
        }
        public void start27(ucDeducteeDetail objucDeductor, ListView objlvChallan, ListView objlvDeductee)
        {
            c9bed31d83e98566f62759d50f26e3ade = objucDeductor; c26b90df793708741f33198f250cffacc = objlvChallan; c471ab07130cc50eb1f4adbe113a5a703 = objlvDeductee;
        }
       
        public void start27EQ(ucDeducteeDetail objucDeductor, ListView objlvChallan, ListView objlvDeductee)
        {
            c9bed31d83e98566f62759d50f26e3ade = objucDeductor; c26b90df793708741f33198f250cffacc = objlvChallan; c471ab07130cc50eb1f4adbe113a5a703 = objlvDeductee;
        }

    }
}
