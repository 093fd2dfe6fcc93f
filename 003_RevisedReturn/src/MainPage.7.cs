/*
 * Saves the revised return being edited and drives an external utility with simulated keystrokes.
 * A save collects the open form's deductor, challan, deductee and form-specific grids into a
 * ClsMethods builder chosen by form type. It then serializes the result to Base64, copies its
 * header fields into A.GlobalData.CurrentCompany and hands the text to insertDatainPrevRetTable,
 * which stores it through SaveReturnRow. Separately, each timer2 tick raises iftype by one, and
 * DoForCSI sends the key for that step to the focused window. At the last step timer2 stops,
 * timer1 takes over and iftype is reset to 0 so the next run starts again at step 1.
 */
using System; using System.IO; using System.Linq; using System.Data; using RevisedReturn; using System.Web; using System.Xml; using A; using 
System.Xml.Linq; using System.Windows.Forms; using System.Security.Cryptography; using System.Drawing; using System.Diagnostics; using System.Collections;
using System.Collections.Generic; using RevisedReturn.ReturnForms; using System.Data.SqlTypes; using System.Threading; using RevisedReturn.Other; using System.Data.OleDb;
using System.Text.RegularExpressions; using System.Net; using System.Timers; using System.Runtime.CompilerServices; using System.Linq.Expressions;
using System.Diagnostics.Eventing.Reader; using WebControlCS; using Timer = System.Windows.Forms.Timer;

namespace RevisedReturn
{
    public partial class MainPage : Form
    {
        // The return was opened from a consolidated file; the step of the utility's key sequence; the utility's windows.
        private bool ConsolidatedFileImport;
        private int iftype;
        private ListView lstWin = new ListView();
        /// <summary>
        /// Returns the serial number of the first ObservParty entry whose pname equals ObservName,
        /// scanning only the first (int)ObserNum entries, so ObserNum 2.9 scans indexes 0 and 1. No
        /// match, an ObserNum of zero or less, or any exception during the scan gives 0.
        /// </summary>
        private double GetObserVform(string ObservName, double ObserNum)
        {
            int i = 0;
            try
            {
                for (i = 0; i < (int)ObserNum; i++)
                {
                    if (A.GlobalData.Data.ObservParty[i].pname == ObservName)
                    {
                        return A.GlobalData.Data.ObservParty[i].SrNo;
                    }
                }
            }
            catch (Exception ex)
            { }
            return 0;
        }
        /// <summary>
        /// Prepares a value for a quoted SQL literal: null becomes empty and each single quote
        /// becomes a backtick, so the value cannot close its quotes. With escapeBackslash,
        /// backslashes are doubled too, so "O'Hara\B" becomes "O`Hara\\B".
        /// </summary>
        private static string SqlText(string value, bool escapeBackslash)
        {
            string text = (value ?? string.Empty).Replace("'", "`");
            return escapeBackslash ? text.Replace("\\", "\\\\") : text;
        }

        /// <summary>
        /// Left-pads str to desLenth by prepending A.D.A("X") once per missing character, so "12"
        /// with desLenth 5 gets three prefixes. A str already at or past desLenth comes back
        /// unchanged, and a null str throws on Length.
        /// </summary>
        private string ConvertToArrange(string str, int desLenth)
        {
            string result = String.Empty;
            if (desLenth - str.Length > 0)
            {
                for (int i = 0; i < desLenth - str.Length; i++)
                {
                    result += A.D.A("X");
                }
                str = result + str;
            }
            return str;
        }

        /// <summary>
        /// Runs one step of the keystroke sequence per timer2 tick. With exactly one entry in
        /// lstWin the ticks come 500 ms apart and the sequence ends after step 13. Otherwise they
        /// come 2000 ms apart, timer1 is held off, and step 14 (the y key) is also sent.
        /// </summary>
        private void PerformHandShakeForFirmware(object sender, EventArgs e)
        {
            if (lstWin.Items.Count == 1)
            {
                // The new interval applies to the following tick, not to the one being handled.
                timer2.Interval = 500;

                iftype++;

                DoForCSI(iftype);
                // On the last step, timer2 stops, timer1 resumes with a 1 s interval and iftype
                // returns to 0, ready for a fresh run from step 1.
                if (iftype == 13)
                {
                    timer2.Enabled = false;
                    timer1.Enabled = true;
                    timer1.Interval = 1000;
                    iftype = 0;
                }
            }
            else
            {
                // Keeps timer1 from ticking while the longer sequence of keystrokes is being sent.
                timer1.Enabled = false;
                timer2.Interval = 2000;

                iftype++;

                DoForCSI(iftype);
                if (iftype == 14)
                {
                    timer2.Enabled = false;
                    timer1.Enabled = true;
                    timer1.Interval = 1000;
                    iftype = 0;
                }
            }
        }

