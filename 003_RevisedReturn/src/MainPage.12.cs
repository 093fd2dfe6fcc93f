/*
 * Checks for a newer release and hands off to an external updater, and also holds the main
 * window's export, video and closing handlers. ZipDownloadfile empties an ExtractZip folder under
 * the startup path and starts an asynchronous download of an archive into it. When the download
 * completes, UpdateFile compares version numbers from the downloaded XML with those in the local
 * versionXML.xml. If any downloaded number is higher and the user agrees, it writes an empty
 * description.txt, launches iUpdate.exe and exits. The export buttons and the closing prompt each
 * choose the child form to act on from A.GlobalData.Data.FormType.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Xml;
using System.Diagnostics;


namespace RevisedReturn
{
    public partial class MainPage : Form
    {
        // The updater's server address, its verdict, the versions it compared and the marker file it writes.
        private string strPath;
        /// <summary>
        /// UpdateFile only ever sets this to true, so once set it stays true for later checks in
        /// the same run.
        /// </summary>
        private bool m_bUpdate;
        private double dblCur, dblLatestCur, dblCurOld;
        /// <summary>
        /// Used only to create the empty description.txt, then closed and cleared.
        /// </summary>
        private StreamWriter objfile;
        private void ZipDownloadfile()
        {
            // The base ends with a slash, so relative update paths are appended to it without a
            // separator.
            strPath = "https://updates.example/";
            string url = null;
            string path = null;

            url = strPath + "update/Return2/RevisedReturn.zip";

            try
            {
                // Resets ExtractZip to an empty folder, so a versionXML.xml left from an earlier
                // download can't be mistaken for this one; any error here is swallowed and the
                // download still starts.
                if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\ExtractZip"))
                {
                    try
                    {
                        System.IO.DirectoryInfo di = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\ExtractZip");

                        // Passing true deletes the folder's contents recursively; without it
                        // Delete throws on a non-empty folder.
                        di.Delete(true);

                        System.IO.DirectoryInfo di1 = System.IO.Directory.CreateDirectory(Application.StartupPath + "\\ExtractZip");
                    }
                    catch (Exception exp)
                    {
                    }
                }
                else
                {
                    try
                    {
                        System.IO.DirectoryInfo di2 = System.IO.Directory.CreateDirectory(Application.StartupPath + "\\ExtractZip");
                    }
                    catch (Exception exp)
                    {
                    }
                }
            }
            catch (Exception excp)
            {
            }
            path = Application.StartupPath + "\\ExtractZip\\RevisedReturn.zip";
            Uri uri = new Uri(url);
            // OR-ing adds TLS 1.2 to the enabled protocols without turning off any already
            // enabled.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            System.Net.WebClient wc = new System.Net.WebClient();

            // The handler is attached before the download starts; DownloadFileAsync returns at
            // once, so UpdateFile runs later from this event.
            wc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
            wc.DownloadFileAsync(uri, path);

        }
        void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // e.Error and e.Cancelled are not inspected, so the version check runs whatever the
            // download's outcome.
            UpdateFile();
        }

        private void UpdateFile()
        {
            string strLocalXml = Application.StartupPath + "\\versionXML.xml";
            string strUpdateXml = null;
            // An extracted versionXML.xml is preferred; without one, the downloaded archive path
            // itself is loaded as XML.
            if (File.Exists(Application.StartupPath + "\\ExtractZip\\versionXML.xml"))
            {
                strUpdateXml = Application.StartupPath + "\\ExtractZip\\versionXML.xml";
            }
            else
            {
                strUpdateXml = Application.StartupPath + "\\ExtractZip\\RevisedReturn.zip";
            }

            XmlDocument xmlDocInternet = new XmlDocument();
            XmlDocument xmlDocLocal = new XmlDocument();

            try
            {
                xmlDocInternet.Load(strUpdateXml);
            }
            catch (Exception exp)
            {
                // If the downloaded XML can't be loaded, the marker file is removed, the updater
                // is restored and started anyway, and the method returns with m_bUpdate unchanged.
                if (File.Exists(Application.StartupPath + "\\description.txt"))
                {
                    File.Delete(Application.StartupPath + "\\description.txt");
                }

                if (File.Exists(Application.StartupPath + "\\iUpdate_copy.exe"))
                {
                    if (File.Exists(Application.StartupPath + "\\iUpdate.exe"))
                    {
                        // File.Copy without an overwrite flag throws when the target exists, so
                        // the old iUpdate.exe is deleted first.
                        File.Delete(Application.StartupPath + "\\iUpdate.exe");
                    }
                    File.Copy(Application.StartupPath + "\\iUpdate_copy.exe", Application.StartupPath + "\\iUpdate.exe");
                    File.Delete(Application.StartupPath + "\\iUpdate_copy.exe");
                }

                if (File.Exists(Application.StartupPath + "\\iUpdate.exe"))
                {
                    Process proc = Process.Start(Application.StartupPath + "\\iUpdate.exe");
                }
                return;
            }

            try
            {
                xmlDocLocal.Load(strLocalXml);
            }
            catch (Exception exp)
            {
                // A local versionXML.xml that can't be loaded gets the same cleanup and updater
                // launch as a failed download.
                if (File.Exists(Application.StartupPath + "\\description.txt"))
                {
                    File.Delete(Application.StartupPath + "\\description.txt");
                }

                if (File.Exists(Application.StartupPath + "\\iUpdate_copy.exe"))
                {
                    if (File.Exists(Application.StartupPath + "\\iUpdate.exe"))
                    {
                        File.Delete(Application.StartupPath + "\\iUpdate.exe");
                    }
                    File.Copy(Application.StartupPath + "\\iUpdate_copy.exe", Application.StartupPath + "\\iUpdate.exe");
                    File.Delete(Application.StartupPath + "\\iUpdate_copy.exe");
                }
                if (File.Exists(Application.StartupPath + "\\iUpdate.exe"))
                {
                    Process proc = Process.Start(Application.StartupPath + "\\iUpdate.exe");
                }

                return;
            }
            XmlNodeList nodeListLocal, nodeListInternet;
            double versionLocal = 0.0, versionInternet = 0.0;
            // Despite its name, versionLocal holds the downloaded document's value and
            // versionInternet the local one; both documents must have this element with numeric
            // text, or the exception escapes this method.
            nodeListLocal = xmlDocInternet.GetElementsByTagName("DemoExeVersion");
            versionLocal = double.Parse(nodeListLocal[0].InnerText);
            nodeListInternet = xmlDocLocal.GetElementsByTagName("DemoExeVersion");
            versionInternet = double.Parse(nodeListInternet[0].InnerText);

            // The comparison is numeric: "1.10" parses to 1.1 and "1.9" to 1.9, so downloaded 1.10
            // against local 1.9 does not set the flag, while 2.5 against 2.4 does; equal values
            // leave it unchanged.
            if (versionLocal > versionInternet)
            {
                m_bUpdate = true;
            }
            nodeListLocal = xmlDocInternet.GetElementsByTagName("ExeVersion");
            versionLocal = double.Parse(nodeListLocal[0].InnerText);
            nodeListInternet = xmlDocLocal.GetElementsByTagName("ExeVersion");
            versionInternet = double.Parse(nodeListInternet[0].InnerText);
            if (versionLocal > versionInternet)
            {
                m_bUpdate = true;
            }

            nodeListLocal = xmlDocInternet.GetElementsByTagName("PowerpointandVideoExportVersion");
            versionLocal = double.Parse(nodeListLocal[0].InnerText);
            nodeListInternet = xmlDocLocal.GetElementsByTagName("PowerpointandVideoExportVersion");
            versionInternet = double.Parse(nodeListInternet[0].InnerText);
            if (versionLocal > versionInternet)
            {
                m_bUpdate = true;
            }

            // The overall Version numbers are stored in fields (dblCur from the downloaded file,
            // dblLatestCur and dblCurOld from the local one) but take no part in deciding
            // m_bUpdate.
            nodeListLocal = xmlDocInternet.GetElementsByTagName("Version");
            dblCur = double.Parse(nodeListLocal[0].InnerText);
            nodeListInternet = xmlDocLocal.GetElementsByTagName("Version");
            dblLatestCur = double.Parse(nodeListInternet[0].InnerText);
            dblCurOld = dblLatestCur;


            // The updater is restored from iUpdate_copy.exe on every successful check, whether or
            // not an update is offered.
            if (File.Exists(Application.StartupPath + "\\iUpdate_copy.exe"))
            {
                if (File.Exists(Application.StartupPath + "\\iUpdate.exe"))
                {
                    File.Delete(Application.StartupPath + "\\iUpdate.exe");
                }

                File.Copy(Application.StartupPath + "\\iUpdate_copy.exe", Application.StartupPath + "\\iUpdate.exe");
                File.Delete(Application.StartupPath + "\\iUpdate_copy.exe");
            }
            if (m_bUpdate)
            {
                // Answering No leaves the application running with nothing changed.
                DialogResult result = MessageBox.Show("New Updates Available. Want to install now", "Confirmation", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // Opening with append false creates or empties description.txt; the writer is
                    // closed at once so only the empty file remains.
                    objfile = new StreamWriter(Application.StartupPath + "\\description.txt", false);
                    objfile.Close();
                    objfile = null;

                    if (File.Exists(Application.StartupPath + "\\iUpdate_copy.exe"))
                    {
                        if (File.Exists(Application.StartupPath + "\\iUpdate.exe"))
                        {
                            File.Delete(Application.StartupPath + "\\iUpdate.exe");
                        }

                        File.Copy(Application.StartupPath + "\\iUpdate_copy.exe", Application.StartupPath + "\\iUpdate.exe");
                        File.Delete(Application.StartupPath + "\\iUpdate_copy.exe");
                    }

                    if (File.Exists(Application.StartupPath + "\\iUpdate.exe"))
                    {
                        // Every running iUpdate process is killed so the instance started next is
                        // the only one.
                        foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcessesByName("iUpdate"))
                        {
                            p.Kill();
                        }
                        Process proc = Process.Start(Application.StartupPath + "\\iUpdate.exe");
                        // The application exits only when iUpdate.exe exists; otherwise it keeps
                        // running with description.txt already written.
                        Application.Exit();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the first Version element of the local versionXML.xml and returns it as text, for
        /// example 3.2 becomes "3.2". A load failure is swallowed, leaving an empty document, so
        /// reading the first Version element then throws.
        /// </summary>
        private string WriteVersionToExcel()
        {
            XmlDocument xmlDocInternet = new XmlDocument();

            XmlNodeList nodeListInternet;
            Double versionInternet = 0.0;
            try
            {
                xmlDocInternet.Load(Application.StartupPath + "\\versionXML.xml");
            }
            catch (Exception exp)
            {
            }

            nodeListInternet = xmlDocInternet.GetElementsByTagName("Version");
            versionInternet = double.Parse(nodeListInternet[0].InnerText);

            return versionInternet.ToString();
        }

        private void cmdValidation_Click(object sender, EventArgs e)
        {
            // A new video form is created on every click and shown modelessly; exceptions from
            // Show are swallowed.
            frmVideo = new Frm_Video();
            try
            {
                frmVideo.Show();
            }
            catch (Exception excp)
            {
            }
        }

        private void btnExcelExport_Click(Object sender, EventArgs e)
        {
            // Each return type has its own child form and export method; a FormType other than
            // these four makes the button do nothing.
            if (A.GlobalData.Data.FormType == "24Q")
            {
                fomr24q.ExcelExport24New("24");
            }
            else if (A.GlobalData.Data.FormType == "26Q")
            {
                fomr26q.ExcelExport26New("N");
            }
            else if (A.GlobalData.Data.FormType == "27Q")
            {
                fomr27.ExcelExport27New("");
            }
            else if (A.GlobalData.Data.FormType == "27EQ")
            {
                fomr27EQ.ExcelExport27EQNew("A");
            }
        }

        private void btnPDFExport_Click(Object sender, EventArgs e)
        {
            if (A.GlobalData.Data.FormType == "24Q")
            {
                // The PDF button calls the same export methods as the Excel button, differing only
                // in the "@" argument.
                fomr24q.ExcelExport24New("@");
            }
            else if (A.GlobalData.Data.FormType == "26Q")
            {
                fomr26q.ExcelExport26New("@");
            }
            else if (A.GlobalData.Data.FormType == "27Q")
            {
                fomr27.ExcelExport27New("@");
            }
            else if (A.GlobalData.Data.FormType == "27EQ")
            {
                fomr27EQ.ExcelExport27EQNew("@");
            }
        }

        private void btnExport_Click(Object sender, EventArgs e)
        {
            // Both export buttons share the Excel or PDF handlers so the type dispatch lives in
            // one place.
            btnExcelExport_Click(sender, e);
        }

        private void btnExportPDF_Click(Object sender, EventArgs e)
        {
            btnPDFExport_Click(sender, e);
        }

        private void MainPage_FormClosing(Object sender, FormClosingEventArgs e)
        {
            try
            {
                DialogResult dr1;
                Boolean blndata = false;
                // With no return open there is nothing to save.
                if (MdiChildren.Length == 0)
                    return;
                // For 24Q, data in any of the five list views counts as unsaved data worth
                // prompting for.
                if (A.GlobalData.Data.FormType == "24Q")
                {
                    if ((fomr24q.lvChallanDetail.Items.Count <= 0 && fomr24q.lvDeducteeDetail.Items.Count <= 0 && fomr24q.lvSalarydetailnew.Items.Count <= 0 && fomr24q.lvSalDetNew.Items.Count <= 0 && fomr24q.lvSalDet.Items.Count <= 0))
                    {
                    }
                    else
                    {
                        blndata = true;
                    }
                    if (blndata == true)
                    {
                        dr1 = MessageBox.Show("Do you want to export data ? ", "Confirmation", MessageBoxButtons.YesNo);
                        if (dr1 == DialogResult.Yes)
                        {
                            // Whatever the answer, this handler never sets e.Cancel, so the form
                            // still closes after tsSave_Click returns.
                            tsSave_Click(sender, e);
                        }
                    }
                }
                else if (A.GlobalData.Data.FormType == "26Q")
                {
                    if ((fomr26q.lvChallanDetail.Items.Count > 0 || fomr26q.lvDeducteeDetail.Items.Count > 0))
                    {
                        dr1 = MessageBox.Show("Do you want to export data ? ", "Confirmation", MessageBoxButtons.YesNo);
                        if (dr1 == DialogResult.Yes)
                        {
                            tsSave_Click(sender, e);
                        }
                    }
                }
                else if (A.GlobalData.Data.FormType == "27Q")
                {
                    if ((fomr27.lvChallanDetail.Items.Count > 0 || fomr27.lvDeducteeDetail.Items.Count > 0))
                    {
                        dr1 = MessageBox.Show("Do you want to export data ? ", "Confirmation", MessageBoxButtons.YesNo);
                        if (dr1 == DialogResult.Yes)
                        {
                            tsSave_Click(sender, e);
                        }
                    }
                }
                else
                {
                    // This branch covers any FormType other than 24Q, 26Q and 27Q, and checks the
                    // 27EQ form's challan and collectee lists.
                    if ((fomr27EQ.lvChallanDetail.Items.Count > 0 || fomr27EQ.lvCollecteeDetails.Items.Count > 0))
                    {
                        dr1 = MessageBox.Show("Do you want to export data ? ", "Confirmation", MessageBoxButtons.YesNo);
                        if (dr1 == DialogResult.Yes)
                        {
                            tsSave_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Kills at most one FVUFileGenerator process, since the loop breaks after the first; any
        /// error, including none running, is ignored.
        /// </summary>
        private void KillFileGenerator()
        {
            try
            {
                Process[] oProcessArray = System.Diagnostics.Process.GetProcessesByName("FVUFileGenerator");
                foreach (var item in oProcessArray)
                {
                    item.Kill();
                    break;
                }
                oProcessArray = null;
            }
            catch
            { }
        }
    }
}
