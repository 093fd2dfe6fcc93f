using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DALC;
using RevisedReturn.Controls;
using RevisedReturn.BLL;
using RevisedReturn.DLL;
using RevisedReturn.Screens;
using System.Data.SqlClient;
namespace RevisedReturn
{
    public partial class Class_TextFile
    {
        /// <summary>
        /// Imported to simulate key presses; the two flags below are the extended-key and key-up
        /// values for dwFlags.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, UInt32 dwFlags,
                                                UIntPtr dwExtraInfo);
        private const int KEYEVENTF_EXTENDEDKEY = 1;
        private const int KEYEVENTF_KEYUP = 2;
        string strMsg = "";
        int iCount = 0;

        private ListView lvChallan, lvDeductee, lvSalDetail,lvSalDetail_QUAR,lvSalDetail_EQ;
        Class_Data objData1, objData2, objData3;
        int iCountSalDetail, iDummy = 0;
        ucDeducteeDetail ucDeductor;
        /// <summary>
        /// Keeps the passed data object and resets the counter so each instance starts from the
        /// file-creation message.
        /// </summary>
        public Class_TextFile(Class_Data objData)
        {
            objData1 = objData;
            strMsg = Class_Messages.CreateFileTextMessage;
            iCount = 0;
        }
        public void start24(ucDeducteeDetail objucDeductor, ListView objlvChallan, ListView objlvDeductee, ListView objlvSalDet)
        {
            // start26, start27 and start27EQ take the same three inputs but no salary list, so
            // after them the salary fields keep whatever an earlier start24 call left.
            ucDeductor = objucDeductor; lvChallan = objlvChallan; lvDeductee = objlvDeductee;
            // FFinYear of the first deductor record picks which salary list gets filled: 2018 and
            // later go to lvSalDetail_EQ, 2013 to 2017 to lvSalDetail_QUAR, and 2012 or earlier to
            // lvSalDetail. Only one of the three is set per call.
            if (Convert.ToInt32(RevisedReturn.Class_Globals.objDeductor.ObservDeductordetails[0].FFinYear) >= 2018)
            {
                lvSalDetail_EQ = objlvSalDet;
            }
            else if (Convert.ToInt32(RevisedReturn.Class_Globals.objDeductor.ObservDeductordetails[0].FFinYear) > 2012 && Convert.ToInt32(RevisedReturn.Class_Globals.objDeductor.ObservDeductordetails[0].FFinYear) < 2018)
            {
                lvSalDetail_QUAR = objlvSalDet;
            }
            else
            {
                lvSalDetail = objlvSalDet;
            }
            
        }
        public void start26(ucDeducteeDetail objucDeductor, ListView objlvChallan, ListView objlvDeductee)
        {
            ucDeductor = objucDeductor; lvChallan = objlvChallan; lvDeductee = objlvDeductee;
        }
        public void start27(ucDeducteeDetail objucDeductor, ListView objlvChallan, ListView objlvDeductee)
        {
            ucDeductor = objucDeductor; lvChallan = objlvChallan; lvDeductee = objlvDeductee;
        }
       
        public void start27EQ(ucDeducteeDetail objucDeductor, ListView objlvChallan, ListView objlvDeductee)
        {
            ucDeductor = objucDeductor; lvChallan = objlvChallan; lvDeductee = objlvDeductee;
        }

    }
}
