/*
 * Runs validation and file generation for the main window across four return forms (24Q, 26Q, 27Q,
 * 27EQ), choosing the open editor from A.GlobalData.Data.FormType each time. MainPage_Resize lays
 * out the panels and runs the chosen editor's validator, which is passed this page. It then adds a
 * success row to LVErrorList if no rows were added; AddErrorInList is the way rows enter that
 * list. btnNavigateE_Click drives generation: it calls MainPage_Resize directly and reads the
 * first row to decide whether to go on. It then restores the editor layout through btnOk_Click,
 * and btnNavigateE3_Click picks a data zip beside the executable and, once
 * CheckInitialBalanceAdjusted passes, hands it to SaveConsolidate. The success message text links
 * the rows added in MainPage_Resize to the comparison in btnNavigateE_Click, so both must match
 * exactly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace RevisedReturn
{
    public partial class MainPage : Form
    {

        // The open return editor of each form: the same fields the import (MainPage.2) opens them into.
        private ReturnForms.RevisedReturn24 c76835bd1e54085106035902fd23702bf { get { return fomr24q; } set { fomr24q = value; } }
        private ReturnForms.RevisedReturn26 c68ad8ad1fc77bfb32fdfb8896a412f85 { get { return fomr26q; } set { fomr26q = value; } }
        private ReturnForms.RevisedReturn27 cdafde5f1ab25759a19107c4e26691cc1 { get { return fomr27; } set { fomr27 = value; } }
        /// <summary>
        /// The 27EQ editor; btnOk_Click also uses it for any form type other than 24Q, 26Q and 27Q.
        /// </summary>
        private ReturnForms.RevisedReturn27EQ c3f371daa5ad1016b5e24659b67b409ed { get { return fomr27EQ; } set { fomr27EQ = value; } }
        // The error row AddErrorInList last added.
        private ListViewItem c51b5546e8bbdb12114386b31bfab5650;

        /// <summary>
        /// Runs on every resize, and btnNavigateE_Click also calls it directly as its validation
        /// step, so layout and validation always happen together. Any exception from layout or a
        /// validator ends in the catch below, which shows a message and logs; rows added before the
        /// exception stay in the list.
        /// </summary>
        private void MainPage_Resize(object sender, EventArgs e)
        {
            try
            {
                pnlMain.Width = this.Width;
                pnlMain.Height = this.Height - 40;
                lstvwReturn.Width = this.Width - 40;

                if (Class_Util.IsInvalidPan)
                {
                    // Only warns; validation below still runs.
                    DialogResult rest=MessageBox.Show("PAN Validation failed will try to not lock the form please check if Aadhaar webservice is down");
                }


                // Cleared first so the Count == 0 checks below see only rows added during the
                // validator call.
                LVErrorList.Items.Clear();
                if (A.GlobalData.Data.FormType == "24Q")
                {
                    // The validator is given this page, so any rows it adds through AddErrorInList
                    // are already in LVErrorList when the count is tested.
                    c76835bd1e54085106035902fd23702bf.Validate24(this);
                    if (LVErrorList.Items.Count == 0)
                    {
                        // The success row puts its text at SubItems[4], the error column, which
                        // btnNavigateE_Click compares word for word; with no validator rows it
                        // becomes row 1.
                        AddErrorInList("", 0, "", "No Validation Error, Please Generate File..", "");
                    }

                    pnlErrorList.Visible = true;
                    pnlErrorList.BringToFront();
                }
                else if (A.GlobalData.Data.FormType == "26Q")
                {
                    c68ad8ad1fc77bfb32fdfb8896a412f85.Validate26(this);
                    if (LVErrorList.Items.Count == 0)
                    {
                        AddErrorInList("", 0, "", "No Validation Error, Please Generate File..", "");
                    }

                    pnlErrorList.Visible = true;
                    pnlErrorList.BringToFront();
                }
                else if (A.GlobalData.Data.FormType == "27Q")
                {
                    cdafde5f1ab25759a19107c4e26691cc1.Validate27(this);
                    if (LVErrorList.Items.Count == 0)
                    {
                        AddErrorInList("", 0, "", "No Validation Error, Please Generate File..", "");
                    }

                    pnlErrorList.Visible = true;
                    pnlErrorList.BringToFront();
                }
                else if (A.GlobalData.Data.FormType == "27EQ")
                {
                    c3f371daa5ad1016b5e24659b67b409ed.Validate27EQ(this);
                    if (LVErrorList.Items.Count == 0)
                    {
                        AddErrorInList("", 0, "", "No Validation Error, Please Generate File..", "");
                    }

                    pnlErrorList.Visible = true;
                    pnlErrorList.BringToFront();
                }
            }
            catch (Exception ex)
            {
                DialogResult rest = MessageBox.Show("Validation Failed... During Validation process there might be ducplicate members in List view please check all members");
                Class_Util.CreateLog(ref ex, "MainPage.cs","Main Page Resize");
            }
        }

        /// <summary>
        /// Appends one row whose text is a 1-based serial taken before the add (3 existing rows
        /// give "4"), then five sub-items in order: tab page, row number, section, error, control.
        /// SubItems[0] is the row's own text, so the error lands at SubItems[4]. The new row is
        /// also kept in the last-row field.
        /// </summary>
        public void AddErrorInList(string TabPageName, int RowNo, string SerialSection, string Error,string SubItemIndexOrControl)
        {
            int CountIndex = 0;

            CountIndex = LVErrorList.Items.Count + 1;
            c51b5546e8bbdb12114386b31bfab5650 = LVErrorList.Items.Add(CountIndex.ToString());
            ListViewItem.ListViewSubItem LVSIT0;
            ListViewItem.ListViewSubItem LVSIT1;
            ListViewItem.ListViewSubItem LVSIT2;
            ListViewItem.ListViewSubItem LVSIT3;
            ListViewItem.ListViewSubItem LVSIT4;

            LVSIT0 = c51b5546e8bbdb12114386b31bfab5650.SubItems.Add(TabPageName);
            LVSIT1 = c51b5546e8bbdb12114386b31bfab5650.SubItems.Add(RowNo.ToString());
            LVSIT2 = c51b5546e8bbdb12114386b31bfab5650.SubItems.Add(SerialSection);
            LVSIT3 = c51b5546e8bbdb12114386b31bfab5650.SubItems.Add(Error);
            LVSIT4 = c51b5546e8bbdb12114386b31bfab5650.SubItems.Add(SubItemIndexOrControl);
        }

        /// <summary>
        /// Sizes the error panel to the window and forces it visible and in front on every size
        /// change, so the panel comes back even after btnOk_Click hid it.
        /// </summary>
        private void MainPage_SizeChanged(object sender, EventArgs e)
        {
            pnlErrorList.Width = this.Width-10;
            LVErrorList.Width = this.Width - 20;
            btnErrPrevious.Left = this.Width - 40;
            pnlErrorList.Visible = true;
            pnlErrorList.BringToFront();
        }

        /// <summary>
        /// Resets fixed heights on the active editor's controls, then hides the error panel. The
        /// hide runs after the catch, so it happens even if setting a height throws.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (A.GlobalData.Data.FormType == "24Q")
                {
                    c76835bd1e54085106035902fd23702bf.ucDeducteeDetail1.Height = 678;
                    c76835bd1e54085106035902fd23702bf.lvChallanDetail.Height = 538;
                    c76835bd1e54085106035902fd23702bf.lvDeducteeDetail.Height = 565;
                    c76835bd1e54085106035902fd23702bf.lvSalDet.Height = 565;
                    c76835bd1e54085106035902fd23702bf.lvSalDetNew.Height = 565;
                }
                else if (A.GlobalData.Data.FormType == "26Q")
                {
                    c68ad8ad1fc77bfb32fdfb8896a412f85.ucDeducteeDetail1.Height = 678;
                    c68ad8ad1fc77bfb32fdfb8896a412f85.lvChallanDetail.Height = 538;
                    c68ad8ad1fc77bfb32fdfb8896a412f85.lvDeducteeDetail.Height = 565;
                }
                else if (A.GlobalData.Data.FormType == "27Q")
                {
                    cdafde5f1ab25759a19107c4e26691cc1.ucDeducteeDetail1.Height = 678;
                    cdafde5f1ab25759a19107c4e26691cc1.lvChallanDetail.Height = 538;
                    cdafde5f1ab25759a19107c4e26691cc1.lvDeducteeDetail.Height = 565;
                }
                else
                {
                    // Any form type not matched above ends here with the 27EQ editor, whose third
                    // list is lvCollecteeDetails rather than lvDeducteeDetail.
                    c3f371daa5ad1016b5e24659b67b409ed.ucDeducteeDetail1.Height = 678;
                    c3f371daa5ad1016b5e24659b67b409ed.lvChallanDetail.Height = 538;
                    c3f371daa5ad1016b5e24659b67b409ed.lvCollecteeDetails.Height = 565;
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "MainPage.cs","Main Page Ok_Click");
            }
            pnlErrorList.Visible = false;
            pnlErrorList.SendToBack();
        }

        private void btnNavigateE_Click(object sender, EventArgs e)
        {
            // Caps Lock is switched off through user32, which exists only on Windows; elsewhere it is left as it is.
            try
            {
            // GetKeyState returns exactly 1 when Caps Lock is toggled on and the key is not held;
            // sending a press and then a release toggles it off.
            if (GetKeyState(0x14) == 1)
            {
                keybd_event(0x14, 0x45, KEYEVENTF_EXTENDEDKEY, (UIntPtr)0);
                keybd_event(0x14, 0x45, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, (UIntPtr)0);
            }
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
            }

            try
            {
                LVErrorList.Items.Clear();
                
                
                // Validation runs through the resize handler, which clears the list again and
                // refills it.
                MainPage_Resize(sender, e);
                // Items[0] holds the success text only when validation added nothing, because the
                // success row is added only on a zero count; any real error takes row 1 instead.
                if (LVErrorList.Items[0].SubItems[4].Text == "No Validation Error, Please Generate File..")
                {                 
                    Class_Util.CreateLog("MainPage.cs", "Generate XML Started: ");
                    // Called directly to restore the editor control heights and hide the error
                    // panel before the file is built.
                    btnOk_Click(sender, e);

                    Class_Util.CreateLog("MainPage.cs", "Generate File Started:");
                    // This method catches every exception itself, so failures during generation
                    // show its own message and never reach the catch below.
                    btnNavigateE3_Click();
                    Class_Util.CreateLog("MainPage.cs", "Generated Successfully...");
                }
                else
                {
                    MessageBox.Show("Please navigate and correct any errors ");
                }
            }
            catch (Exception ex)
            {
                DialogResult rest = MessageBox.Show("Error occured while Generation of file");
                Class_Util.CreateLog(ref ex, "MainPage.cs", "Main Page btnNavigateE_Click");
            }
        }

        private void CreateExcelFile(string path, string _Header, string _TanNo, string _ChallanWise, string _DeducteeWise, int IsPlus)
        {          
        }

        /// <summary>
        /// Picks the data zip in the startup folder. With Global_DBType 2 it always takes
        /// RevisedReturn_Data.zip; otherwise it takes that zip if it exists, or
        /// RevisedReturn_DataMSSQLOnly.zip if not. The chosen path must exist and
        /// CheckInitialBalanceAdjusted must pass before SaveConsolidate gets it. Any exception,
        /// including an out-of-range column read in the balance check, ends in one message with
        /// nothing logged.
        /// </summary>
        private void btnNavigateE3_Click()
        {
            try
            {
                string sPath = "";
                bool _IsFilesFound = false;
                string path = Application.StartupPath.ToString();
                Class_Util.CreateLog("MainPage.cs", "Directory Path: " + path);
                if (Class_Util.Global_DBType == 2)
                {
                    path = Path.Combine(path, "RevisedReturn_Data.zip");
                }
                else
                {
                    string checkPath = path;
                    checkPath = Path.Combine(checkPath, "RevisedReturn_Data.zip");
                    if (!File.Exists(checkPath))
                    {
                        path = Path.Combine(path, "RevisedReturn_DataMSSQLOnly.zip");
                    }
                    else {
                        path = Path.Combine(path, "RevisedReturn_Data.zip");
                    }
                }

                Class_Util.CreateLog("MainPage.cs", "Directory Path: " + path);
  
                // Checked before the file test, so a missing zip is reported only after the
                // balance check passes.
                if (!CheckInitialBalanceAdjusted())
                {
                    DialogResult res = MessageBox.Show("You need to adjust the initial balance, first adjust the initial balance in Check/Adjust Balance");

                }
                else
                {
                    if (File.Exists(path))
                    {
                        _IsFilesFound = true;
                        sPath = path;
                    }
                    if (!_IsFilesFound)
                    {
                        DialogResult res = MessageBox.Show("Required excel file is not present. Therefore cannot generate excel file.");

                    }
                    else
                    {
                        // CheckDataNotExists returns true on every path, so SaveConsolidate runs
                        // whenever the zip exists.
                        if (CheckDataNotExists(sPath))
                        {
                            Class_Util.CreateLog("MainPage.cs", "Error Generating File with Plus Value: ");
                            SaveConsolidate(sPath);
                            Class_Util.CreateLog("MainPage.cs", "Error Generating File with Plus Value: ");
                            
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error Generating Accepted File. Please check if user has proper rights to sharepoint folder.");
            }
        }

        /// <summary>
        /// Returns true at once if the active editor's type-of-change combo holds the value
        /// "TypeOfChange". Otherwise it returns true if any row in the checked lists has a
        /// non-empty cell in that list's fixed column, and false if none do or if the form type is
        /// unknown. _Return only ever changes from false to true, so the loops act as one OR, and a
        /// break only ends that list's scan. Example: 26Q, combo on another value, column 31 blank
        /// in every challan row, one deductee row with text in column 27, gives true.
        /// </summary>
        bool CheckInitialBalanceAdjusted()
        {
            bool _Return = false;
            int i = 0;

            // Column indices differ by form and by list. A row with fewer sub-items than the index
            // throws ArgumentOutOfRangeException, which propagates to btnNavigateE3_Click's catch.
            if (A.GlobalData.Data.FormType == "26Q")
            {
                if (c68ad8ad1fc77bfb32fdfb8896a412f85.ucDeducteeDetail1.cboTypeofChange.SelectedValue.ToString() == "TypeOfChange")
                {
                    _Return = true;
                    return _Return;
                }
                for (i = 0; i < c68ad8ad1fc77bfb32fdfb8896a412f85.lvChallanDetail.Items.Count; i++)
                {
                    if (c68ad8ad1fc77bfb32fdfb8896a412f85.lvChallanDetail.Items[i].SubItems[31].Text != "")
                    {
                        _Return = true;
                        break;
                    }
                }
                for (i = 0; i < c68ad8ad1fc77bfb32fdfb8896a412f85.lvDeducteeDetail.Items.Count; i++)
                {
                    if (c68ad8ad1fc77bfb32fdfb8896a412f85.lvDeducteeDetail.Items[i].SubItems[27].Text != "")
                    {
                        _Return = true;
                        break;
                    }
                }
            }
            else if (A.GlobalData.Data.FormType == "27Q")
            {
                if (cdafde5f1ab25759a19107c4e26691cc1.ucDeducteeDetail1.cboTypeofChange.SelectedValue.ToString() == "TypeOfChange")
                {
                    _Return = true;
                    return _Return;
                }
                for (i = 0; i < cdafde5f1ab25759a19107c4e26691cc1.lvChallanDetail.Items.Count; i++)
                {
                    if (cdafde5f1ab25759a19107c4e26691cc1.lvChallanDetail.Items[i].SubItems[37].Text != "")
                    {
                        _Return = true;
                        break;
                    }
                }
                for (i = 0; i < cdafde5f1ab25759a19107c4e26691cc1.lvDeducteeDetail.Items.Count; i++)
                {
                    if (cdafde5f1ab25759a19107c4e26691cc1.lvDeducteeDetail.Items[i].SubItems[37].Text != "")
                    {
                        _Return = true;
                        break;
                    }
                }
            }
            else if (A.GlobalData.Data.FormType == "24Q")
            {
                if (c76835bd1e54085106035902fd23702bf.ucDeducteeDetail1.cboTypeofChange.SelectedValue.ToString() == "TypeOfChange")
                {
                    _Return = true;
                    return _Return;
                }
                for (i = 0; i < c76835bd1e54085106035902fd23702bf.lvChallanDetail.Items.Count; i++)
                {
                    if (c76835bd1e54085106035902fd23702bf.lvChallanDetail.Items[i].SubItems[30].Text != "")
                    {
                        _Return = true;
                        break;
                    }
                }
                for (i = 0; i < c76835bd1e54085106035902fd23702bf.lvDeducteeDetail.Items.Count; i++)
                {
                    if (c76835bd1e54085106035902fd23702bf.lvDeducteeDetail.Items[i].SubItems[22].Text != "")
                    {
                        _Return = true;
                        break;
                    }
                }
                // For 24Q the salary lists also count: lvSalDetNew column 58 whenever that list
                // has rows, then lvSalarydetailnew column 90, or lvSalDet column 27 only when
                // lvSalarydetailnew is empty.
                if (c76835bd1e54085106035902fd23702bf.lvSalDetNew.Items.Count > 0)
                {
                    for (i = 0; i < c76835bd1e54085106035902fd23702bf.lvSalDetNew.Items.Count; i++)
                    {
                        if (c76835bd1e54085106035902fd23702bf.lvSalDetNew.Items[i].SubItems[58].Text != "")
                        {
                            _Return = true;
                            break;
                        }
                    }
                }
                if (c76835bd1e54085106035902fd23702bf.lvSalarydetailnew.Items.Count > 0)
                {
                    for (i = 0; i < c76835bd1e54085106035902fd23702bf.lvSalarydetailnew.Items.Count; i++)
                    {
                        if (c76835bd1e54085106035902fd23702bf.lvSalarydetailnew.Items[i].SubItems[90].Text != "")
                        {
                            _Return = true;
                            break;
                        }
                    }
                }
                else if (c76835bd1e54085106035902fd23702bf.lvSalDet.Items.Count > 0)
                {
                    for (i = 0; i < c76835bd1e54085106035902fd23702bf.lvSalDet.Items.Count; i++)
                    {
                        if (c76835bd1e54085106035902fd23702bf.lvSalDet.Items[i].SubItems[27].Text != "")
                        {
                            _Return = true;
                            break;
                        }
                    }
                }
            }
            else if (A.GlobalData.Data.FormType == "27EQ")
            {
                if (c3f371daa5ad1016b5e24659b67b409ed.ucDeducteeDetail1.cboTypeofChange.SelectedValue.ToString() == "TypeOfChange")
                {
                    _Return = true;
                    return _Return;
                }
                for (i = 0; i < c3f371daa5ad1016b5e24659b67b409ed.lvChallanDetail.Items.Count; i++)
                {
                    if (c3f371daa5ad1016b5e24659b67b409ed.lvChallanDetail.Items[i].SubItems[32].Text != "")
                    {
                        _Return = true;
                        break;
                    }
                }
                for (i = 0; i < c3f371daa5ad1016b5e24659b67b409ed.lvCollecteeDetails.Items.Count; i++)
                {
                    if (c3f371daa5ad1016b5e24659b67b409ed.lvCollecteeDetails.Items[i].SubItems[28].Text != "")
                    {
                        _Return = true;
                        break;
                    }
                }
            }
            // Still false here if the form type matched none of the four branches.
            return _Return;
        }

        /// <summary>
        /// Logs the path and takes the part before the last separator. The path comes from
        /// Path.Combine on the startup folder, so a separator is present; with none, LastIndexOf
        /// would give -1 and Substring would throw. The result is true in every case.
        /// </summary>
        bool CheckDataNotExists(string sPath)
        {
            Class_Util.CreateLog("MainPage.cs", "Check Data Path: " + sPath);
            bool _Return = true;
            string _Directory = "";
            int _Index = sPath.LastIndexOf(Path.DirectorySeparatorChar);
            _Directory = sPath.Substring(0, _Index);
            Class_Util.CreateLog("MainPage.cs", "Data Path Checked: " + sPath);
            return _Return;
        }
    }
}
