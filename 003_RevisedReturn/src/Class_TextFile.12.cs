/*
 * Builds delimiter-separated text records for an output file: a consolidated and a nonconsolidated
 * FH record, a BH record, and three decimal totals drawn from challan and party data. Each record
 * builder increments the shared counter c55d2e15c59b420199601615a9670e148, writes it as the first
 * field, then appends fields in a fixed order, each followed by the delimiter in
 * cb9f6ffe0182e5d28bebc9f407f189a9e, and ends with a newline. Field values come from the first
 * entry of Getfileheader() and GetDeductordetails() on c3874b8e0a785fea9c178c866d84267f3, while
 * the totals read GetParty() and GetChalanDetails() on c2a8e9a39e1a82d99877e7dafc5f317ad. Because
 * the counter is shared, record numbers follow the order in which the builders are called.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RevisedReturn.BLL;
using System.Xml.Serialization;

namespace RevisedReturn
{
   public partial class Class_TextFile
    {
        #region consolidated
        #region Header Detail
        /// <summary>
        /// Builds the consolidated FH record: sequence number, "FH", a consolidation code, fixed
        /// literals, a timestamp, the TAN, the getCriteria() value and seven empty fields, then the
        /// hash. Getfileheader() and GetDeductordetails() must each hold at least one entry, or
        /// indexing [0] throws. Fields are positional, so adding or removing any Append shifts
        /// every later column.
        /// </summary>
        private string GetHeaderData26Q()
        {
            StringBuilder strBldr = new StringBuilder();
            // The counter is shared with the other record builders, so this record takes the next
            // number; if it held 2 before, this record is numbered 3.
            c55d2e15c59b420199601615a9670e148 = c55d2e15c59b420199601615a9670e148 + 1;
            strBldr.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append("FH" + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Consolidated is reused below as a scratch holder for every later field, not only the
            // consolidation code.
            string Consolidated = "";
            // A header flagged consolidated writes its f3 value as text; otherwise the code
            // depends on FormType, where "27Q" gives "N" and any other value, including null,
            // gives "Z".
            if (c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].FlagConsolidated)
            {
                Consolidated = Convert.ToString(c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].f3);
            }
            else
            {
                if (c3874b8e0a785fea9c178c866d84267f3.FormType == "27Q")
                {
                    Consolidated = "N";
                }
                else
                {
                    Consolidated = "Z";
                }
            }
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);          
            Consolidated = "Y";
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Taken from the local clock at build time, so two builds of identical data differ in
            // this field.
            Consolidated = DateTime.Now.ToString("yyyyMMddHHmmss");
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            Consolidated = "NSDL-TIN";
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            Consolidated = "IN";
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            Consolidated = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].TANNo;
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);          
            // The nonconsolidated header writes the literal "1" in this same position instead of
            // the getCriteria() value.
            Consolidated = getCriteria().ToString();
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            Consolidated = "Dummy";
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Seven empty fields follow; each still gets its delimiter so the hash lands in the
            // expected column.
            Consolidated = "";
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            Consolidated = "";
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            Consolidated = "";
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            Consolidated = "";
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            Consolidated = "";
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            Consolidated = "";
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            Consolidated = "";
            strBldr.Append(Consolidated + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // The hash is the last field and is followed directly by the newline, with no trailing
            // delimiter, unlike the nonconsolidated header.
            strBldr.Append(c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].HashValueConsolidated + Environment.NewLine);
            return strBldr.ToString();
        }
        #endregion
        #region DeductorHeader Line2
        /// <summary>
        /// Builds the BH record for the form code in str, which is written right after the literal
        /// "403". The record carries deductor details from the first GetDeductordetails() entry,
        /// long runs of empty fields, and two flag fields whose values depend on str, ChangeType
        /// and DeductorType.
        /// </summary>
        private string DeductorHeader_Line2(string str)
        {
           
            string strline2 = "";
            StringBuilder strBldr = new StringBuilder();
            // Uses the same shared counter as the FH builders, so the BH number follows whatever
            // record was built before it.
            c55d2e15c59b420199601615a9670e148 = c55d2e15c59b420199601615a9670e148 + 1;
            strBldr.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append("BH" + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "1";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "403";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = str;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].ReceiptNoofOriginalReturn;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].PreviousRRR;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // LastTANNO is written into two consecutive fields.
            strline2 = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].LastTANNO;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].LastTANNO;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].Assessmentyear;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].FinancialYear;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].Period;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].NameOFDeductor;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            // Twelve empty fields follow, each reusing the empty string, before DeductorType.
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Eighteen empty fields run up to the literal "Y".
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "Y";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // For form codes 15GH, 15HH and 15GD this field is "R"; otherwise it is "Y" only when
            // ChangeType is exactly "Regular", and empty for any other value. The string
            // comparisons are case-sensitive.
            if (str == "15GH" || str == "15HH" || str == "15GD")
            {
                strline2 = "R";
            }
            else
            {
                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].ChangeType == "Regular")
                {
                    strline2 = "Y";
                }
                else
                    strline2 = "";

            }
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // The same "R" rule applies to the three form codes; otherwise "Y" needs both
            // ChangeType "Regular" and a DeductorType of C, S, H or Y. For example, Regular with
            // DeductorType "S" gives "Y", while Regular with "A" gives an empty field.
            if (str == "15GH" || str == "15HH" || str == "15GD")
            {
                strline2 = "R";
            }
            else
            {
                if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].ChangeType == "Regular")
                {
                    if (c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "C" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "S" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "H" || c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].DeductorType == "Y")
                    {
                        strline2 = "Y";
                    }
                    else
                        strline2 = "";

                }
                else
                    strline2 = "";
            }
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Fourteen trailing empty fields follow; the last keeps its delimiter before the
            // newline, so this record ends with a delimiter.
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e + System.Environment.NewLine);

            return strBldr.ToString();
        }
        #endregion
        /// <summary>
        /// Groups parties with PartyType -1 or 4 by SerialNo and, for each group, walks challan
        /// rows whose fileno matches the group's first party. Only the first matching row adds its
        /// TotalTaxAmt, because oldno then equals the group key and later rows of the same group
        /// are skipped. A group with rows of 100 and 200 adds 100; no parties or no matching rows
        /// give 0.
        /// </summary>
        private decimal TaxRevision()
        {
            decimal TaxAmt = 0;
            // oldno starts at 0, so a group whose SerialNo is 0 adds nothing.
            int oldno = 0;
            // A null PartyType never matches the int?[] filter; FirstOrDefault on a group always
            // finds an element because groups are never empty.
            foreach (var item in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(x => new int?[] { -1, 4 }.Contains(x.PartyType)).GroupBy(x => x.SerialNo).Select(c => new { taxdepno = c.Key, pa = c }))
            {
                foreach (taxDeduction dtrow in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.fileno == item.pa.FirstOrDefault().fileno))
                {
                    if (dtrow.Identifier == "A" || dtrow.Identifier != "A")
                    {
                        if (item.taxdepno != oldno)
                        {
                            oldno = item.taxdepno;
                            TaxAmt = TaxAmt + dtrow.TotalTaxAmt;
                        }
                    }

                }

            }
            return TaxAmt;
        }

        /// <summary>
        /// Returns the sum of Quatertype "1" rows with Identifier "A", minus the sum of Quatertype
        /// "1" rows with any other Identifier whose SerialNo matches a party group key. With "A"
        /// rows totalling 500 and matched other rows totalling 300, the result is 200; it goes
        /// negative when the matched rows exceed the "A" rows.
        /// </summary>
        private decimal FindPanncorr()
        {
            decimal TaxAmtTotal = 0;

            foreach (taxDeduction dtrow in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.Quatertype == "1" && x.Identifier != "A"))
            {
                // Group keys are distinct, so each challan row adds at most once; the party
                // grouping is rebuilt for every challan row.
                foreach (var items in c2a8e9a39e1a82d99877e7dafc5f317ad.GetParty().Where(x => new int?[] { -1, 4 }.Contains(x.PartyType)).GroupBy(x => x.SerialNo).Select(c => new { taxdepno = c.Key, pa = c }))
                {
                    if (items.taxdepno == dtrow.SerialNo)
                    {
                        TaxAmtTotal = TaxAmtTotal + dtrow.TotalTaxAmt;
                    }
                }
            }
            decimal Diff = 0;
            // This pass is not limited by party, unlike the first one.
            foreach (taxDeduction dtrow in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.Quatertype == "1" && x.Identifier == "A"))
            {
                Diff = Diff + dtrow.TotalTaxAmt;
            }
            return (Diff - TaxAmtTotal);
        }
        /// <summary>
        /// Sums TotalTaxAmt over every challan row with Identifier "A", regardless of Quatertype;
        /// with no such rows it returns 0.
        /// </summary>
        private decimal totalRegularChaller()
        {
            decimal TaxAmt = 0;
            foreach (taxDeduction dtrow in c2a8e9a39e1a82d99877e7dafc5f317ad.GetChalanDetails().Where(x => x.Identifier == "A"))
            {
                TaxAmt = TaxAmt + dtrow.TotalTaxAmt;
            }
            return (TaxAmt);
        }
        #endregion

        #region nonconsolidated
        /// <summary>
        /// Builds the nonconsolidated FH record. It differs from the consolidated one in four ways:
        /// the code is fixed at "Z", LastTANNO replaces TANNo, the literal "1" replaces the
        /// getCriteria() value, and a delimiter follows the hash.
        /// </summary>
        private string GetHeaderData()
        {
            StringBuilder strBldr = new StringBuilder();
            c55d2e15c59b420199601615a9670e148 = c55d2e15c59b420199601615a9670e148 + 1;
            strBldr.Append(c55d2e15c59b420199601615a9670e148.ToString() + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append("FH" + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // The code is "Z" here whatever the FormType or consolidation flag.
            strBldr.Append("Z" + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append("Y" + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // The timestamp uses the same fixed yyyyMMddHHmmss format as the consolidated
            // header.
            string strline2 = DateTime.Now.ToString("yyyyMMddHHmmss");
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "NSDL-TIN";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "IN";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Uses LastTANNO, the same value the BH record writes twice.
            strline2 = c3874b8e0a785fea9c178c866d84267f3.GetDeductordetails()[0].LastTANNO;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strBldr.Append("1" + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "Dummy";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Seven empty fields, matching the consolidated header's layout up to the hash.
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            strline2 = "";
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e);
            // Reads the same HashValueConsolidated property as the consolidated header, so both
            // variants carry the same hash for one file header entry.
            strline2 = c3874b8e0a785fea9c178c866d84267f3.Getfileheader()[0].HashValueConsolidated;
            strBldr.Append(strline2 + cb9f6ffe0182e5d28bebc9f407f189a9e + System.Environment.NewLine);
            return strBldr.ToString();
        }
        #endregion
    }
}
