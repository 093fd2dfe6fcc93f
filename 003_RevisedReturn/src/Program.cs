/*
 * Reads the command line into Class_Util globals (company ID, database type, financial year, upper
 * year, server and port), derives database names from the database type, and then runs MainPage.
 * Whether revise.inc exists in the startup folder, and what its first line holds, decides how the
 * arguments are read: split as they are, or taken from the decrypted first argument. The failure
 * paths shown rewrite revise.inc with "1", show a message and exit before any form opens. For
 * database type 1, FindMYSQLEngine asks the server for the storage engine and sets Glb_IsMyISAM.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using RevisedReturn.BLL;

namespace RevisedReturn
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            // Starts as true. Only FindMYSQLEngine can clear it, and only when the database type
            // is 1 and the reported engine is InnoDB.
            Class_Util.Glb_IsMyISAM = true;
            String[] VarArgs;
            string S = string.Empty;
            String ReviseArg = string.Empty;
            
            ReviseArg="";
            try
            {
                if (args.Length != 0)
                {
                    // With arguments present, an existing revise.inc means the arguments are taken
                    // as plain text. Without the file, the first argument is decrypted with
                    // Decrypt and then split.
                    if (System.IO.File.Exists(Application.StartupPath + "\\revise.inc"))
                    {
                        System.IO.StreamReader sr = new System.IO.StreamReader(Application.StartupPath + "\\revise.inc");
                        // Only the first line of revise.inc is read. ReviseArg becomes "1" only
                        // when that line is exactly "1", and it stays empty when the file is
                        // absent.
                        ReviseArg = sr.ReadLine(); sr.Close();
                        sr = null;
                        Class_Util.CreateLog("Step 1 -A :", "ReviseArg : " + ReviseArg);
                        Class_Util.CreateLog("Step 1 -A :", "Args : " + args.ToString());
                        VarArgs = args;
                        // In this path VarArgs holds the space-split first argument. It sets which
                        // branch runs below, while the "1" case reads the values from args itself.
                        VarArgs = args[0].ToString().Split(' ');
                    }
                    else
                    {
                        Class_Util.CreateLog("Step -B :", "");
                        Class_Util.CreateLog("Step 1 -A :", "Args : " + args.ToString());
                        VarArgs = args[0].ToString().Split(' ');
                        // Decrypts the whole first argument. Its space-separated tokens then
                        // become VarArgs, replacing the plain split made just above.
                        S = Decrypt(args[0].ToString());

                        if (System.IO.File.Exists(Application.StartupPath + "\\LogTDSRevise.log"))
                        {
                            // Removes LogTDSRevise.log when it exists, before the decrypted text
                            // is passed to CreateLog.
                            System.IO.File.Delete(Application.StartupPath + "\\LogTDSRevise.log");
                        }
                        Class_Util.CreateLog("Main()", S);
                        // Splits on single spaces, so two spaces in a row give an empty token. For
                        // example, a decrypted "5 1 FY" gives three tokens: CompID 5, DBType 1,
                        // FinYear "FY".
                        VarArgs = S.Split(' ');
                        Class_Util.CreateLog("VarArgs.Length :" + VarArgs.Length, S);
                    }

                    // From one to three tokens. ReviseArg "1" takes the values from args by
                    // position; any other value takes them from VarArgs.
                    if (VarArgs.Length != 0 && VarArgs.Length <= 3)
                    {
                        Class_Util.CreateLog("Step -1.0 :", "");
                        if (ReviseArg == "1")
                        {
                            Class_Util.Global_CompID = Class_Util.ConvertInt(args[0].ToString());
                            Class_Util.CreateLog("Step -1.1 :", "CompID " + Class_Util.Global_CompID);
                            Class_Util.Global_DBType = Class_Util.ConvertInt(args[1].ToString());
                            Class_Util.CreateLog("Step -1 :", "Global_DBType " + Class_Util.Global_DBType);
                            Class_Util.Global_FinYear = args[2].ToString();
                            Class_Util.CreateLog("Step -1.2 :", "Global_FinYear " + Class_Util.Global_FinYear);
                            Class_Util.RegUptoYear = Class_Util.Global_FinYear;
                            // RegUptoYear defaults to the financial year and is replaced by a
                            // fourth argument when there is one.
                            if (args.Length > 3)
                            {
                                Class_Util.RegUptoYear = args[3].ToString();
                            }
                            Class_Util.CreateLog("Step -1.3 :", "RegUptoYear " + Class_Util.RegUptoYear);

                            // Server name and port are read only when more than four arguments are
                            // given. They are used later by database type 2.
                            if (args.Length > 4)
                            {
                                Class_Util.ServerName = args[4];
                                Class_Util.Port = args[5];
                            }
                        }
                        else
                        {
                            // Non-"1" path. The first three tokens give company, database type and
                            // financial year. RegUptoYear is not set here.
                            Class_Util.Global_CompID = Class_Util.ConvertInt(VarArgs[0]);
                            Class_Util.Global_DBType = Class_Util.ConvertInt(VarArgs[1]);
                            Class_Util.Global_FinYear = VarArgs[2];
                            if (VarArgs.Length > 4)
                            {
                                Class_Util.ServerName = VarArgs[4];
                                Class_Util.Port = VarArgs[5];
                            }
                        }
                    }
                    else if (VarArgs.Length > 3)
                    {
                        if (VarArgs.Length > 3)
                        {
                            Class_Util.CreateLog("Step -B :", "");
                            Class_Util.CreateLog("Step -2 ", "");
                            if (ReviseArg == "1")
                            {
                                Class_Util.Global_CompID = Class_Util.ConvertInt(args[0].ToString());
                                Class_Util.Global_DBType = Class_Util.ConvertInt(args[1]);
                                Class_Util.Global_FinYear = args[2];
                                Class_Util.RegUptoYear = args[2];
                                Class_Util.RegUptoYear = args[3];
                            }
                            else
                            {
                                Class_Util.Global_CompID = Class_Util.ConvertInt(VarArgs[0]);
                                Class_Util.Global_DBType = Class_Util.ConvertInt(VarArgs[1]);
                                Class_Util.Global_FinYear = VarArgs[2];
                                Class_Util.RegUptoYear = VarArgs[2];
                                Class_Util.RegUptoYear = VarArgs[3];
                            }
                        }
                        else
                        {
                            Class_Util.CreateLog("Step -3 ", "");
                            MessageBox.Show("Registration Failed. Please try again.");
                            if (System.IO.File.Exists(Application.StartupPath + "\\revise.inc"))
                            {
                                System.IO.File.Delete(Application.StartupPath + "\\revise.inc");
                            }
                            System.IO.StreamWriter o = new System.IO.StreamWriter(Application.StartupPath + "\\revise.inc", false);
                            o.Write("1");
                            o.Close();
                            o = null;
                            Application.Exit();
                            return;
                        }

                        // A fifth and sixth token give server name and port for database type 2.
                        if (VarArgs.Length > 4)
                        {
                            Class_Util.ServerName = VarArgs[4];
                            Class_Util.Port = VarArgs[5];
                        }
                    }
                }
                else
                {
                    // No arguments. Whether revise.inc exists or not, the code reaches the branch
                    // that rewrites revise.inc with "1", shows "Registration Failed" and exits
                    // without opening MainPage.
                    if (System.IO.File.Exists(Application.StartupPath + "\\revise.inc"))
                    {
                        if (args.Length != 0)
                        {
                            if (args.Length != 0 && args.Length < 3)
                            {
                                Class_Util.CreateLog("A", "");
                                Class_Util.CreateLog("VarArgs.Length- " + args.Length, "");
                                Class_Util.Global_CompID = Class_Util.ConvertInt(args[0]);
                                Class_Util.CreateLog("Step -1.1 :", "CompID " + Class_Util.Global_CompID);
                                Class_Util.Global_DBType = Class_Util.ConvertInt(args[1]);
                                Class_Util.CreateLog("Step -1.2 :", "DBType " + Class_Util.Global_DBType);
                                Class_Util.Global_FinYear = args[2];
                                Class_Util.RegUptoYear = Class_Util.Global_FinYear;
                                Class_Util.CreateLog("Step -1.3 :", "Global_FinYear " + Class_Util.Global_FinYear);

                            }
                            else if (args.Length >= 3)
                            {
                                Class_Util.CreateLog("3", "");
                                if (args.Length >= 3)
                                {
                                    Class_Util.CreateLog("4", "");
                                    Class_Util.Global_CompID = Class_Util.ConvertInt(args[0]);
                                    Class_Util.Global_DBType = Class_Util.ConvertInt(args[1]);
                                    Class_Util.Global_FinYear = args[2];
                                    Class_Util.RegUptoYear = args[3];
                                }
                                else
                                {
                                    MessageBox.Show("Registration Failed. Please try again.");
                                    if (System.IO.File.Exists(Application.StartupPath + "\\revise.inc"))
                                    {
                                        System.IO.File.Delete(Application.StartupPath + "\\revise.inc");
                                    }
                                    System.IO.StreamWriter x = new System.IO.StreamWriter(Application.StartupPath + "\\revise.inc", false);
                                    x.Write("1");
                                    x.Close();
                                    x = null;
                                    Application.Exit();
                                    return;
                                }
                            }

                            if (args.Length > 4)
                            {
                                Class_Util.ServerName = args[4];
                                Class_Util.Port = args[5];
                            }
                        }
                        else
                        {
                            if (System.IO.File.Exists(Application.StartupPath + "\\revise.inc"))
                            {
                                System.IO.File.Delete(Application.StartupPath + "\\revise.inc");
                            }
                            System.IO.StreamWriter o = new System.IO.StreamWriter(Application.StartupPath + "\\revise.inc", false);
                            o.Write("1");
                            o.Close();
                            o = null;
                            MessageBox.Show("Registration Failed");
                            Application.Exit();
                            return;
                        }
                    }
                    else
                    {
                        if (System.IO.File.Exists(Application.StartupPath + "\\revise.inc"))
                        {
                            System.IO.File.Delete(Application.StartupPath + "\\revise.inc");
                        }
                        System.IO.StreamWriter o = new System.IO.StreamWriter(Application.StartupPath + "\\revise.inc", false);
                        o.Write("1");
                        o.Close();
                        o = null;
                        MessageBox.Show("Registration Failed");
                        Application.Exit();
                        return;
                    }
                    MessageBox.Show("Registration Failed");
                    Application.Exit();
                    return;
                }
            }
            catch (Exception exp)
            {
                // Any exception while parsing, such as an index past the end of args or VarArgs,
                // rewrites revise.inc with "1". It then shows the failure message, logs the
                // exception and exits.
                if (System.IO.File.Exists(Application.StartupPath + "\\revise.inc"))
                {
                    System.IO.File.Delete(Application.StartupPath + "\\revise.inc");
                }
                System.IO.StreamWriter o = new System.IO.StreamWriter(Application.StartupPath + "\\revise.inc", false);
                o.Write("1");
                o.Close();
                o = null;

                MessageBox.Show("Registration Failed");
                Class_Util.CreateLog(ref exp, "Main()", "Invalid Commandline Arguments");
                Application.Exit();
                return;
            }

            // The database type picks the names. 0 gives .mdb file names, 1 gives MySQL schema
            // names plus the engine check, and 2 sets up the remote server before naming the
            // revised database after the company. For example, CompID 5 gives "PayComp5". Any
            // other value leaves DBMain and DBRevisedMain as they were.
            if (Class_Util.Global_DBType == 0)
            {
                Class_Util.DBMain = "TDSMain.mdb";
                Class_Util.DBRevisedMain = "TDSRevisedMain.mdb";
            }
            else if (Class_Util.Global_DBType == 1)
            {
                Class_Util.DBMain = "TDSMain";
                Class_Util.DBRevisedMain = "TDSRevisedMain";
                FindMYSQLEngine();
            }
            else if (Class_Util.Global_DBType == 2)
            {
                // Order matters here. Server info is loaded and the channel registered first, then
                // ActivateServer uses ServerName and Port from the command line together with the
                // ProtoColType that was loaded.
                Class_Util.LoadRServerInfo();
                Class_Util.RegisterChanal(Class_Util.ProtoColType);
                Class_Util.ActivateServer(Class_Util.ServerName, Class_Util.ConvertInt(Class_Util.Port), Class_Util.ProtoColType);
                Class_Util.DBMain = "PayrollMaster";
                Class_Util.DBRevisedMain = "PayComp" + Class_Util.Global_CompID;
            }

            // Visual styles and text rendering must be set before any form is created.
            // Application.Run blocks until MainPage closes.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainPage());
        }

        /// <summary>
        /// Reverses a per-character shift with a repeating key. Each character code has a key
        /// character's code subtracted from it, and the result is kept to eight bits. Uses the
        /// 1-based Visual Basic string functions.
        /// </summary>
        private static string Decrypt(string EncryptedString)
        {
            int I = 0;
            int X = 0;
            string S = null;

            string Key = "98web76";

            try
            {
                // The index runs from 1 to the string length, matching 1-based Mid. An empty input
                // skips the loop and returns null.
                for (I = 1; I <= EncryptedString.Length; I++)
                {
                    X = Strings.Asc(Strings.Mid(EncryptedString, I, 1));
                    X = X - Strings.Asc(Strings.Mid(Key, I % Strings.Len(Key) + 1, 1));
                    // Masking with 255 wraps negative differences into 0 to 255. For example, -3 &
                    // 255 is 253, so Chr never gets a negative code.
                    S = S + Strings.Chr(X & 255);
                }
                return S;
            }
            catch (Exception S1)
            {
                // On an exception the characters decoded so far are logged and returned. This is
                // null if the failure came on the first character.
                Class_Util.CreateLog("Decrypt() :" + S1.Message.ToString(), S);
                return S;
            }
        }

        /// <summary>
        /// This Function Find MYSQL Engine
        /// </summary>
        private static void FindMYSQLEngine()
        {
            // Queries information_schema for the tables of the tdsmain schema and checks only the
            // first row returned.
            Class_BLL objBLL = new Class_BLL();
            System.Data.DataSet DS = new System.Data.DataSet();
            try
            {
                DS = objBLL.GetData("SELECT ENGINE from information_schema.Tables WHERE TABLE_SCHEMA = 'tdsmain';", Class_Util.DBMain);
                if (DS.Tables.Count > 0)
                {
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        // The engine name is trimmed and upper-cased before comparing, so "InnoDB"
                        // and " innodb " both match.
                        if (DS.Tables[0].Rows[0]["ENGINE"].ToString().Trim().ToUpper() == "INNODB".ToUpper())
                        {
                            // Any exception while querying is swallowed, so Glb_IsMyISAM keeps its
                            // default of true.
                            Class_Util.Glb_IsMyISAM = false;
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
