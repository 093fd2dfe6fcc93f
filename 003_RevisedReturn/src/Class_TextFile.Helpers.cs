using System;
using System.Linq;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    /// <summary>
    /// Small helpers the text file pieces call under several names (Right = getNumber, RevString,
    /// IntergerOnly; GetSrNo = SrNumber, GetIntialSrNo, CheckPANValidation; RemoveString = CardCode,
    /// RemoveTddom; GetAssessmentInt = GetProposedDate, Get_Accnumber, GetChallanCount). None of them
    /// is defined anywhere in the tree.
    /// </summary>
    public partial class Class_TextFile
    {
        /// <summary>The last <paramref name="length"/> characters of the text ("0012345678", 5 gives "45678").</summary>
        private string Right(string text, int length)
        {
            if (text == null)
                return "";
            return text.Length <= length ? text : text.Substring(text.Length - length);
        }

        /// <summary>The serial number a deductee of challan <paramref name="challanNo"/> gets when the list holds none: one more than the deductees of that challan loaded so far.</summary>
        private int GetSrNo(double challanNo)
        {
            return c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Count(p => p.taxdepno == challanNo) + 1;
        }

        /// <summary>Text as written into the file: trimmed, without the field delimiter.</summary>
        private string RemoveString(string text)
        {
            if (text == null)
                return "";
            return text.Replace(cb9f6ffe0182e5d28bebc9f407f189a9e, "").Trim();
        }

        /// <summary>The assessment year of the open return as a number (202526 for "202526").</summary>
        private int GetAssessmentInt()
        {
            if (c3874b8e0a785fea9c178c866d84267f3 == null || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails().Count == 0)
                return 0;
            return Class_Util.ConvertInt(c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].Assessmentyear);
        }

        /// <summary>True when challan <paramref name="serialNo"/> carries its deposit (transfer) date.</summary>
        private bool CheckBankTransferDates(int serialNo)
        {
            return c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Any(c => c.SerialNo == serialNo && c.dateOfPayment != DateTime.MinValue);
        }
    }
}
