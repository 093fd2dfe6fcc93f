/*
 * Builds a consolidated return file for the current form type and hands it to an external utility.
 * SaveConsolidate works through one of four form branches: 24Q, 26Q, 27Q, and a last branch that
 * treats any other value as 27EQ. It suggests a file name from the deductor name and period. Once
 * the user confirms a path, Class_TextFile generates the text, which is written to the chosen
 * file, and the global TextFileData is written to tds\TDSCONS.TXT beside it. A CSI step follows,
 * picked by whether NewTan.txt exists in the startup folder. When Class_Util.IsCSINeeded is set,
 * supporting data files are copied, the utility executable is started and timer1 is armed.
 * Everything runs on the UI thread, so the waits block the form.
 */
using unvell.ReoGrid.Actions;
using System;
using System.Threading;
using System.Windows.Forms;
using System.Web;
using System.IO;
using System.Diagnostics;
using DALC;

namespace RevisedReturn
{
    public partial class MainPage : Form
    {
        // Set when a correction file has been written and the utility not yet launched; the tick counter of the utility's timer.
        private bool isTextFileSaved;
        private int k_cnt;
        /// <summary>
        /// strUtilityFilePath is the full path of the utility file; its directory becomes the
        /// working directory and the folder the executable and data files are taken from. If the
        /// user cancels the dialog, nothing is written. Any exception is logged by the outer catch
        /// and the method returns normally.
        /// </summary>
        private void SaveConsolidate(string strUtilityFilePath)
        {
            try
            {
                string FileName = "";
                // A new dialog is created on every call and stored in the saveFileDialog field, so
                // no settings carry over from a previous call. With DefaultExt set, a name typed
                // without an extension gets .csi.
                saveFileDialog = new SaveFileDialog();
                saveFileDialog.DefaultExt = ".csi";
                saveFileDialog.Filter = "CSI File|*.csi";
                saveFileDialog.FilterIndex = 1;

                Class_Util.CreateLog("MainPage.cs", "In Save Conslolidate");

                // FormType picks the branch. Any value other than 24Q, 26Q or 27Q falls to the
                // last branch, which uses the 27EQ form.
                if (A.GlobalData.Data.FormType == "24Q")
                {
                    Class_Util.CreateLog("MainPage.cs", "Form- 26Q");

                    // Brings the challan details tab of the 24Q form to the front before the save
                    // dialog opens.
                    fomr24q.tab24.SelectedTab = fomr24q.tabChallanDetails;
                    ListView lvTemp_26q = fomr24q.lvChallanDetail;

                    Class_Util.CreateLog("MainPage.cs", "Form- 26Q Set");

                    // The suggested name is the first four characters of the deductor name, or the
                    // whole name if it is shorter, then an underscore and the period, lowercased.
                    // Example: name "Alpha Stores", Period "Q2" gives "Alph_Q2", then "alph_q2";
                    // name "Abc" gives "abc_q2". This assumes ObservDeductordetails has at least
                    // one entry.
                    if (A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.ToString().Length < 4)
                    {
                        Class_Util.CreateLog("MainPage.cs", "Form- 26Q Deductor less than 4");
                        FileName = Class_Util.RemoveInvalidChar(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.ToString()) + "_" + A.GlobalData.Data.ObservDeductordetails[0].Period.ToString();
                    }
                    else
                    {
                        Class_Util.CreateLog("MainPage.cs", "Form- 26Q Deductor more than 4");
                        FileName = Class_Util.RemoveInvalidChar(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.Substring(0, 4)) + "_" + A.GlobalData.Data.ObservDeductordetails[0].Period.ToString();
                    }

                    Class_Util.CreateLog("MainPage.cs", "Form- 26Q Done");
                    saveFileDialog.FileName = FileName.ToLower();
                }
                else if (A.GlobalData.Data.FormType == "26Q")
                {
                    Class_Util.CreateLog("MainPage.cs", "Form- 24G");

                    fomr26q.tab26.SelectedTab = fomr26q.tabChallanDetails;
                    ListView lvTemp_26q = fomr26q.lvChallanDetail;

                    Class_Util.CreateLog("MainPage.cs", "Form- 24G Set");

                    // Same naming rule as the 24Q branch: four characters or the whole shorter
                    // name, underscore, period, lowercased.
                    if (A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.ToString().Length < 4)
                    {
                        Class_Util.CreateLog("MainPage.cs", "Form- 24G Deductor less than 4");
                        FileName = Class_Util.RemoveInvalidChar(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.ToString()) + "_" + A.GlobalData.Data.ObservDeductordetails[0].Period.ToString();
                    }
                    else
                    {
                        Class_Util.CreateLog("MainPage.cs", "Form- 24G Deductor more than 4");
                        FileName = Class_Util.RemoveInvalidChar(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.Substring(0, 4)) + "_" + A.GlobalData.Data.ObservDeductordetails[0].Period.ToString();
                    }

                    Class_Util.CreateLog("MainPage.cs", "Form- 24G done");
                    saveFileDialog.FileName = FileName.ToLower();
                }
                else if (A.GlobalData.Data.FormType == "27Q")
                {
                    Class_Util.CreateLog("MainPage.cs", "Form- 27Q");

                    fomr27.tab27.SelectedTab = fomr27.tabChallanDetails;

                    Class_Util.CreateLog("MainPage.cs", "Form- 27Q End");

                    ListView lvTemp_26q = fomr27.lvChallanDetail;

                    // Same naming rule as the 24Q and 26Q branches.
                    if (A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.ToString().Length < 4)
                    {
                        Class_Util.CreateLog("MainPage.cs", "Form- 27Q Deductor less than 4");
                        FileName = Class_Util.RemoveInvalidChar(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.ToString()) + "_" + A.GlobalData.Data.ObservDeductordetails[0].Period.ToString();
                    }
                    else
                    {
                        Class_Util.CreateLog("MainPage.cs", "Form- 27Q Deductor more than 4");
                        FileName = Class_Util.RemoveInvalidChar(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.Substring(0, 4)) + "_" + A.GlobalData.Data.ObservDeductordetails[0].Period.ToString();
                    }

                    saveFileDialog.FileName = FileName.ToLower();
                }
                else
                {
                    Class_Util.CreateLog("MainPage.cs", "Form- 27EQ");

                    fomr27EQ.tab27EQ.SelectedTab = fomr27EQ.tabChallanDetails;

                    Class_Util.CreateLog("MainPage.cs", "Form- 27EQ End");

                    // In this branch a name of four or more characters is cut to three. "Alpha
                    // Stores" with Period "Q2" gives "alp_q2", and "Abcd" gives "abc_q2". A name
                    // shorter than four is used whole, so "Abc" also gives "abc_q2".
                    if (A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.ToString().Length < 4)
                    {
                        Class_Util.CreateLog("MainPage.cs", "Form- 27EQ Deductor less than 4");
                        FileName = Class_Util.RemoveInvalidChar(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.ToString()) + "_" + A.GlobalData.Data.ObservDeductordetails[0].Period.ToString();
                    }
                    else
                    {
                        Class_Util.CreateLog("MainPage.cs", "Form- 27EQ Deductor less than 4");
                        FileName = Class_Util.RemoveInvalidChar(A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor.Substring(0, 3)) + "_" + A.GlobalData.Data.ObservDeductordetails[0].Period.ToString();
                    }

                    saveFileDialog.FileName = FileName.ToLower();

                    Class_Util.CreateLog("MainPage.cs", "Form- 27EQ Deductor Done");

                    ListView lvTemp_26q = fomr27EQ.lvChallanDetail;
                }

                // Everything below runs only on OK. On Cancel, no file is written and the path
                // fields keep their earlier values.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Class_Util.CreateLog("MainPage.cs", "if saveFileDialog.ShowDialog() == DialogResult.OK");

                    csiPath = "";
                    TDSConsPath = "";
                    // FileInfo splits the chosen path into folder and full name. strfilepath,
                    // strfileFullname and strUtilityPath (the lowercased full path) are fields, so
                    // they keep this save's location after the method returns.
                    FileInfo fi = new FileInfo(saveFileDialog.FileName);
                    strfilepath = fi.DirectoryName;
                    strfileFullname = fi.FullName;
                    strUtilityPath = fi.FullName.ToLower();


                    csiPath = strfilepath;
                    // TDSCSIFile always points to TDSCONS.csi in the chosen folder, whatever file
                    // name the user typed.
                    TDSCSIFile = csiPath + "\\TDSCONS.csi";
                    // Class_TextFile is built over the global data. One of start24, start26,
                    // start27 or start27EQ fills it from the form's list views, and only then does
                    // GetTextData return the text, so that order must be kept.
                    Class_TextFile objtextfile = new Class_TextFile(A.GlobalData.Data);

                    if (A.GlobalData.Data.FormType == "24Q")
                    {
                        Class_Util.CreateLog("MainPage.cs", "TextFile- 26Q");

                        // For 24Q, the salary list depends on the financial year. 2018 or later
                        // uses lvSalarydetailnew, 2013 to 2017 uses lvSalDetNew, and 2012 or
                        // earlier uses lvSalDet. Example: 2015 passes the second test and uses
                        // lvSalDetNew; 2012 fails both tests and uses lvSalDet.
                        if (Class_Util.ConvertInt(A.GlobalData.Data.GetDeductordetails(0).FFinYear) >= 2018)
                        {
                            Class_Util.CreateLog("MainPage.cs", "TextFile- Year < 2018");
                            objtextfile.start24(fomr24q.ucDeducteeDetail1, fomr24q.lvChallanDetail, fomr24q.lvDeducteeDetail, fomr24q.lvSalarydetailnew);
                        }
                        else if (Class_Util.ConvertInt(A.GlobalData.Data.GetDeductordetails(0).FFinYear) > 2012 && Class_Util.ConvertInt(A.GlobalData.Data.GetDeductordetails(0).FFinYear) < 2018)
                        {
                            Class_Util.CreateLog("MainPage.cs", "TextFile- Year < 2018");
                            objtextfile.start24(fomr24q.ucDeducteeDetail1, fomr24q.lvChallanDetail, fomr24q.lvDeducteeDetail, fomr24q.lvSalDetNew);
                        }
                        else
                        {
                            Class_Util.CreateLog("MainPage.cs", "TextFile- Year < 2018");
                            objtextfile.start24(fomr24q.ucDeducteeDetail1, fomr24q.lvChallanDetail, fomr24q.lvDeducteeDetail, fomr24q.lvSalDet);
                        }
                    }
                    else if (A.GlobalData.Data.FormType == "26Q")
                    {
                        Class_Util.CreateLog("MainPage.cs", "TextFile- 26Q");
                        objtextfile.start26(fomr26q.ucDeducteeDetail1, fomr26q.lvChallanDetail, fomr26q.lvDeducteeDetail);
                    }
                    else if (A.GlobalData.Data.FormType == "27Q")
                    {
                        Class_Util.CreateLog("MainPage.cs", "TextFile- 26Q");
                        objtextfile.start27(fomr27.ucDeducteeDetail1, fomr27.lvChallanDetail, fomr27.lvDeducteeDetail);
                    }
                    else
                    {
                        Class_Util.CreateLog("MainPage.cs", "TextFile- 26Q");
                        objtextfile.start27EQ(fomr27EQ.ucDeducteeDetail1, fomr27EQ.lvChallanDetail, fomr27EQ.lvCollecteeDetails);
                    }

                    Class_Util.CreateLog("MainPage.cs", "objtextfile.Done");

                    string k = objtextfile.GetTextData();

                    // The false append flag means an existing file at the chosen path is replaced,
                    // not added to.
                    StreamWriter wr = new StreamWriter(fi.FullName, false);
                    wr.Write(k);
                    wr.Close();
                    wr = null;

                    Class_Util.CreateLog("MainPage.cs", "objtextfile. saved");

                    // TDSCONS.TXT goes in a tds subfolder of the chosen folder. It receives
                    // TextFileData from the global data, which is separate from the text just
                    // written to the .csi file.
                    TDSConsPath = Path.Combine(fi.DirectoryName, @"tds\TDSCONS.TXT");


                    bool myIgnorlist = FileReaderWriter.WriteAllText(A.GlobalData.Data.TextFileData, TDSConsPath);

                    Class_Util.CreateLog("MainPage.cs", "objtextfile.write_IgnorData(A.GlobalData.Data.TextFileData, TDSConsPath)");

                    // The presence of NewTan.txt in the application's startup folder picks the CSI
                    // path. With it, CSIFromToDateNew is prepared and RunCSI_NEW.exe is run.
                    // Without it, CSIFromToDate is shown as a modal dialog.
                    if (File.Exists(Application.StartupPath + "\\NewTan.txt"))
                    {
                        CSIFromToDateNew objcsi = new CSIFromToDateNew();
                        // Start receives the output folder, the output file and the utility path.
                        // Start1 then gets the challan list of the current form type, using the
                        // same four-way choice as above.
                        objcsi.Start(strfilepath, strfileFullname, strUtilityFilePath);

                        Class_Util.CreateLog("MainPage.cs", "objcsi.Start(strfilepath, strfileFullname, strUtilityPath)");
                        if (A.GlobalData.Data.FormType == "24Q")
                        {
                            objcsi.Start1(fomr24q.lvChallanDetail);
                        }
                        else if (A.GlobalData.Data.FormType == "26Q")
                        {
                            objcsi.Start1(fomr26q.lvChallanDetail);
                            Class_Util.CreateLog("MainPage.cs", " \"RunCSI_NEW.exe\" path 24g");
                        }
                        else if (A.GlobalData.Data.FormType == "27Q")
                        {
                            objcsi.Start1(fomr27.lvChallanDetail);
                        }
                        else
                        {
                            objcsi.Start1(fomr27EQ.lvChallanDetail);
                        }

                        try
                        {
                            // Runs RunCSI_NEW.exe from the startup folder with three arguments:
                            // TDSUT, the quoted short form of the output folder, and the
                            // deductor's TAN. WaitForExit blocks the UI thread until it ends.
                            // IsCSINeeded is set to true only if starting and waiting finish
                            // without an exception; otherwise the flag keeps its previous value.
                            Process CMD = new Process();
                            CMD.StartInfo.FileName = Application.StartupPath + "\\RunCSI_NEW.exe";
                            CMD.StartInfo.Arguments = "TDSUT \"" + GetShortFileName(strfilepath) + "\" " + A.GlobalData.Data.GetDeductordetails(0).TANNo;
                            CMD.StartInfo.UseShellExecute = false;
                            CMD.StartInfo.RedirectStandardOutput = false;
                            bool CMDStarted = CMD.Start();
                            CMD.WaitForExit();
                            Class_Util.IsCSINeeded = true;
                        }
                        catch (Exception)
                        {

                        }
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100);
                        // Same preparation as the NewTan branch, but with CSIFromToDate, after a
                        // 100 ms pause.
                        CSIFromToDate objcsi = new CSIFromToDate();
                        objcsi.Start(strfilepath, strfileFullname, strUtilityFilePath);
                        Class_Util.CreateLog("MainPage.cs", "objcsi.Start(strfilepath, strfileFullname, strUtilityPath)");

                        if (A.GlobalData.Data.FormType == "24Q")
                        {
                            objcsi.Start1(fomr24q.lvChallanDetail);
                        }
                        else if (A.GlobalData.Data.FormType == "26Q")
                        {
                            objcsi.Start1(fomr26q.lvChallanDetail);
                            Class_Util.CreateLog("MainPage.cs", " \"RunCSI_NEW.exe\" path 24g");
                        }
                        else if (A.GlobalData.Data.FormType == "27Q")
                        {
                            objcsi.Start1(fomr27.lvChallanDetail);
                        }
                        else
                        {
                            objcsi.Start1(fomr27EQ.lvChallanDetail);
                        }

                        // ShowDialog is modal, so the method continues only after the dialog
                        // closes. This branch does not set IsCSINeeded itself.
                        objcsi.ShowDialog();
                    }

                    Class_Util.CreateLog("MainPage.cs", "CSI done");

                    // The copy and launch steps run only when IsCSINeeded is true at this point.
                    if (Class_Util.IsCSINeeded)
                    {
                        string uPath = "";
                        string driveName;
                        // strUtilityFilePath must contain a directory separator. Without one,
                        // LastIndexOf returns -1, Substring throws, and the outer catch logs the error
                        // before anything is launched.
                        int y = strUtilityFilePath.LastIndexOf(Path.DirectorySeparatorChar);
                        driveName = strUtilityFilePath.Substring(0, y);
                        // Changes the process-wide current directory to the utility's folder, so
                        // relative paths anywhere in the process resolve against it afterwards.
                        Directory.SetCurrentDirectory(driveName);

                        // Executable choice: Global_DBType 2 always uses tds26.exe. Otherwise a
                        // financial year above 2009 uses tds26.exe, and 2009 or earlier uses
                        // TDSUT32.EXE. Example: 2010 gives tds26.exe and 2009 gives TDSUT32.EXE.
                        if (Class_Util.Global_DBType == 2)
                        {
                            uPath = driveName + @"\tds26.exe";
                            // If TDSUT95.DAT exists in the utility folder, it is copied to the
                            // output folder when missing there, and TDSUT.CSI is not copied. Only
                            // when the utility folder lacks TDSUT95.DAT is TDSUT.CSI copied, again
                            // only if the output folder lacks it. With neither file present,
                            // nothing is copied, and files already in the output folder are not
                            // replaced here.
                            if (File.Exists(driveName + @"\TDSUT95.DAT") && File.Exists(driveName + @"\TDSUT.CSI"))
                            {
                                if (!File.Exists(fi.DirectoryName + @"\TDSUT95.DAT"))
                                {
                                    FileReaderWriter.CopyFile(driveName + @"\TDSUT95.DAT", fi.DirectoryName + @"\TDSUT95.DAT", false);
                                }
                            }
                            else if (File.Exists(driveName + @"\TDSUT95.DAT") && !File.Exists(fi.DirectoryName + @"\TDSUT95.DAT"))
                            {
                                if (!File.Exists(fi.DirectoryName + @"\TDSUT95.DAT"))
                                {
                                    FileReaderWriter.CopyFile(driveName + @"\TDSUT95.DAT", fi.DirectoryName + @"\TDSUT95.DAT", false);
                                }
                            }
                            else if (File.Exists(driveName + @"\TDSUT.CSI") && !File.Exists(driveName + @"\TDSUT95.DAT"))
                            {
                                if (!File.Exists(fi.DirectoryName + @"\TDSUT.CSI"))
                                {
                                    FileReaderWriter.CopyFile(driveName + @"\TDSUT.CSI", fi.DirectoryName + @"\TDSUT.CSI", false);
                                }
                            }
                            else if (File.Exists(driveName + @"\TDSUT95.DAT"))
                            {
                                if (!File.Exists(fi.DirectoryName + @"\TDSUT95.DAT"))
                                {
                                    FileReaderWriter.CopyFile(driveName + @"\TDSUT95.DAT", fi.DirectoryName + @"\TDSUT95.DAT", false);
                                }
                            }
                            else
                            {
                                if (File.Exists(driveName + @"\TDSUT.CSI") && !File.Exists(fi.DirectoryName + @"\TDSUT.CSI"))
                                {
                                    if (!File.Exists(fi.DirectoryName + @"\TDSUT.CSI"))
                                    {
                                        FileReaderWriter.CopyFile(driveName + @"\TDSUT.CSI", fi.DirectoryName + @"\TDSUT.CSI", false);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The same data-file copy rules as the Global_DBType 2 branch follow,
                            // after the executable is chosen by year.
                            if (Class_Util.ConvertInt(A.GlobalData.Data.GetDeductordetails(0).FFinYear) > 2009)
                            {
                                uPath = driveName + @"\tds26.exe";
                            }
                            else
                            {
                                uPath = driveName + @"\TDSUT32.EXE";
                            }
                            if (File.Exists(driveName + @"\TDSUT95.DAT") && File.Exists(driveName + @"\TDSUT.CSI"))
                            {
                                if (!File.Exists(fi.DirectoryName + @"\TDSUT95.DAT"))
                                {
                                    FileReaderWriter.CopyFile(driveName + @"\TDSUT95.DAT", fi.DirectoryName + @"\TDSUT95.DAT", false);
                                }
                            }
                            else if (File.Exists(driveName + @"\TDSUT95.DAT") && !File.Exists(fi.DirectoryName + @"\TDSUT95.DAT"))
                            {
                                if (!File.Exists(fi.DirectoryName + @"\TDSUT95.DAT"))
                                {
                                    FileReaderWriter.CopyFile(driveName + @"\TDSUT95.DAT", fi.DirectoryName + @"\TDSUT95.DAT", false);
                                }
                            }
                            else if (File.Exists(driveName + @"\TDSUT.CSI") && !File.Exists(driveName + @"\TDSUT95.DAT"))
                            {
                                if (!File.Exists(fi.DirectoryName + @"\TDSUT.CSI"))
                                {
                                    FileReaderWriter.CopyFile(driveName + @"\TDSUT.CSI", fi.DirectoryName + @"\TDSUT.CSI", false);
                                }
                            }
                            else if (File.Exists(driveName + @"\TDSUT95.DAT"))
                            {
                                if (!File.Exists(fi.DirectoryName + @"\TDSUT95.DAT"))
                                {
                                    FileReaderWriter.CopyFile(driveName + @"\TDSUT95.DAT", fi.DirectoryName + @"\TDSUT95.DAT", false);
                                }
                            }
                            else
                            {
                                if (File.Exists(driveName + @"\TDSUT.CSI") && !File.Exists(fi.DirectoryName + @"\TDSUT.CSI"))
                                {
                                    if (!File.Exists(fi.DirectoryName + @"\TDSUT.CSI"))
                                    {
                                        FileReaderWriter.CopyFile(driveName + @"\TDSUT.CSI", fi.DirectoryName + @"\TDSUT.CSI", false);
                                    }
                                }
                            }
                        }

                        // Cleared just before the utility is launched.
                        isTextFileSaved = false;

                        // The executable is started through GetShortFileName of its path and is
                        // not waited on, unlike RunCSI_NEW.exe above.
                        Process.Start(GetShortFileName(uPath));


                        // The window is looked up by title right after Process.Start, before the
                        // wait below. The handle reflects whatever matching window exists at that
                        // moment and is not looked up again.
                        var Intuptr = FindWindow(null, "Vinculum Financial and Technological Services - TDSUT (Earlier Known As : TDSUTIL)");

                        Application.DoEvents();

                        // The two sleeps block the UI thread for 10150 ms in total, and the form
                        // does not repaint meanwhile. The DoEvents calls let the form process
                        // pending messages between the repeated foreground requests.
                        Thread.Sleep(10000);
                        Thread.Sleep(150);
                        SetForegroundWindow(Intuptr);
                        Application.DoEvents();
                        SetForegroundWindow(Intuptr);
                        Application.DoEvents();
                        bool FrontWindow = SetForegroundWindow(Intuptr);
                        Application.DoEvents();
                        bool FrontWindow1 = SetForegroundWindow(Intuptr);
                        Application.DoEvents();
                        SetForegroundWindow(Intuptr);
                        Application.DoEvents();

                        // k_cnt is reset before timer1 is enabled, so its count starts from zero.
                        // With a 12000 ms interval, the first tick comes about 12 seconds after
                        // this point.
                        k_cnt = 0;

                        timer1.Interval = 12000;

                        timer1.Enabled = true;
                    }
                }
            }
            catch (Exception consti)
            {
                // Logs the exception with a context message and does not rethrow, so the caller is
                // not told the save failed. Files written before the failure stay on disk.
                Class_Util.CreateLog(ref consti, "MainPage.cs", "Error in constructing TDS");
            }
        }
    }
}
