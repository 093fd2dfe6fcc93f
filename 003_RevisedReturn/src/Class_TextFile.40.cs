/*
 * Builds delimited text for an export, one line per party of a given tax department. Three private
 * builders share the same body. Each reads all parties from the data object, keeps those whose
 * department number matches, orders them by serial number, and writes 47 fields per party, each
 * followed by the delimiter. The builders use the instance's delimiter, record counter, file
 * number and data object, so these must be set before any call. Calling builders one after another
 * continues a single record-number sequence, because the counter is never reset here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using RevisedReturn.BLL;
using System.Security.Cryptography;
using WebControl.Classes;
namespace RevisedReturn
{
    /// <summary>
    /// Holds the state the builders share. Two instances keep separate record counters and
    /// delimiters.
    /// </summary>
    public class Class_TextFile
    {
        /// <summary>
        /// Appended after every field, including the 47th, so each line carries 47 copies of it. A
        /// null value concatenates as an empty string, which would join fields with nothing between
        /// them.
        /// </summary>
        string Delemeter;
        /// <summary>
        /// Increased by one just before each record is written and never reset by these methods.
        /// Starting from 0, the first line written gets record number 1.
        /// </summary>
        int RecordNo;
        /// <summary>
        /// Source of the party list through GetParty. It must be assigned before any builder runs,
        /// or the first call throws a NullReferenceException.
        /// </summary>
        Class_Data _blclass;
        /// <summary>
        /// Written unchanged into field 3 of every line a builder produces.
        /// </summary>
        int fileno;

        /// <summary>
        /// Returns the text for every party whose taxdepno equals taxdept, in serial-number order.
        /// The running RecordNo is also advanced once per line written.
        /// </summary>
        private string GetCSV125DataSet(double taxdept, double fy, string qt)
        {
            String strFillData = "";
            StringBuilder FileText = new StringBuilder();
            // OrderBy is a stable sort, so parties that share a SrNo keep the order GetParty
            // returned them in. The department match uses == on doubles, so 12.0 matches 12 but a
            // stored 12.0000001 does not.
            List<mstParty> PartyList = _blclass.GetParty().OrderBy(x => x.SrNo).Where(r => r.taxdepno == taxdept).ToList();
            foreach (mstParty mp in PartyList)
            {
                if (mp.taxdepno == taxdept)
                {
                    // The counter is raised before it is written. If RecordNo is 5 on entry and
                    // three parties match, the lines are numbered 6, 7 and 8, and RecordNo ends at
                    // 8.
                    RecordNo++;
                    FileText.Append((RecordNo) + Delemeter); //1   Record No auto increment
                    // Read from a static member for each record, so a change made while the loop
                    // runs shows up in the later lines.
                    strFillData = WindowsFormsApplication1.mdiparent.BSR_CODE;
                    FileText.Append(strFillData + Delemeter); //2   BSR code
                    strFillData = fileno.ToString();
                    FileText.Append(strFillData + Delemeter); //3   file number
                    // The double is turned into text with the current culture. So 2023 prints as
                    // 2023, but 2023.5 prints as 2023,5 under a comma-decimal culture, which would
                    // split the field if the delimiter is a comma.
                    FileText.Append((fy) + Delemeter); //4	FY
                    FileText.Append(mp.SrNo + Delemeter); //5	Serial No.
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //6
                    FileText.Append(strFillData + Delemeter); //7
                    FileText.Append(strFillData + Delemeter); //8
                    FileText.Append(strFillData + Delemeter); //9
                    // A null PAN concatenates as an empty string, leaving field 10 blank rather
                    // than failing.
                    strFillData = mp.PANNo; //10	PAN
                    FileText.Append(strFillData + Delemeter);
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //11
                    FileText.Append(strFillData + Delemeter); //12
                    FileText.Append(strFillData + Delemeter); //13
                    FileText.Append(strFillData + Delemeter); //14
                    FileText.Append(strFillData + Delemeter); //15
                    FileText.Append(strFillData + Delemeter); //16
                    FileText.Append(strFillData + Delemeter); //17
                    // An empty format string uses the type's general format, so no fixed number of
                    // decimal places is forced on the amount.
                    strFillData = mp.TotalAmountoftax.ToString("");
                    FileText.Append(strFillData + Delemeter); //18	Total Amount of tax deducted
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //19
                    strFillData = mp.AmountPaid.ToString("");
                    FileText.Append(strFillData + Delemeter); //20	Total Amount Paid
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //21
                    FileText.Append(strFillData + Delemeter); //22
                    FileText.Append(strFillData + Delemeter); //23
                    FileText.Append(strFillData + Delemeter); //24
                    FileText.Append(strFillData + Delemeter); //25
                    FileText.Append(strFillData + Delemeter); //26
                    FileText.Append(strFillData + Delemeter); //27
                    FileText.Append(strFillData + Delemeter); //28
                    FileText.Append(strFillData + Delemeter); //29
                    FileText.Append(strFillData + Delemeter); //30
                    FileText.Append(strFillData + Delemeter); //31
                    FileText.Append(strFillData + Delemeter); //32
                    FileText.Append(strFillData + Delemeter); //33
                    FileText.Append(strFillData + Delemeter); //34
                    FileText.Append(strFillData + Delemeter); //35
                    FileText.Append(strFillData + Delemeter); //36
                    FileText.Append(strFillData + Delemeter); //37
                    FileText.Append(strFillData + Delemeter); //38
                    FileText.Append(strFillData + Delemeter); //39
                    FileText.Append(strFillData + Delemeter); //40
                    FileText.Append(strFillData + Delemeter); //41
                    FileText.Append(strFillData + Delemeter); //42
                    FileText.Append(strFillData + Delemeter); //43
                    FileText.Append(strFillData + Delemeter); //44
                    FileText.Append(strFillData + Delemeter); //45
                    FileText.Append(strFillData + Delemeter); //46
                    // The last field also gets the delimiter, and the platform newline follows it,
                    // so every line ends with the delimiter.
                    FileText.Append(strFillData + Delemeter + System.Environment.NewLine); //47
                }
            }

            // The lines are concatenated in one string. When no party matches, the result is empty
            // and RecordNo is left as it was.
            return FileText.ToString();

        }
        /// <summary>
        /// Gives the same text as GetCSV125DataSet for the same inputs and starting state. Its
        /// record numbers carry on from wherever the previous builder left the shared counter.
        /// </summary>
        private string GetCSV125DataSet_6G(double taxdept, double fy, string qt)
        {

            String strFillData = "";
            StringBuilder FileText = new StringBuilder();
            // The same filter and ordering as the first builder, so both select the same parties
            // for a given department number.
            List<mstParty> PartyList = _blclass.GetParty().OrderBy(x => x.SrNo).Where(r => r.taxdepno == taxdept).ToList();
            foreach (mstParty mp in PartyList)
            {
                if (mp.taxdepno == taxdept)
                {
                    // Shares the counter with the other builders. After GetCSV125DataSet wrote
                    // records 1 to 4, this one starts at 5.
                    RecordNo++;
                    FileText.Append((RecordNo) + Delemeter); //1   Record No auto increment
                    strFillData = WindowsFormsApplication1.mdiparent.BSR_CODE;
                    FileText.Append(strFillData + Delemeter); //2   BSR code
                    strFillData = fileno.ToString();
                    FileText.Append(strFillData + Delemeter); //3   file number
                    // The year text follows the current culture here too, so the same value can be
                    // written differently on machines with different regional settings.
                    FileText.Append((fy) + Delemeter); //4	FY
                    FileText.Append(mp.SrNo + Delemeter); //5	Serial No.
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //6
                    FileText.Append(strFillData + Delemeter); //7
                    FileText.Append(strFillData + Delemeter); //8
                    FileText.Append(strFillData + Delemeter); //9
                    // A null PAN again yields a blank field 10. The line still keeps all 47
                    // fields.
                    strFillData = mp.PANNo; //10	PAN
                    FileText.Append(strFillData + Delemeter);
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //11
                    FileText.Append(strFillData + Delemeter); //12
                    FileText.Append(strFillData + Delemeter); //13
                    FileText.Append(strFillData + Delemeter); //14
                    FileText.Append(strFillData + Delemeter); //15
                    FileText.Append(strFillData + Delemeter); //16
                    FileText.Append(strFillData + Delemeter); //17
                    // The tax amount lands in field 18 and the amount paid in field 20. Fields 19
                    // and 21 to 47 stay blank.
                    strFillData = mp.TotalAmountoftax.ToString("");
                    FileText.Append(strFillData + Delemeter); //18	Total Amount of tax deducted
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //19
                    strFillData = mp.AmountPaid.ToString("");
                    FileText.Append(strFillData + Delemeter); //20	Total Amount Paid
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //21
                    FileText.Append(strFillData + Delemeter); //22
                    FileText.Append(strFillData + Delemeter); //23
                    FileText.Append(strFillData + Delemeter); //24
                    FileText.Append(strFillData + Delemeter); //25
                    FileText.Append(strFillData + Delemeter); //26
                    FileText.Append(strFillData + Delemeter); //27
                    FileText.Append(strFillData + Delemeter); //28
                    FileText.Append(strFillData + Delemeter); //29
                    FileText.Append(strFillData + Delemeter); //30
                    FileText.Append(strFillData + Delemeter); //31
                    FileText.Append(strFillData + Delemeter); //32
                    FileText.Append(strFillData + Delemeter); //33
                    FileText.Append(strFillData + Delemeter); //34
                    FileText.Append(strFillData + Delemeter); //35
                    FileText.Append(strFillData + Delemeter); //36
                    FileText.Append(strFillData + Delemeter); //37
                    FileText.Append(strFillData + Delemeter); //38
                    FileText.Append(strFillData + Delemeter); //39
                    FileText.Append(strFillData + Delemeter); //40
                    FileText.Append(strFillData + Delemeter); //41
                    FileText.Append(strFillData + Delemeter); //42
                    FileText.Append(strFillData + Delemeter); //43
                    FileText.Append(strFillData + Delemeter); //44
                    FileText.Append(strFillData + Delemeter); //45
                    FileText.Append(strFillData + Delemeter); //46
                    // The line ends with the delimiter and then the newline, matching the first
                    // builder's layout so the outputs can be joined.
                    FileText.Append(strFillData + Delemeter + System.Environment.NewLine); //47
                }
            }

            return FileText.ToString();

        }
        /// <summary>
        /// A third builder with the same line layout and selection as the other two. Only the
        /// starting value of the shared counter changes its output.
        /// </summary>
        private string GetCSV125DataSet_Other(double taxdept, double fy, string qt)
        {

            String strFillData = "";
            StringBuilder FileText = new StringBuilder();
            // GetParty is called anew on each invocation, so parties added to the data object
            // between calls show up in the next result.
            List<mstParty> PartyList = _blclass.GetParty().OrderBy(x => x.SrNo).Where(r => r.taxdepno == taxdept).ToList();
            foreach (mstParty mp in PartyList)
            {
                if (mp.taxdepno == taxdept)
                {
                    RecordNo++;
                    // Numbering continues across calls. Running the three builders in turn for one
                    // department with two parties writes record numbers 1 to 6 from a zero start.
                    FileText.Append((RecordNo) + Delemeter); //1   Record No auto increment
                    strFillData = WindowsFormsApplication1.mdiparent.BSR_CODE;
                    FileText.Append(strFillData + Delemeter); //2   BSR code
                    strFillData = fileno.ToString();
                    FileText.Append(strFillData + Delemeter); //3   file number
                    // The financial year is repeated in field 4 of every line. The value comes
                    // from the caller's argument, not from the party.
                    FileText.Append((fy) + Delemeter); //4	FY
                    FileText.Append(mp.SrNo + Delemeter); //5	Serial No.
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //6
                    FileText.Append(strFillData + Delemeter); //7
                    FileText.Append(strFillData + Delemeter); //8
                    FileText.Append(strFillData + Delemeter); //9
                    strFillData = mp.PANNo; //10	PAN
                    FileText.Append(strFillData + Delemeter);
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //11
                    FileText.Append(strFillData + Delemeter); //12
                    FileText.Append(strFillData + Delemeter); //13
                    FileText.Append(strFillData + Delemeter); //14
                    FileText.Append(strFillData + Delemeter); //15
                    FileText.Append(strFillData + Delemeter); //16
                    FileText.Append(strFillData + Delemeter); //17
                    // The two amounts are formatted with the current culture, like the year, so
                    // their decimal separator depends on the machine's regional settings.
                    strFillData = mp.TotalAmountoftax.ToString("");
                    FileText.Append(strFillData + Delemeter); //18	Total Amount of tax deducted
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //19
                    strFillData = mp.AmountPaid.ToString("");
                    FileText.Append(strFillData + Delemeter); //20	Total Amount Paid
                    strFillData = "";
                    FileText.Append(strFillData + Delemeter); //21
                    FileText.Append(strFillData + Delemeter); //22
                    FileText.Append(strFillData + Delemeter); //23
                    FileText.Append(strFillData + Delemeter); //24
                    FileText.Append(strFillData + Delemeter); //25
                    FileText.Append(strFillData + Delemeter); //26
                    FileText.Append(strFillData + Delemeter); //27
                    FileText.Append(strFillData + Delemeter); //28
                    FileText.Append(strFillData + Delemeter); //29
                    FileText.Append(strFillData + Delemeter); //30
                    FileText.Append(strFillData + Delemeter); //31
                    FileText.Append(strFillData + Delemeter); //32
                    FileText.Append(strFillData + Delemeter); //33
                    FileText.Append(strFillData + Delemeter); //34
                    FileText.Append(strFillData + Delemeter); //35
                    FileText.Append(strFillData + Delemeter); //36
                    FileText.Append(strFillData + Delemeter); //37
                    FileText.Append(strFillData + Delemeter); //38
                    FileText.Append(strFillData + Delemeter); //39
                    FileText.Append(strFillData + Delemeter); //40
                    FileText.Append(strFillData + Delemeter); //41
                    FileText.Append(strFillData + Delemeter); //42
                    FileText.Append(strFillData + Delemeter); //43
                    FileText.Append(strFillData + Delemeter); //44
                    FileText.Append(strFillData + Delemeter); //45
                    FileText.Append(strFillData + Delemeter); //46
                    // The 47th field closes the line with the delimiter and the platform newline,
                    // so a file concatenated from several builders stays one record per line.
                    FileText.Append(strFillData + Delemeter + System.Environment.NewLine); //47
                }
            }

            // Returns the accumulated lines. When the party list is empty the result is an empty
            // string and the counter is unchanged.
            return FileText.ToString();

        }
    }
}
