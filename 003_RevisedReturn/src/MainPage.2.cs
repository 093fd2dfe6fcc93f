/*
 * Imports a TDS return file chosen by the user and opens the matching return editor as an MDI
 * child of this form. OpenFile keeps the last used folder in ReturnFiledDirectory.txt beside the
 * executable. It unpacks password-protected .tbs archives into a TempFiles folder and then reads
 * the return text into a new Class_Data held in A.GlobalData.Data. The TAN, form type and hash
 * parsed from that text decide the next step: offer to create a company, highlight a return
 * already in the list, or load the return for editing. After a company is created the loop runs
 * again, so the same file is checked against the new company.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Ionic.Zip;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms;


namespace RevisedReturn
{
    /// <summary>
    /// This clienth class is the parent module of all forms of TDS Conso
    /// </summary>
    public partial class MainPage : Form
    {
        #region

        /// <summary>
        /// Writes the last import folder; it is opened and closed within a single write.
        /// </summary>
        private StreamWriter writer;
        /// <summary>
        /// Reads the saved import folder; released right after reading.
        /// </summary>
        private StreamReader SR;

        /// <summary>
        /// Created afresh on every OpenFile call.
        /// </summary>
        private OpenFileDialog open1;

        /// <summary>
        /// Holds the editor last opened for each form type; OpenFile closes every MDI child before
        /// it assigns a new one.
        /// </summary>
        private ReturnForms.RevisedReturn24 fomr24q;
        private ReturnForms.RevisedReturn26 fomr26q;
        private ReturnForms.RevisedReturn27 fomr27;
        private ReturnForms.RevisedReturn27EQ fomr27EQ;
        

        /// <summary>
        /// Company setup dialog, shown when the return's TAN matches no existing company.
        /// </summary>
        private Frm_CompanyMaster frmcompmaster;
        /// <summary>
        /// List of returns, searched by hash text to select a return that is already present.
        /// </summary>
        private ListView lstvwReturn;





        private ComboBox cbProject;


        #endregion

        #region

        /// <summary>
        /// Set to true only after an import succeeds.
        /// </summary>
        private bool IsOpened;
        /// <summary>
        /// TAN parsed from the imported text, used for the company lookup and to preselect
        /// comboTAN.
        /// </summary>
        private string strCompany;
        /// <summary>
        /// First four characters of the parsed financial year.
        /// </summary>
        private string strFilingTypestr;
        /// <summary>
        /// Dialog for the request number; any earlier instance is closed before a new one is
        /// created.
        /// </summary>
        private FrmRequestNo frmrequest;
        #endregion

        #region

        private void OpenFile()
        {
            
            // Numeric form of strFilingTypestr; for example, a year string starting "2019" gives
            // 2019.0.
            double FilingType = 0.0;
            
            string strvalue = string.Empty;

            #region

            open1 = new OpenFileDialog();
            open1.Title = "Import TDS Return";

            // The folder file is rewritten after each selection, so the dialog reopens where the
            // user last picked a file; on first use the desktop is the start folder.
            if (System.IO.File.Exists(Application.StartupPath + "\\ReturnFiledDirectory.txt"))
            {
                SR = new StreamReader(Application.StartupPath + "\\ReturnFiledDirectory.txt");
                strvalue = SR.ReadToEnd();
                SR.Close();
                SR = null;
                open1.InitialDirectory = strvalue;
            }
            else
            {
                open1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }
            // .tbs archives are unpacked below, while .tds and .txt files are read directly.
            open1.Filter = "Export Files|*.tds;*.txt;*.tbs";

            #endregion

            if (open1.ShowDialog(this) == DialogResult.OK)
            {
                // Per-import state is cleared before the new file is read.
                Class_Util.IsFirstTimeCSI = "";


                strRemarks = "";

                string strpath = open1.FileName;
                string strextpath = Path.GetExtension(open1.FileName);
                string strReturnfileName = string.Empty;
                
                TDSConsPath = open1.FileName;
                // Passing false overwrites the file, so it only ever holds the single most recent
                // directory.
                writer = new StreamWriter(Application.StartupPath + "\\ReturnFiledDirectory.txt", false);
                writer.Write(Path.GetDirectoryName(TDSConsPath).ToString());
                writer.Close();
                writer = null;

                string strsnaptext = Getsnap(TDSConsPath);

                #region TBS File

                // ToUpper makes the extension test case-insensitive.
                if (strextpath.ToUpper() == ".TBS")
                {
                    try
                    {
                        if (frmrequest != null)
                        {
                            frmrequest.Close();
                        }

                        // strRequestNo is read for the archive password only after this modal
                        // dialog returns; the dialog result itself is not checked.
                        frmrequest = new FrmRequestNo();
                        frmrequest.Start(this);
                        DialogResult dialogResult = frmrequest.ShowDialog();

                        // TempFiles is deleted recursively and recreated, so only this archive's
                        // entry is in it.
                        if (System.IO.Directory.Exists(Application.StartupPath + "\\TempFiles"))
                            System.IO.Directory.Delete(Application.StartupPath + "\\TempFiles",true);
                        DirectoryInfo directory = Directory.CreateDirectory(Application.StartupPath + "\\TempFiles");

                        ZipFile zip = new ZipFile(TDSConsPath);
                        // The password is the first ten characters of the file name, an underscore
                        // and the request number; for example, "ABCDEFGHIJ_Q1.tbs" with request
                        // 123 gives "ABCDEFGHIJ_123". A file name shorter than ten characters
                        // throws and ends in the catch.
                        zip.Password = Path.GetFileName(TDSConsPath).Substring(0, 10) + "_" + strRequestNo;
                        // Only the first archive entry is extracted, and strpath is redirected to
                        // it so the loop reads plain text as for .tds files.
                        zip[0].Extract(Application.StartupPath + "\\TempFiles");
                        strReturnfileName = zip[0].FileName;
                        strpath = Application.StartupPath + "\\TempFiles\\" + strReturnfileName;
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the dialog, the folder cleanup or the extraction ends the
                        // import here.
                        DialogResult dialog = MessageBox.Show("Can't Open Return File");
                        return;
                    }

                }

                #endregion

                // Normally runs once; only the continue after company creation repeats it, and
                // every other path breaks or returns.
                while (true)
                {
                    // A fresh Class_Data on each pass keeps data from an earlier file or pass from
                    // carrying over.
                    A.GlobalData.Data = new Class_Data();

                    string str = "";
                    FileInfo fileinfo = new FileInfo(strpath);
                    Int64 FileLength = fileinfo.Length;
                    // A zero-length file stops the import before any parsing.
                    if (FileLength == 0)
                    {
                        DialogResult result1 = MessageBox.Show("File is Empty");
                        return;
                    }

                    StreamReader fileReader = new StreamReader(strpath);
                    str = fileReader.ReadToEnd();
                    fileReader.Close();

                    #region

                    // Form type, hash, TAN and year are all taken from the same text loaded here.
                    A.GlobalData.Data.TextFileData = str;
                    A.GlobalData.Data.FormType = GetExccuportSession(str);
                    A.GlobalData.Data.HashValue = GetExccuportConsolidate(str);
                    strCompany = GetExccuportTAN(str);
                    strFilingTypestr = GetExccuportFinyear(str);

                    // Substring throws if the parsed year has fewer than four characters.
                    strFilingTypestr = strFilingTypestr.Substring(0, 4);

                    FilingType = Class_Util.ConvertDouble(strFilingTypestr);

                    #endregion

                    // If no company matches the TAN, offer to create one; if the hash is already
                    // known, select it; otherwise load the return.
                    if (!IsCompanyExist(strCompany))
                    {


                        #region

                        // When Global_DBType is 2, company creation is not offered from here.
                        if (Class_Util.Global_DBType == 2)
                        {
                            DialogResult result = MessageBox.Show("Company Already Active");
                            return;
                        }

                        // An existing return type for this TAN only shows a message, and the loop
                        // then ends at break.
                        if (CheckProjectExist(strCompany, str))
                        {
                            DialogResult result = MessageBox.Show("The Return Type Given Already Exist For Company : " + strCompany, "Invalid Return Type");
                        }
                        else
                        {
                           DialogResult result = MessageBox.Show("Do You Want To Add The Return For the Company : " + strCompany + " as a New Return?", "Invalid Return Type", MessageBoxButtons.YesNo);
                        
                            if (result == DialogResult.Yes)
                            {

                                // The company dialog opens only when the PAN check passes;
                                // otherwise the loop ends without a message.
                                if (IsPermanentAccountNumberValid(str))
                                {



                                    #region

                                    frmcompmaster = new Frm_CompanyMaster();
                                    
                                    frmcompmaster.Start(this, A.GlobalData.Data, strCompany);
                                    // The caption joins deductor name, ",  FY: ", year, ".Q",
                                    // quarter, ".Q" and form type; for example, "ABC", "2019-20",
                                    // "3" and "26Q" give "ABC,  FY: 2019-20.Q3.Q26Q".
                                    frmcompmaster.Text = A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor + ",  FY: " + A.GlobalData.Data.ObservDeductordetails[0].FFinancialYear + ".Q" +
                                        A.GlobalData.Data.QtrPeriod + ".Q" +
                                    A.GlobalData.Data.FormType;
                                    DialogResult DR = frmcompmaster.ShowDialog();


                                    // Only after the dialog reports a created company are the main
                                    // panel hidden, the combo refilled with the TAN selected, and
                                    // the file re-checked.
                                    if (Class_Util.IsCompanyCreated)
                                    {
                                        pnlMain.SendToBack();
                                        pnlMain.Visible = false;
                                        FillCompanyCombo();
                                        comboTAN.Text = strCompany;
                                        continue;
                                    }

                                    #endregion

                                }
                            }
                        }

                        #endregion
                    }
                    else if (Getsnaptextvalidation(A.GlobalData.Data.HashValue))
                    {
                        // The return's hash text is looked up in the list so the matching row is
                        // selected and scrolled into view.
                        DialogResult result = MessageBox.Show("Return Information already exist cannot open", "Check Information", MessageBoxButtons.OK);
                        lstvwReturn.SelectedItems.Clear();
                        int intIndex1 = lstvwReturn.FindItemWithText(A.GlobalData.Data.HashValue).Index;
                        lstvwReturn.Focus();
                        lstvwReturn.Items[intIndex1].Selected = true;
                        lstvwReturn.Items[intIndex1].EnsureVisible();
                    }
                    else
                    {
                        if (FilevalidationWithLogin(str))
                        {
                            // Editing, validation, generation and export tools are turned on, and
                            // Import and New are turned off while this return is open.
                            IsEdited = true;
                            Class_Util.IsEdited = true;
                            tsGenerate.Enabled = true;
                            tsValidate.Enabled = true;
                            tsSearch.Enabled = true;
                            tsseachDeductee.Enabled = true;
                            tsSave.Enabled = true;
                            tsExportToExcel.Enabled = true;
                            ModifiedExportToExcelMenuItem.Enabled = true;
                            tsExportToExcel.Enabled = true;
                            tsExcelExport.Enabled = true;
                            tsImport.Enabled = false;
                            validateToolStripMenuItem.Enabled = true;
                            generateToolStripMenuItem.Enabled = true;
                            saveToolStripMenuItem.Enabled = true;
                            newToolStripMenuItem.Enabled = false;
                            // Each branch closes all MDI children before opening its editor; a
                            // form type other than these four opens no editor but still reaches
                            // the success message.
                            if (A.GlobalData.Data.FormType == "26Q")
                            {
                                foreach (Form form2 in this.MdiChildren)
                                {
                                    form2.Close();
                                }

                                fomr26q = new RevisedReturn.ReturnForms.RevisedReturn26();
                                fomr26q.MdiParent = this;
                                fomr26q.Start(this, A.GlobalData.Data);
                                fomr26q.Text = A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor +  ",  FY: " + A.GlobalData.Data.ObservDeductordetails[0].FFinancialYear + ".Q" + 
                                        A.GlobalData.Data.QtrPeriod + ".Q" +
                                    A.GlobalData.Data.FormType;
                                fomr26q.Show();

                                pnlMain.SendToBack();
                                pnlMain.Visible = false;
                            }
                            else if (A.GlobalData.Data.FormType == "27Q")
                            {
                                foreach (Form form2 in this.MdiChildren)
                                {
                                    form2.Close();
                                }

                                fomr27 = new RevisedReturn.ReturnForms.RevisedReturn27();
                                fomr27.MdiParent = this;
                                fomr27.Start(this, A.GlobalData.Data);
                                fomr27.Text = A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor +  ",  FY: " + A.GlobalData.Data.ObservDeductordetails[0].FFinancialYear + ".Q" + 
                                        A.GlobalData.Data.QtrPeriod + ".Q" +
                                    A.GlobalData.Data.FormType;
                                fomr27.Show();
                                pnlMain.SendToBack();
                                pnlMain.Visible = false;
                            }
                            else if (A.GlobalData.Data.FormType == "24Q")
                            {
                                foreach (Form form2 in this.MdiChildren)
                                {
                                    form2.Close();
                                }

                                fomr24q = new RevisedReturn.ReturnForms.RevisedReturn24();
                                fomr24q.MdiParent = this;
                                fomr24q.Start(this, A.GlobalData.Data);
                                fomr24q.Text = A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor +  ",  FY: " + A.GlobalData.Data.ObservDeductordetails[0].FFinancialYear + ".Q" + 
                                        A.GlobalData.Data.QtrPeriod + ".Q" +
                                    A.GlobalData.Data.FormType;
                                fomr24q.Show();
                                pnlMain.SendToBack();
                                pnlMain.Visible = false;
                            }
                            else if (A.GlobalData.Data.FormType == "27EQ")
                            {
                                foreach (Form form2 in this.MdiChildren)
                                {
                                    form2.Close();
                                }

                                fomr27EQ = new RevisedReturn.ReturnForms.RevisedReturn27EQ();
                                fomr27EQ.MdiParent = this;
                                fomr27EQ.Start(this, A.GlobalData.Data);
                                fomr27EQ.Text = A.GlobalData.Data.ObservDeductordetails[0].NameOFDeductor +  ",  FY: " + A.GlobalData.Data.ObservDeductordetails[0].FFinancialYear + ".Q" + 
                                        A.GlobalData.Data.QtrPeriod + ".Q" +
                                    A.GlobalData.Data.FormType;
                                fomr27EQ.Show();
                                pnlMain.SendToBack();
                                pnlMain.Visible = false;
                            }

                            // Marks the current session as opened through an import.
                            OpenType = 1;
                            IsOpened = true;
                            System.Windows.Forms.MessageBox.Show("File Imported Successfully...");
                        }
                        else if (Class_Util.Global_DBType != 2)
                        {
                            DialogResult result = System.Windows.Forms.MessageBox.Show("Please import the file on server-client computer ");
                        }
                    }

                    // Ends the loop after every branch except the continue after company creation.
                    break;
                }
            }
        }
        #endregion

    }
}
