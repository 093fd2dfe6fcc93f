/*
 * Reads one comma-separated argument holding a company id, a database type and a financial year,
 * optionally followed by a register year, server name and port. It stores these in
 * RevisedReturn.Class_Util's static fields and then runs RevisedReturn.MainPage. When
 * UsingPara.Log exists beside the executable the argument is split as plain text; otherwise
 * DecodeParameters first undoes a character shift against a repeating key. The database type then
 * sets the database names. Type 1 also checks the storage engine through EnginVariabl, and type 2
 * sets up a remoting channel first. A missing argument or a failure while parsing shows a message
 * and exits before any form runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;

namespace A
{
    /// <summary>
    /// Summary description for Startup.
    /// </summary>
    internal static class Startup
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            // Defaults to MyISAM; only EnginVariabl, reached for database type 1, can turn this
            // off, so it must be set first.
            RevisedReturn.Class_Util.Glb_IsMyISAM = true;
            string[] parameters = null;
            string decoded = string.Empty;
            try
            {       
                // Only args[0] is read; any further arguments are ignored.
                if(args.Length > 0)
                {
                    // The marker file is only tested for existence; its contents are never read.
                    if (File.Exists(Application.StartupPath + "/UsingPara.Log"))
                    {
                        RevisedReturn.Class_Util.CreateLog("File Present", "");
                        parameters = args;
                        parameters = args[0].ToString().Split(",".ToCharArray());
                    }
                    else 
                    {
                        RevisedReturn.Class_Util.CreateLog("File Not Present", "");
                        decoded = DecodeParameters (args[0].ToString ());
                        if (File.Exists(Application.StartupPath + "/UsingParaEnc.Log"))
                        {
                            // An existing UsingParaEnc.Log is removed before the decoded text is
                            // logged.
                            File.Delete(Application.StartupPath + "/UsingParaEnc.Log");    
                        }
                        RevisedReturn.Class_Util.CreateLog("UsingPara", decoded);
                        // For example, decoded text "12,1,Y" splits into {"12","1","Y"}, giving
                        // company 12 and database type 1.
                        parameters = decoded.Split(",".ToCharArray());
                        RevisedReturn.Class_Util.CreateLog("Split Length" + parameters.Length, decoded);
                    }
                    // With only one or two items, the indexing below throws and the catch ends the
                    // program.
                    if (parameters.Length > 0 && parameters.Length <= 3)
                    {
                        RevisedReturn.Class_Util.CreateLog("After Split", "");
                        RevisedReturn.Class_Util.Global_CompID = RevisedReturn.Class_Util.ConvertInt(parameters[0]);
                        RevisedReturn.Class_Util.CreateLog("CompID", "" + RevisedReturn.Class_Util.Global_CompID);
                        RevisedReturn.Class_Util.Global_DBType = RevisedReturn.Class_Util.ConvertInt(parameters[1]);
                        RevisedReturn.Class_Util.CreateLog("Global_DBType", "" + RevisedReturn.Class_Util.Global_DBType);
                        RevisedReturn.Class_Util.Global_FinYear = parameters[2];
                        RevisedReturn.Class_Util.CreateLog("Global_FinYear", "Global_FinYear" + RevisedReturn.Class_Util.Global_FinYear);
                        // In this branch the register year defaults to the financial year.
                        RevisedReturn.Class_Util.RegUptoYear = RevisedReturn.Class_Util.Global_FinYear;
                        RevisedReturn.Class_Util.CreateLog("RegUptoYear", "RegUptoYear" + RevisedReturn.Class_Util.RegUptoYear);
                        
                        // For Remoting
                        if (parameters.Length > 4)
                        {
                            RevisedReturn.Class_Util.ServerName = parameters[4];
                            RevisedReturn.Class_Util.Port = parameters[5];
                        }
                    }
                    else if (parameters.Length > 3)
                    {
                        // With four or more items, the fourth item replaces the financial year as
                        // RegUptoYear.
                        RevisedReturn.Class_Util.CreateLog("File Not Present", "");
                        RevisedReturn.Class_Util.CreateLog("After Split", "");
                        RevisedReturn.Class_Util.Global_CompID = RevisedReturn.Class_Util.ConvertInt(parameters[0]);
                        RevisedReturn.Class_Util.Global_DBType = RevisedReturn.Class_Util.ConvertInt(parameters[1]);
                        RevisedReturn.Class_Util.Global_FinYear = parameters[2];
                        RevisedReturn.Class_Util.RegUptoYear = parameters[2];                        
                        RevisedReturn.Class_Util.RegUptoYear = parameters[3];
                        
                        // For Remoting
                        if (parameters.Length > 4)
                        {
                            // The fifth and sixth items become the server name and port used by
                            // the type 2 activation below.
                            RevisedReturn.Class_Util.ServerName = parameters[4];
                            RevisedReturn.Class_Util.Port = parameters[5];
                        }
                        
                    }
                }
                else
                {
                    DialogResult result = MessageBox.Show("Data In Compatible Flow - Ext");
                    Application.Exit();
                    // Application.Run has not started yet, so this return is what stops Main.
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Data In Compatible Flow - Ext");
                RevisedReturn.Class_Util.CreateLog(ref ex, "UsingPara", "");
                Application.Exit();
                return;
            }

            // Any type other than 0, 1 or 2 leaves DBMain and DBRevisedMain as they were.
            if (RevisedReturn.Class_Util.Global_DBType == 0)
            {
                RevisedReturn.Class_Util.DBMain = "RevisedReturn";
                RevisedReturn.Class_Util.DBRevisedMain = "db_00001";
            }
            else if (RevisedReturn.Class_Util.Global_DBType == 1)
            {
                RevisedReturn.Class_Util.DBMain = "RevisedReturn";
                // The company id is padded to five digits, so company 42 gives "db_00042", whereas
                // type 2 below gives "db_42".
                RevisedReturn.Class_Util.DBRevisedMain = "db_" + RevisedReturn.Class_Util.Global_CompID.ToString().PadLeft(5, '0');

                // Must follow the assignment of DBMain, because the engine query runs against it.
                EnginVariabl();
            }
            else if (RevisedReturn.Class_Util.Global_DBType == 2)
            {
                // Client Server Part
                Boolean Reb = RevisedReturn.Class_Util.LoadRServerInfo();
                // Registers a channel for ProtoColType and then activates the server at ServerName
                // and the numeric Port, before the database names are set.
                Boolean Regd = RevisedReturn.Class_Util.RegisterChanal(RevisedReturn.Class_Util.ProtoColType);
                Boolean Activ = RevisedReturn.Class_Util.ActivateServer(RevisedReturn.Class_Util.ServerName, RevisedReturn.Class_Util.ConvertInt(RevisedReturn.Class_Util.Port), RevisedReturn.Class_Util.ProtoColType);
                RevisedReturn.Class_Util.DBMain = "rvhst9305fdy";
                RevisedReturn.Class_Util.DBRevisedMain = "db_" + RevisedReturn.Class_Util.Global_CompID;
            }
            // Visual styles and text rendering must be configured before the first form is
            // created; Run blocks until MainPage closes.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RevisedReturn.MainPage());
        }


        private static string DecodeParameters(string value)
        {
            Int32 index = 0;
            Int32 charCode = 0;
            // Starts as null, so an empty argument returns null and the Split in Main throws,
            // which its catch handles.
            string result = null;
            string key = "RVVMOBRETURN";
            try
            {
                // Mid and Asc are 1-based. Character i is shifted by key character (i mod 12)+1,
                // so i=1 uses key character 2 and i=12 wraps to key character 1.
                for (index = 1; index <= value.Length; index++)
                {
                    charCode = Strings.Asc(Strings.Mid(value, index, 1));
                    charCode = charCode - Strings.Asc(Strings.Mid(key, index % Strings.Len(key) + 1, 1));
                    // The mask keeps the low 8 bits, so a difference of -3 becomes 253 rather than
                    // a negative code.
                    result = result + Strings.Chr(Convert.ToChar(charCode & 255));
                }
                return result;
            }
            catch (Exception ex)
            {
                RevisedReturn.Class_Util.CreateLog("Encrypt " + ex.Message.ToString(), result);
                // On failure the characters decoded so far are returned.
                return result;
            }

        }
        /// <summary>
        /// To Check MYISAM
        /// </summary>
        private static void EnginVariabl()
        {
            // Asks the server for its storage_engine variable through DALC on DBMain.
            DALC odal = new DALC();
            DataSet myDataSet = new DataSet();
            try
            {
                myDataSet = odal.DataSet_Fill("Show Variables like 'storage_engine'", RevisedReturn.Class_Util.DBMain);
                if ((myDataSet.Tables.Count > 0))
                {
                    if ((myDataSet.Tables[0].Rows.Count > 0))
                    {
                        // Only a trimmed, case-insensitive "INNODB" clears the flag. Any other
                        // value, an empty result or a swallowed exception leaves MyISAM set.
                        if ((myDataSet.Tables[0].Rows[0]["Value"].ToString().Trim().ToUpper() == "INNODB".ToUpper()))
                        {
                            RevisedReturn.Class_Util.Glb_IsMyISAM = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
	}
}