        /// <summary>
        /// Sends the keystrokes for step i to whichever window has focus; SendKeys gives no
        /// feedback, so each step depends on that window being ready when the tick fires. Steps 1,
        /// 4, 7 and 10 type paths, step 14 types y, and the rest press Enter. Any other i sends
        /// nothing.
        /// </summary>
        void DoForCSI(int i)
        {
            if (i == 1)
            {
                // Lowercasing is stored back into the field, so step 7 later slices the same
                // lowercased text it measures.
                strUtilityPath = strUtilityPath.ToLower();
                // The sleep blocks the UI thread for half a second before the path is typed.
                Thread.Sleep(500);
                SendKeys.Send(strUtilityPath.ToLower());
            }
            else if (i == 2)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 3)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 4)
            {
                // When TDSCSIFile does not exist an empty string is sent, so nothing is typed and
                // the sequence still moves on to step 5.
                if (File.Exists(TDSCSIFile))
                {
                    SendKeys.Send(TDSCSIFile.ToLower());
                }
                else
                {
                    SendKeys.Send("");
                }
            }
            else if (i == 5)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 6)
            {
                SendKeys.Send("{Enter}");

            }
            else if (i == 7)
            {
                String _fileName;
                String _strfile = Path.DirectorySeparatorChar + Path.GetFileName(strUtilityPath.ToLower());
                _fileName = strUtilityPath.ToLower().Substring(0, strUtilityPath.Length - _strfile.Length);
                SendKeys.Send(_fileName.ToLower());
            }
            else if (i == 8)
            {
                SendKeys.Send("{Enter}");

            }
            else if (i == 9)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 10)
            {
                SendKeys.Send(TDSConsPath.ToLower());
            }
            else if (i == 11)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 12)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 13)
            {
                SendKeys.Send("{Enter}");
            }
            else if (i == 14)
            {
                // Braces make SendKeys treat y as a literal key. This step is reached only when
                // lstWin does not hold exactly one entry.
                SendKeys.Send("{y}");
            }
        }

        private void Timer1Tick(object sender, EventArgs e)
        {
            timer1_Tick(sender, e);
        }
        /// <summary>
        /// Each timer2 tick advances the keystroke sequence by exactly one step.
        /// </summary>
        private void Timer2Tick(object sender, EventArgs e)
        {
            PerformHandShakeForFirmware(sender, e);
        }

        public void tsSave_Click(object sender, EventArgs e)
        {
            tsSave_LocalClickdata();
        }
        /// <summary>
        /// Builds the return from the open form's grids, serializes it and stores it. Any exception
        /// while building shows a message and returns before anything is written.
        /// </summary>
        void tsSave_LocalClickdata()
        {
            try
            {

                frmRemarks = new FrmRemarks();
                frmRemarks.Start(this);
                // When autoSaving is set, the remarks dialog is not shown and OK is assumed.
                DialogResult checkRemarks = autoSaving ? DialogResult.OK : frmRemarks.ShowDialog();

                // FormType selects both the ClsMethods code and which form's controls are read: 24
                // for 24Q, 26 for 26Q, 27 for 27Q, and 28 for any other value.
                if (A.GlobalData.Data.FormType == "24Q")
                {
                    clsMeth = new ClsMethods(24, A.GlobalData.Data);
                    clsMeth.DeductorInfoToEntity(ref fomr24q.ucDeducteeDetail1);
                    clsMeth.ChallanDetailsToEntity(ref fomr24q.lvChallanDetail);
                    clsMeth.DeducteeDetailsToEntity(ref fomr24q.lvDeducteeDetail);

                    // The financial year picks the salary grid: 2012 or earlier reads lvSalDet,
                    // 2018 onward reads lvSalarydetailnew, and 2013 to 2017 read lvSalDetNew, so
                    // "2015" uses lvSalDetNew. A non-numeric strFinYear throws and lands in the
                    // catch below.
                    if (Convert.ToInt32(A.GlobalData.Data.strFinYear) <= 2012)
                    {
                        clsMeth.SalaryDetailsToEntity(ref fomr24q.lvSalDet);
                    }
                    else if (Convert.ToInt32(A.GlobalData.Data.strFinYear) > 2017)
                    {
                        Class_Util.CreateLog("RevisedMain", "_clsMethod.SalaryDetailsToEntity");
                        clsMeth.SalaryDetailsToEntity(ref fomr24q.lvSalarydetailnew);
                        Class_Util.CreateLog("RevisedMain", "_clsMethod.SalaryDetailsToEntity completed");
                    }
                    else
                    {
                        clsMeth.SalaryDetailsToEntity(ref fomr24q.lvSalDetNew);
                    }
                    objClsdata = clsMeth.GetFinalData();
                }
                else if (A.GlobalData.Data.FormType == "26Q")
                {
                    clsMeth = new ClsMethods(26, A.GlobalData.Data);
                    clsMeth.DeductorInfoToEntity(ref fomr26q.ucDeducteeDetail1);
                    clsMeth.ChallanDetailsToEntity(ref fomr26q.lvChallanDetail);
                    clsMeth.DeducteeDetailsToEntity(ref fomr26q.lvDeducteeDetail);
                    // Only the 26Q path also carries the lvParticulars short-deduction rows.
                    clsMeth.ShortDeductionsToEntity(ref fomr26q.lvParticulars);
                    objClsdata = clsMeth.GetFinalData();
                }
                else if (A.GlobalData.Data.FormType == "27Q")
                {
                    clsMeth = new ClsMethods(27, A.GlobalData.Data);
                    clsMeth.DeductorInfoToEntity(ref fomr27.ucDeducteeDetail1);
                    clsMeth.ChallanDetailsToEntity(ref fomr27.lvChallanDetail);
                    clsMeth.DeducteeDetailsToEntity(ref fomr27.lvDeducteeDetail);
                    objClsdata = clsMeth.GetFinalData();
                }
                else
                {
                    // Any form type other than 24Q, 26Q or 27Q falls here. It is built with code
                    // 28 from fomr27EQ, whose deductee rows come from lvCollecteeDetails.
                    clsMeth = new ClsMethods(28, A.GlobalData.Data);
                    clsMeth.DeductorInfoToEntity(ref fomr27EQ.ucDeducteeDetail1);
                    clsMeth.ChallanDetailsToEntity(ref fomr27EQ.lvChallanDetail);
                    clsMeth.DeducteeDetailsToEntity(ref fomr27EQ.lvCollecteeDetails);
                    objClsdata = clsMeth.GetFinalData();
                }
            }
            catch (Exception ex)
            {
                // Logs, informs the user and returns before serialization, so no partially built
                // return is stored.
                Class_Util.CreateLog(ref ex, "RevisedMain", "tsSaveLocalData_Click_Error");
                MessageBox.Show("Cannot save revised information");
                return;
            }

            // The serialized object bytes become Base64 text, which is what
            // insertDatainPrevRetTable passes to SaveReturnRow.
            byte[] objByte = ConvertinByte.GetObjectByte(objClsdata);
            String CompressString = Convert.ToBase64String(objByte);

            // Company, name, year, quarter and TAN all come from deductor entry 0. The return type
            // and hash come from the built object itself.
            A.GlobalData.CurrentCompany.Company = objClsdata.GetDeductordetails(0).NameOFDeductor; ;
            A.GlobalData.CurrentCompany.CompanyName = objClsdata.GetDeductordetails(0).NameOFDeductor; ;
            A.GlobalData.CurrentCompany.FinancialYear = objClsdata.GetDeductordetails(0).FinancialYear; ;
            A.GlobalData.CurrentCompany.Quarter = objClsdata.GetDeductordetails(0).Period; ;
            A.GlobalData.CurrentCompany.TAN = objClsdata.GetDeductordetails(0).TANNo; ;
            A.GlobalData.CurrentCompany.ReturnType = objClsdata.FormType; ;
            A.GlobalData.CurrentCompany.Remark1 = strRemarks;
            A.GlobalData.CurrentCompany.Other1 = objClsdata.HashValue;

            // Only OpenType 1 and 2 store the return; any other value ends the method with no save
            // and no message. For a consolidated-file import, the flag is cleared after this save.
            if (OpenType == 1)
            {
                if (ConsolidatedFileImport)
                {
                    insertDatainPrevRetTable(CompressString);
                    ConsolidatedFileImport = false;
                }
                else
                {
                    insertDatainPrevRetTable(CompressString);
                }
            }
            else if (OpenType == 2)
            {
                insertDatainPrevRetTable(CompressString);
            }
        }

        /// <summary>
        /// Stores R_Data through SaveReturnRow and reports the outcome, with the branch chosen by
        /// Class_Util.Global_DBType (0, 1 or 2).
        /// </summary>
        private void insertDatainPrevRetTable(string R_Data)
        {
            bool result = false;
            string Query = string.Empty;
            try
            {
                var DBPrev = new BLL.Class_BLL();
                // Every branch writes through SaveReturnRow to TDSRevisedReturnDetail, the table the saved-return
                // list reads; the AllPrevRetData statement built here bound no column to the return's data.
                if (Class_Util.Global_DBType == 0)
                {
                    Query = "insert into AllPrevRetData(CompanyName,Remarks1,Quarters,FinancialYear,TAN,ReturnType,Date1,Date2,Other1,Other2,Company)values(";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.CompanyName, false) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.Remark1, false) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.Quarter, false) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.FinancialYear, false) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.TAN, false) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.ReturnType, false) + "',";
                    Query += "'" + System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.Other1, false) + "',";
                    // Other2 is written as '0', and the company id is appended unquoted as a
                    // number.
                    Query += "'0'," + Class_Util.Global_CompID.ToString() + ");";

                    result = SaveReturnRow(R_Data);
                }
                else if (Class_Util.Global_DBType == 2)
                {
                    Query = "insert into AllPrevRetData(CompanyName,Remarks1,Quarters,FinancialYear,TAN,ReturnType,Date1,Date2,Other1,Other2,Company)values(";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.CompanyName, false) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.Remark1, false) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.Quarter, false) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.FinancialYear, false) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.TAN, false) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.ReturnType, false) + "',";
                    Query += "'" + System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.Other1, false) + "',";
                    Query += "'0'," + Class_Util.Global_CompID.ToString() + ");";

                    result = SaveReturnRow(R_Data);
                }
                else if (Class_Util.Global_DBType == 1)
                {
                    // Global_DBType 1 is the only branch that doubles backslashes when escaping
                    // the text values.
                    Query = "insert into AllPrevRetData(CompanyName,Remarks1,Quarters,FinancialYear,TAN,ReturnType,Date1,Date2,Other1,Other2,Company)values(";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.CompanyName, true) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.Remark1, true) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.Quarter, true) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.FinancialYear, true) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.TAN, true) + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.ReturnType, true) + "',";
                    Query += "'" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + "',";
                    Query += "'" + SqlText(A.GlobalData.CurrentCompany.Other1, true) + "',";
                    Query += "'0'," + Class_Util.Global_CompID.ToString() + ");";

                    var DBPrevm = new BLL.Class_BLL();
                    result = SaveReturnRow(R_Data);
                }

                // A Global_DBType outside 0 to 2 leaves result false, so the failure message is
                // shown. On success, IsEdited is cleared and the message is suppressed during
                // autoSaving, while failure messages appear even then.
                if (result)
                { Class_Util.IsEdited = false; if (!autoSaving) MessageBox.Show("Revised information successfully saved"); }
                else
                {
                    MessageBox.Show("Cannot save revised information");
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building the query or from SaveReturnRow show the message first
                // and are logged afterwards.
                MessageBox.Show("Cannot save revised information");
                Class_Util.CreateLog(ref ex, "RevisedMain", "insertDatainPrevRetTable_Error");
            }

        }
    }
}
