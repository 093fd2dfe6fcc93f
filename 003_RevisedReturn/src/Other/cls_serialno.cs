using System.Collections.Generic;

namespace RevisedReturn.Other
{
    /// <summary>A challan serial row of the challan combos: the serial (value) and the text shown.</summary>
    public class cls_serialno
    {
        public string Serial { get; set; }
        public string Erno { get; set; }

        public cls_serialno(string strSerial, string strText)
        {
            Serial = strSerial;
            Erno = strText;
        }
    }

    /// <summary>The challan serials of the open return, for the challan combos of FillCombo.</summary>
    public static class ChallanSerialData
    {
        public static List<cls_serialno> GetChallanSerialData()
        {
            List<cls_serialno> list = new List<cls_serialno>();
            foreach (RevisedReturn.BLL.taxDeduction challan in A.GlobalData.Data.GetChalanDetails())
                list.Add(new cls_serialno(challan.SerialNo.ToString(), challan.SerialNo.ToString()));
            return list;
        }
    }
}
