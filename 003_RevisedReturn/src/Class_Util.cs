/*
 * Holds process-wide start-up settings and the helpers the forms share. Launch values sit in
 * static fields, and LoadRServerInfo picks the remoting protocol. RegisterChanal opens a client
 * channel for that protocol, and ActivateServer makes GetRemotClassObject instances remote
 * proxies; the channel must exist before a proxy is used. The Convert helpers turn grid and
 * database values into numbers, text and dates, falling back to zero, empty text or
 * DateTime.MinValue. NextSerial and MoveChallanLinks keep deductee rows numbered and tied to their
 * challans inside a ListView, and the GetSection methods map stored section codes to the text
 * shown in the grids.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace RevisedReturn
{
    public static partial class Class_Util
    {
        #region Start-up settings
        // Set by Program.Main from the launch arguments; DBMain/DBRevisedMain name the databases.
        public static bool Glb_IsMyISAM;
        public static int Global_CompID;
        public static int Global_DBType;
        public static string Global_FinYear = "";
        public static string RegUptoYear = "";
        public static string ServerName = "";
        public static string Port = "";
        public static string DBMain = "";
        public static string DBRevisedMain = "";

        /// <summary>
        /// Tcp stays the transport unless LoadRServerInfo finds the protocol file asking for HTTP.
        /// </summary>
        public enum ProtoColTypes { Tcp, Http }
        public static ProtoColTypes ProtoColType = ProtoColTypes.Tcp;

        /// <summary>
        /// Reads the remoting protocol of the DBType-2 server from RServer.inc beside the program
        /// ("HTTP" or "TCP", TCP when the file is absent); the server and port come from the arguments.
        /// </summary>
        public static bool LoadRServerInfo()
        {
            // The path is joined with a backslash, so it assumes a Windows path under the
            // program's start-up folder.
            string file = Application.StartupPath + "\\RServer.inc";
            // Only the exact word HTTP, after trimming and upper-casing, switches the protocol;
            // blank text, "tcp" or anything else leaves ProtoColType as it already was rather than
            // resetting it to Tcp.
            if (System.IO.File.Exists(file) && System.IO.File.ReadAllText(file).Trim().ToUpper() == "HTTP")
                ProtoColType = ProtoColTypes.Http;
            // Success depends only on ServerName and Port having been filled from the launch
            // arguments; a missing protocol file does not make this false.
            return ServerName != "" && Port != "";
        }

        /// <summary>
        /// Registers a client-only channel for the chosen transport, which opens no listening port,
        /// with ensureSecurity false; a second call for the same transport throws from
        /// ChannelServices, because a channel with that default name is already registered.
        /// </summary>
        public static bool RegisterChanal(ProtoColTypes protocol)
        {
            if (protocol == ProtoColTypes.Http)
                System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(new System.Runtime.Remoting.Channels.Http.HttpClientChannel(), false);
            else
                System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(new System.Runtime.Remoting.Channels.Tcp.TcpClientChannel(), false);
            // Always reports true; any failure surfaces as an exception from RegisterChannel
            // instead.
            return true;
        }

        /// <summary>Makes every new DALC.GetRemotClassObject a proxy of the object served on server:port.</summary>
        public static bool ActivateServer(string server, int port, ProtoColTypes protocol)
        {
            string url = (protocol == ProtoColTypes.Http ? "http://" : "tcp://") + server + ":" + port + "/GetRemotClassObject";
            // After this call, creating a DALC.GetRemotClassObject in this application domain
            // yields a transparent proxy to the server's object instead of a local instance.
            System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownClientType(typeof(DALC.GetRemotClassObject), url);
            return true;
        }

        /// <summary>
        /// Null gives 0, as Convert.ToInt32 does for null. The text "12" gives 12, while "12.5"
        /// throws inside and becomes 0. A boxed double 12.5 rounds to even and gives 12.
        /// </summary>
        public static int ConvertInt(object Value)
        {
            try { return Convert.ToInt32(Value); }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// The serial of a deductee row within its challan (the DD record's, which Save stores): one past the highest serial
        /// (column <paramref name="serialColumn"/>) of the list's other rows of its challan (column <paramref name="challanColumn"/>).
        /// </summary>
        public static string NextSerial(ListView list, ListViewItem row, int challanColumn, int serialColumn)
        {
            // Rows are matched on the exact challan text, and the row being numbered is left out,
            // so its own old serial cannot raise the result. Example: the challan's other rows
            // hold "1", "2" and "x" (read as 0), so the maximum is 2 and the result is "3". With
            // no other rows, DefaultIfEmpty(0) makes the result "1".
            return (list.Items.Cast<ListViewItem>().Where(r => r != row && r.SubItems[challanColumn].Text == row.SubItems[challanColumn].Text)
                .Select(r => ConvertInt(r.SubItems[serialColumn].Text)).DefaultIfEmpty(0).Max() + 1).ToString();
        }

        /// <summary>
        /// Moves the rows of a list whose challan link (column <paramref name="challanColumn"/>) holds a renumbered challan's
        /// old serial to its new one.
        /// </summary>
        public static void MoveChallanLinks(ListView list, int challanColumn, string oldSerial, string newSerial)
        {
            // Rows are matched by exact text only, so renaming to a serial that another challan's
            // rows already use leaves both groups under the same link in this list.
            foreach (ListViewItem row in list.Items)
                if (row.SubItems[challanColumn].Text == oldSerial) row.SubItems[challanColumn].Text = newSerial;
        }

        public static string ConvertString(object Value)
        {
            // Only a real null gives empty text; DBNull.Value goes through its ToString, which is
            // also empty, and every other value keeps its own ToString.
            return Value == null ? "" : Value.ToString();
        }

        // The name the 24Q salary pieces give ConvertString.
        public static string NullCheckString(object Value) { return ConvertString(Value); }

        public static double ConvertDouble(object Value)
        {
            // Strings are parsed with the machine's current culture, so the meaning of separators
            // such as "1,234.5" follows that culture; anything unconvertible gives 0.
            try { return Convert.ToDouble(Value); }
            catch (Exception) { return 0; }
        }

        public static decimal ConvertDecimal(object Value)
        {
            // Uses the same current-culture parsing and zero fallback as ConvertDouble, and gives
            // decimal precision for amounts.
            try { return Convert.ToDecimal(Value); }
            catch (Exception) { return 0; }
        }

        public static float ConvertFloat(object Value)
        {
            // Uses the same current-culture parsing and zero fallback, narrowed to single
            // precision.
            try { return Convert.ToSingle(Value); }
            catch (Exception) { return 0; }
        }

        public static DateTime ConvertDate(object Value)
        {
            // The lists and text boxes show dates as dd/MM/yyyy, whatever the machine's culture.
            DateTime shown;
            // Strings in the fixed two-digit day/month/four-digit year form are read first, so a
            // US-culture machine cannot swap day and month. Non-strings such as DateTime values,
            // and strings in other forms, fall through to Convert.ToDateTime with the current
            // culture.
            if (Value is string && DateTime.TryParseExact((string)Value, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out shown))
                return shown;
            // Null gives DateTime.MinValue through Convert.ToDateTime itself, and any value that
            // cannot be parsed reaches the same MinValue through the catch.
            try { return Convert.ToDateTime(Value); }
            catch (Exception) { return DateTime.MinValue; }
        }

        /// <summary>The nature-of-remittance code of a grid text (its name or its code).</summary>
        public static string GetRemittanceCode(string Text)
        {
            // The list is fetched afresh on each call and scanned in order. Text equal to a row's
            // name or its code (case-sensitive) returns that row's code, and the first match wins.
            foreach (RevisedReturn.Other.NatureOfRemitance row in RevisedReturn.Other.NatureOfRemitanceData.GetNatureOfRemitanceData())
                if (row.RName == Text || row.RCode == Text)
                    return row.RCode;
            // Unknown text comes back unchanged, so a code that is already stored, or any free
            // text, passes through as it is.
            return Text;
        }

        // Set when a list row holds a PAN that is not valid; MainPage's validation reads it.
        public static bool IsInvalidPan;
        #endregion

        /// <summary>
        /// Comparison uses the trimmed, upper-cased input, so " sec194a " shows as "194A". Matching
        /// is in branch order, so only the first branch with an equal code ever returns.
        /// </summary>
        public static string GetSectionGrid(string TaxSection)
        {
            // Null gives empty grid text instead of throwing on Trim.
            if (TaxSection == null)
            {
                return "";
            }

            else if (TaxSection.Trim().ToUpper() == "IT ACT 1961")
            {
                return "IT ACT, 1961";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9190G7H3")
            {
                return "SF9190G7H3";
            }
            else if (TaxSection.Trim().ToUpper() == "SCHEDULEIS")
            {
                return "194-IA";
            }
            else if (TaxSection.Trim().ToUpper() == "SCHDLIS")
            {
                return "194-IB";
            }
            else if (TaxSection.Trim().ToUpper() == "SECTION194")
            {
                return "194";
            }
            else if (TaxSection.Trim().ToUpper() == "SEC194A")
            {
                return "194A";
            }
            else if (TaxSection.Trim().ToUpper() == "SEC194C")
            {
                return "194C";
            }
            else if (TaxSection.Trim().ToUpper() == "SEC194I")
            {
                return "194I";
            }
            else if (TaxSection.Trim().ToUpper() == "SEC194HA")
            {
                return "194-H";
            }
            else if (TaxSection.Trim().ToUpper() == "SEC194M")
            {
                return "194M";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G1B1")
            {
                return "194N-1A";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G48B1")
            {
                return "194N-1B";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G49B1")
            {
                return "194N-1C";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G50B1")
            {
                return "194N-1D";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G17B1")
            {
                return "194N-1E";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9194LS26B1")
            {
                return "194C-1A";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9194LS27B1")
            {
                return "194C-1B";
            }
            else if (TaxSection.Trim().ToUpper() == "SCHNVDA")
            {
                return "194N Annex II A";
            }
            else if (TaxSection.Trim().ToUpper() == "SCHNVDB")
            {
                return "194N Annex II B";
            }
            else if (TaxSection.Trim().ToUpper() == "SCHNVIIA1")
            {
                return "194N Annex II A1";
            }
            else if (TaxSection.Trim().ToUpper() == "SCHNVIIB1")
            {
                return "194N Annex II B1";
            }
            else if (TaxSection.Trim().ToUpper() == "SCHNRA")
            {
                return "194N Annex A";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G26B1")
            {
                return "194N-2A";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G51B1")
            {
                return "194N-2B";
            }
            else if (TaxSection.Trim().ToUpper() == "SECTION192")
            {
                return "192";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G52B1")
            {
                return "194N-2C";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G53B1")
            {
                return "194N-2E";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G27B1")
            {
                return "194N-2F";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G28B1")
            {
                return "194N-2G";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G29B1")
            {
                return "194N-2H";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G30B1")
            {
                return "194N-2I";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G31B1")
            {
                return "194N-2J";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G18B1")
            {
                return "194N-2K";
            }
            else if (TaxSection.Trim().ToUpper() == "206CE")
            {
                return "194N-2K";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G45B1")
            {
                return "194N-2L";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G1B1")
            {
                return "194N-1A";
            }
            else if (TaxSection.Trim().ToUpper() == "SF9195G1B1")
            {
                return "194N-1A";
            }
            else if (TaxSection.Trim().ToUpper() == "SCHDLIE")
            {
                return "Interest U/s 234?";
            }
            else if (TaxSection.Trim().ToUpper() == "IC20BS1891")
            {
                return "Interest U/s 220?";
            }
            else if (TaxSection.Trim().ToUpper() == "IC20BS5232")
            {
                return "25D";
            }
            else if (TaxSection.Trim().ToUpper() == "IC20XM2523")
            {
                return "BOOKS1";
            }
            else
            {
                // Unmatched input is returned exactly as given, neither trimmed nor upper-cased; "
                // xyz " stays " xyz ".
                return TaxSection;
            }
        }
        /// <summary>
        /// Follows the same trim, upper-case and first-match rules as GetSectionGrid, but with its
        /// own table for the 27-series lists, so a code can show differently here than there.
        /// </summary>
        public static string GetSectionGrid27(string TaxSection27)
        {
            if (TaxSection27 == null)
            {
                return "";
            }
            else if (TaxSection27.Trim().ToUpper() == "SEC194")
            {
                // This branch and the next return the normalised code itself, so " sec194 " comes
                // back as "SEC194" instead of the raw input.
                return "SEC194";
            }
            else if (TaxSection27.Trim().ToUpper() == "IC20XM2533")
            {
                return "IC20XM2533";
            }
            else if (TaxSection27.Trim().ToUpper() == "SECTION192")
            {
                return "192";
            }
            else if (TaxSection27.Trim().ToUpper() == "SECTION194")
            {
                return "194";
            }
            else if (TaxSection27.Trim().ToUpper() == "SEC194A")
            {
                return "194A";
            }
            else if (TaxSection27.Trim().ToUpper() == "SEC194C")
            {
                return "194C";
            }
            else if (TaxSection27.Trim().ToUpper() == "SEC194I")
            {
                return "194I";
            }
            else if (TaxSection27.Trim().ToUpper() == "SEC194HA")
            {
                return "194-H";
            }
            else if (TaxSection27.Trim().ToUpper() == "SEC194M")
            {
                return "194M";
            }
            else if (TaxSection27.Trim().ToUpper() == "SF9195G52B1")
            {
                return "194N-2C";
            }
            else if (TaxSection27.Trim().ToUpper() == "SF9195G53B1")
            {
                return "194N-2E";
            }
            else if (TaxSection27.Trim().ToUpper() == "SF9195G27B1")
            {
                return "194N-2F";
            }
            else if (TaxSection27.Trim().ToUpper() == "SF9195G51B1")
            {
                return "194N-2B";
            }
            else if (TaxSection27.Trim().ToUpper() == "IC20XM2863")
            {
                return "18N Section";
            }
            else if (TaxSection27.Trim().ToUpper() == "SCHDLIE")
            {
                return "Interest U/s 234?";
            }
            else if (TaxSection27.Trim().ToUpper() == "IC20BS1891")
            {
                return "Interest U/s 220?";
            }
            else
            {
                // As in GetSectionGrid, unmatched input, untrimmed, is returned as given.
                return TaxSection27;
            }
        }
        /// <summary>
        /// Collapses variant codes to base section text: the listed 195 variants all show "195",
        /// and the "-EQ" forms of 194M and 194B lose their suffix.
        /// </summary>
        public static string GetSectionGrid27EQ(string TaxSection27EQ)
        {
            if (TaxSection27EQ == null)
            {
                return "";
            }
            else if (TaxSection27EQ.Trim().ToUpper() == "194M-EQ")
            {
                return "194M";
            }
            else if (TaxSection27EQ.Trim().ToUpper() == "195IB1" || TaxSection27EQ.Trim().ToUpper() == "195IA1" || TaxSection27EQ.Trim().ToUpper() == "195IA1R" || TaxSection27EQ.Trim().ToUpper() == "195IA1-EQ" || TaxSection27EQ.Trim().ToUpper() == "195IA" || TaxSection27EQ.Trim().ToUpper() == "195IB-R" || TaxSection27EQ.Trim().ToUpper() == "195IB-EQ" || TaxSection27EQ.Trim().ToUpper() == "195IB1R" || TaxSection27EQ.Trim().ToUpper() == "195N1" || TaxSection27EQ.Trim().ToUpper() == "195-NRI-EQ" || TaxSection27EQ.Trim().ToUpper() == "194M-EQ" || TaxSection27EQ.Trim().ToUpper() == "195-NRI" || TaxSection27EQ.Trim().ToUpper() == "195-NRI-R" || TaxSection27EQ.Trim().ToUpper() == "195IA-R" || TaxSection27EQ.Trim().ToUpper() == "206CC2" || TaxSection27EQ.Trim().ToUpper() == "195N1R")
            {
                // The 194M-EQ test in this list never decides the result, because the branch
                // before it already returns "194M" for that code.
                return "195";
            }
            else if (TaxSection27EQ.Trim().ToUpper() == "206CC1")
            {
                return "206AA";
            }
            else if (TaxSection27EQ.Trim().ToUpper() == "194B-EQ")
            {
                return "194B";
            }
            else
            {
                // Any other code, untrimmed, is returned unchanged.
                return TaxSection27EQ;
            }
        }
        /// <summary>
        /// Text that is not empty, including null, since null is not equal to "", is returned
        /// unchanged; only empty text picks a default section from the deductor's type.
        /// </summary>
        public static string GetSectionText24(string TaxSection24)
        {
            if (TaxSection24 != "")
            {
                return TaxSection24;
            }
            else
            {
                // Reads element 0 of ObservDeductordetails, so at least one deductor record must
                // be loaded before the section text is empty. The type match is exact and
                // case-sensitive.
                if (A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "CO" || A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "NCO" || A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "BR" || A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "HUF" || A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "AOP" || A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "BOI" || A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "AJP" || A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "FIRM")
                {
                    return "206CE";
                }
                else
                {
                    // Every other deductor type, including an empty or lower-case one, defaults to
                    // "194-IA".
                    return "194-IA";
                }
            }
        }


    }
}
