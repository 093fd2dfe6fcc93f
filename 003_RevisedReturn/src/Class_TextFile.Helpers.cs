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

        // Batch header (Class_TextFile.11): field 2 is the record type, "BH" as the other batch
        // header writer (DeductorHeader_Line2 in .12) writes it; 24Q challans carry the deductee
        // code "24Q" as the 26Q and 27Q branches compare with "26Q" and "27Q".
        string formno = "BH";
        string TDDeducteeCode = "24Q";

        /// <summary>The batch header's challan count for 24Q: the number of challans counted.</summary>
        private int Get_NumberOfPayrollEmployees(int challanCount)
        {
            return challanCount;
        }

        /// <summary>A state code as written into the file: left-padded with zeros ("9" with 2 gives "09").</summary>
        private string Statecodes(string state, int width)
        {
            return (state ?? "").Trim().PadLeft(width, '0');
        }

        /// <summary>Total deposited by the loaded challans.</summary>
        private decimal Get_TotalTaxDepositedInBook()
        {
            return c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Sum(c => c.TotalTaxAmt);
        }

        private double Get_TotalTaxDepositedInBook_H()
        {
            return (double)Get_TotalTaxDepositedInBook();
        }

        private decimal Get_NatureOfDefaultsForForm27Q()
        {
            return Get_TotalTaxDepositedInBook();
        }

        /// <summary>Total tax deducted from the loaded deductees.</summary>
        private decimal Get_TDSPayable()
        {
            return c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Sum(p => p.TotalAmountOfTaxDeducted);
        }

        private decimal Get_TDSPayable_H()
        {
            return Get_TDSPayable();
        }

        private decimal Get_TotalTaxDeducted_H()
        {
            return Get_TDSPayable();
        }

        /// <summary>
        /// The deductee records of challan <paramref name="challanNo"/>: the per-party challan writers
        /// call the deductee writer with the challan and the year only.
        /// </summary>
        private string GenerateDetailRecord(double challanNo, string finYear)
        {
            return GenerateDetailRecord(challanNo, challanNo, finYear);
        }

        // Named strings of the salary sub-row writer (Class_TextFile.38, RM.GetString(key)). Their
        // table (a .resx) is not in the tree, so, like the hidden-string lookup, every key finds
        // nothing.
        readonly NamedStrings RM = new NamedStrings();

        class NamedStrings
        {
            readonly System.Collections.Generic.Dictionary<string, string> table = new System.Collections.Generic.Dictionary<string, string>();

            public string GetString(string key)
            {
                string text;
                return table.TryGetValue(key, out text) ? text : "";
            }
        }
    }
}
