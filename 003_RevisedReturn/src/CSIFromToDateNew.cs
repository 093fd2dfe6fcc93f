/*
 * Drives an embedded browser through the site's challan pages to fetch a CSI file for the
 * deductor's TAN, using a date range and a CIN the user types. Callers pass the folder through
 * Start and the challan list through Start1 before showing the form. Load opens the site, clicks
 * the first radio option and waits for the depositary page, whose captcha area is then shown. On
 * OK, LoadData copies both pickers and the TAN into the page; if any challan row is paid by e-Pay,
 * the CIN is submitted and the downloaded file is moved into place and checked by
 * CheckValidCSIFile1. Class_Util.IsCSINeeded and Class_Util.InvalidCSIDwnldCounter carry the
 * outcome back to the rest of the program.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;
using IfacesEnumsStructsClasses;
using mshtml;
using csExWB;
using System.IO;

namespace RevisedReturn
{
    public partial class CSIFromToDateNew : Form
    {
        /// <summary>
        /// Set only by Start1; btnOK_Click reads it with no null check, so a form shown without
        /// Start1 fails on OK and the exception is only logged by the outer catch.
        /// </summary>
        private ListView LVChallan;
        Image img;
        /// <summary>
        /// Working folder from Start: the browser downloads into it, and CSI.txt and the CSI
        /// subfolder are looked up under it.
        /// </summary>
        string path = "";
        string filepath = "";
        string AppInstallPath = "";
        bool IsValidTheCsiFile = true;
        string FileDownLoadDirectory = "";
         /// <summary>
         /// Result of CheckValidCSIFile1; nothing in that method sets it back to false, so once a
         /// check succeeds, later calls on the same form return true wherever they fall through.
         /// </summary>
         bool isCsiDownloaded = false;
         System.ComponentModel.IContainer components = null;

        public CSIFromToDateNew()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must run before the form loads, because CSIFromToDateNew_Load hands path to the browser
        /// as its download folder.
        /// </summary>
        public void Start(string pfilepath, string pfileFullname, string pAppInstallPath)
        {
            path = pfilepath;
            filepath = pfileFullname;
            AppInstallPath = pAppInstallPath;
        }
        public void Start1(ListView pLVChallan)
        {
            LVChallan = pLVChallan;
        }
        /// <summary>
        /// OK handler: it fills the page, decides whether a CIN lookup is needed, then waits for
        /// the downloaded file and validates it.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                LoadData();
                // Set before the challan scan, so a caller sees true even when the dialog ends
                // with no download.
                Class_Util.IsCSINeeded = true;

                bool isdepositmode = false;
                //Check Challan has deposit mode of e-payment in the search list
                for (int k = 0; k < LVChallan.Items.Count; k++)
                {
                    // The payment-mode column depends on the form type: sub-item 11 for 24Q,
                    // sub-item 12 for any other type. The first row reading "e-Pay" ends the scan.
                    if (A.GlobalData.Data.FormType == "24Q")
                    {
                        if (LVChallan.Items[k].SubItems[11].Text == "e-Pay")
                        {
                            isdepositmode = true;
                            break;
                        }
                    }
                    else
                    {
                        if (LVChallan.Items[k].SubItems[12].Text == "e-Pay")
                        {
                            isdepositmode = true;
                            break;
                        }
                    }
                }
                // With no e-Pay challan the dialog closes with OK at once; the next check is then
                // false, so nothing after it runs.
                if (isdepositmode == false)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
               
                }
                if (isdepositmode == true)
                {
                    cEXWB wb = this.webBrowser1;
                    // The CIN is submitted only while the browser sits on the depositary page; on
                    // any other page OK does nothing more and the dialog stays open.
                    if (webBrowser1.LocationUrl == "https://incometaxindiaefiling.gov.in/eportal/services/challan/depositary-challan-details.html")
                    {
                        //Cin No
                        IfacesEnumsStructsClasses.IHTMLElement ele1 = wb.GetElementByID(true, "example-cin-input");
                        ele1.innerText = txtUsername.Text;
                        // Setting the text alone may not be noticed by the page's scripts, so
                        // change, focus and input events are raised on the same element before
                        // verifying.
                        mshtml.HTMLInputElement ss1 = wb.GetElementByID(true, "example-cin-input") as mshtml.HTMLInputElement;
                        object obj1 = new object();
                        bool result1 = ss1.FireEvent("onchange", ref obj1);
                        bool result2 = ss1.FireEvent("onfocus", ref obj1);
                        bool result3 = ss1.FireEvent("oninput", ref obj1);
                        IfacesEnumsStructsClasses.IHTMLElement ele2 = wb.GetElementByID(true, "btnVerifyCIN");
                        ele2.click();
                        // A fixed two-second pause lets the click start a request before Busy is
                        // polled; the loop then checks Busy once a second until the browser is
                        // idle.
                        System.Threading.Thread.Sleep(2000);
                        bool busy1;
                        do
                        {
                            // DoEvents lets queued UI events run during the wait, including
                            // further clicks on this form.
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(1000);
                            busy1 = wb.Busy;
                        } while (busy1);
                        Application.DoEvents();
                        wb = this.webBrowser1;
                        IfacesEnumsStructsClasses.IHTMLDocument2 htmlDoc1 = wb.WebbrowserObject.Document as IfacesEnumsStructsClasses.IHTMLDocument2;
                        System.Threading.Thread.Sleep(1000);
                        // Each of the three known error texts in the page body shows a message,
                        // reloads the page through btnRefresh_Click and ends this click, so the
                        // user can enter a CIN again.
                        if (htmlDoc1.body != null)
                        {
                            if (htmlDoc1.body.innerText.Contains("Your session has already expired. Please log in again to proceed"))
                            {
                                DialogResult dr1 = MessageBox.Show("IT site is not responding ! Please try after some time.");
                                btnRefresh_Click(null, null);
                                return;
                            }
                            if (htmlDoc1.body.innerText.Contains("CIN No does not exist, Please enter correct CIN No"))
                            {
                                DialogResult dr1 = MessageBox.Show("For Some Challan(s), CIN Number is not generated. Do you want to proceed to download CSI for some other challans of this DDO", "INVALID CIN Number");
                                btnRefresh_Click(null, null);
                                return;
                            }
                            if (htmlDoc1.body.innerText.Contains("BSR code does not exist. Please provide a correct BSR Code"))
                            {
                                DialogResult dr1 = MessageBox.Show("BSR code does not exist. Please provide a correct BSR Code", "INVALID CIN Number");
                                btnRefresh_Click(null, null);
                                return;
                            }
                        }
                        try
                        {
                            // The download lands as CSI\CSI.txt under path; it is moved up to
                            // path\CSI.txt, and any older file there is deleted first so a stale
                            // copy is not taken for a new one.
                            string CIN_Filepath = path + @"\CSI.txt";
                            {
                                if (File.Exists(CIN_Filepath))
                                {
                                    try
                                    {
                                        File.Delete(CIN_Filepath);
                                    }
                                    catch (Exception ex)
                                    {
                                        Class_Util.CreateLog("Data.cs : SaveCSI() 3,4" + ex.Message.ToString(), "Log_RevisedReturn.txt");
                                    }
                                }
                                // Polls once a second: each pass moves the file if it has
                                // appeared, and the loop ends as soon as path\CSI.txt exists.
                                int ctr = 0;
                                do
                                {
                                    try
                                    {
                                        ctr++;
                                        // On the eleventh pass the handler returns without a
                                        // message, so about ten seconds of polling is allowed
                                        // before the dialog is left open unchanged.
                                        if (ctr > 10) { return; }
                                        Application.DoEvents();
                                        System.Threading.Thread.Sleep(1000);
                                        // File.Copy here does not overwrite; if the target exists
                                        // the exception is logged and the loop condition then ends
                                        // the wait.
                                        if (File.Exists(path + @"\CSI\CSI.txt")) { File.Copy(path + @"\CSI\CSI.txt", CIN_Filepath); File.Delete(path + @"\CSI\CSI.txt"); }
                                    }
                                    catch (Exception ex)
                                    {
                                        Class_Util.CreateLog("Data.cs : SaveCSI() 3,4" + ex.Message.ToString(), "Log_RevisedReturn.txt");
                                    }
                                } while (!File.Exists(CIN_Filepath));
                            }
                            // Validation uses the TAN of the first deductor entry, which also
                            // names the per-TAN backup folder.
                            bool istrue = CheckValidCSIFile1(CIN_Filepath, path, A.GlobalData.Data.GetDeductordetails(0).TANNo);
                            // An invalid file reloads the page and keeps the dialog open; a valid
                            // one closes it with OK.
                            if (istrue == false)
                            {
                                btnRefresh_Click(null, null);
                            }
                            else
                            {
                                this.DialogResult = DialogResult.OK;
                                this.Close();

                            }

                        }
                        catch (Exception ex)
                        {
                            Class_Util.CreateLog("Data.cs : SaveCSI() - 3" + ex.Message.ToString(), "Log_RevisedReturn.txt");
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                Class_Util.CreateLog("Data.cs : SaveCSI() 3,4" + ex1.Message.ToString(), "Log_RevisedReturn.txt");
            }
        }

        /// <summary>
        /// Cancel clears IsCSINeeded and closes without setting DialogResult.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Class_Util.IsCSINeeded = false;
            this.Close();

        }

        /// <summary>
        /// Load resets IsCSINeeded, points downloads at path, sets the date range and then blocks
        /// in LoadPage until the site is ready.
        /// </summary>
        private void CSIFromToDateNew_Load(object sender, EventArgs e)
        {
            Class_Util.IsCSINeeded = false;
            webBrowser1.FileDownloadDirectory = path;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Text = "From To Date";
            // The "To" picker gets a date 23 months before the "From" picker's starting value, and
            // the "From" picker gets today; LoadData sends the "To" value to the page's till
            // fields and the "From" value to its from fields.
            DateTime date=dtpFromDate.Value;
            dtpToDate.Value = date.AddMonths(-23);
            dtpFromDate.Value = System.DateTime.Now;

            LoadPage();
            txtUsername.Focus();
            this.Text = "From-To Date";
            Application.DoEvents();
        }
        /// <summary>
        /// Also called by btnRefresh_Click to start the site flow again; it returns after the
        /// captcha panel is shown, even if a wait ran out.
        /// </summary>
        public void LoadPage()
        {
            Class_Util.CreateLog("Log_RevisedReturn.txt", "CSI:LoadPage():1");
            // The captcha panel stays hidden while pages load, so only the captcha area of the
            // final page is ever shown.
            pnlCaptcha.Visible = false;
            this.Text = "Loading TaxPayer Page";
            Application.DoEvents();
            // A leftover CSI.txt under path is removed before a new download; a failed delete
            // is only logged.
            if (File.Exists(path + @"\CSI\CSI.txt"))
            {
                Class_Util.CreateLog("Log_RevisedReturn.txt", "CSI:LoadPage():2");
                try
                {
                    File.Delete(path + @"\CSI\CSI.txt");
                }
                catch (Exception ex)
                {
                    Class_Util.CreateLog("Log_RevisedReturn.txt", "CSI:LoadPage():2" + ex.Message.ToString());
                }
            }
           
            webBrowser1.Navigate2("https://www.incometaxindiaefiling.gov.in/post-login/download-challan");
            string currenturl = "https://www.incometaxindiaefiling.gov.in/post-login/download-challan";
            // This loop pumps messages until the download-challan page is both current and fully
            // loaded, or for at most a minute.
            DateTime giveUp = DateTime.Now.AddMinutes(1);
            do
            {
                Application.DoEvents();
                Thread.Sleep(50);
            } while ((currenturl != webBrowser1.LocationUrl || webBrowser1.ReadyState != IfacesEnumsStructsClasses.tagREADYSTATE.READYSTATE_COMPLETE) && DateTime.Now < giveUp);

            Class_Util.CreateLog("Log_RevisedReturn.txt", "CSI:LoadPage():3");
            currenturl = webBrowser1.LocationUrl;
            cEXWB wb = this.webBrowser1;

            // The radio click is tried only when the first wait actually reached the download
            // page; after a timeout it is skipped and only the second wait follows.
            if (currenturl == "https://www.incometaxindiaefiling.gov.in/post-login/download-challan")
            {
                IfacesEnumsStructsClasses.IHTMLElementCollection anchors = wb.GetElementsByTagName(false, "span");
                Class_Util.CreateLog("Log_RevisedReturn.txt", "CSI:LoadPage():4");
                foreach (IfacesEnumsStructsClasses.IHTMLElement anchor in anchors)
                {
                    // The span's class string is matched by substring, so the first span whose
                    // classes include "radio-icon" is clicked and the search stops there.
                    string href = anchor.getAttribute("className", 0).ToString();
                    if (href.Contains(@"radio-icon"))
                    {
                        Class_Util.CreateLog("Log_RevisedReturn.txt", "CSI:LoadPage():5");
                        anchor.click();
                        break;
                    }
                }
            }


            Class_Util.CreateLog("Log_RevisedReturn.txt", "CSI:LoadPage():6");
            currenturl = "https://incometaxindiaefiling.gov.in/eportal/services/challan/depositary-challan-details.html";
            // This waits until the site has navigated to the depositary page, or for at most a
            // minute.
            giveUp = DateTime.Now.AddMinutes(1);
            do
            {
                Application.DoEvents();
                Thread.Sleep(50);
            } while (currenturl != webBrowser1.LocationUrl && DateTime.Now < giveUp);
            Class_Util.CreateLog("Log_RevisedReturn.txt", "CSI:LoadPage():7");
            // Runs whether or not the depositary page arrived within the minute.
            LoadCaptcha();
        }
        /// <summary>
        /// Shows the site's captcha: the browser sits in pnlCaptcha placed so that only the
        /// captcha part of the depositary page shows.
        /// </summary>
        private void LoadCaptcha()
        {
            // BringToFront puts the browser panel above panel1 where they overlap, so the captcha
            // covers part of the image box.
            pnlCaptcha.Visible = true;
            pnlCaptcha.BringToFront();
            this.Text = "From-To Date";
        }
        /// <summary>
        /// Returns true when the file holds real data, or when the user takes the stored copy;
        /// other cases return the isCsiDownloaded field as it stands. A missing file goes straight
        /// to that return.
        /// </summary>
        public bool CheckValidCSIFile1(string str_filepath, string Path, string strtan)
        {
            string strData = string.Empty;
            if (System.IO.File.Exists(str_filepath))
            {
                strData = System.IO.File.ReadAllText(str_filepath);
                // A file containing this form text is taken to be the site's form page rather than
                // CSI data, and counts as an invalid download.
                if (strData.Contains("denotes a mandatory field"))
                {
                    Class_Util.InvalidCSIDwnldCounter++;
                    if (System.IO.File.Exists(Path + @"\CSI\INVALIDCSIDWNLD.txt"))
                    {
                        System.IO.File.Delete(Path + @"\CSI\INVALIDCSIDWNLD.txt");
                    }
                    // The marker file is deleted and created again, so it exists after every
                    // invalid download; each success path below deletes it.
                    System.IO.File.Create(Path + @"\CSI\INVALIDCSIDWNLD.txt").Dispose();
                    Class_Util.IsCSINeeded = false;
                    // Delete is retried once after five seconds; if it fails again the file is
                    // left in place.
                    if (System.IO.File.Exists(str_filepath))
                    {
                        try
                        {
                            System.IO.File.Delete(str_filepath);
                        }
                        catch (Exception)
                        {
                            Thread.Sleep(5000);
                            try
                            {
                                System.IO.File.Delete(str_filepath);
                            }
                            catch (Exception)
                            { }
                        }
                    }
                    // The fallback is offered only when a valid stored copy exists and the counter
                    // has reached 4. For example, a counter of 3 shows the error, while 4 with a
                    // stored copy asks the user.
                    if (IsLocalCSIExist(strtan) == false || Class_Util.InvalidCSIDwnldCounter < 4)
                    {
                        MessageBox.Show("Something goes wrong. CSI file data is blank. Please try again.", "Challan Issue", MessageBoxButtons.OK, MessageBoxIcon.Error); //for CSI file issue
                    }
                    else
                    {
                        string strMessage = "There may be some issue while fetching the CSI file. Do you want to import older CSI file?" + Environment.NewLine + @"Press Y (YES) to import careful .";
                        if (MessageBox.Show(strMessage, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                        {
                            // Overwrites the rejected download with the stored copy for this TAN,
                            // so the caller then reads the older data from the same path.
                            CopyCSI(System.Windows.Forms.Application.StartupPath + @"\CSI\" + strtan + @"\CSI.txt", str_filepath);
                            if (System.IO.File.Exists(Path + @"\CSI\INVALIDCSIDWNLD.txt"))
                            {
                                System.IO.File.Delete(Path + @"\CSI\INVALIDCSIDWNLD.txt");
                            }
                            isCsiDownloaded = true;
                            return isCsiDownloaded;
                        }
                    }
                }
                else
                {

                    // A good download clears any earlier invalid marker before it is saved as the
                    // new stored copy for this TAN.
                    if (System.IO.File.Exists(Path + @"\CSI\INVALIDCSIDWNLD.txt"))
                    {
                        System.IO.File.Delete(Path + @"\CSI\INVALIDCSIDWNLD.txt");
                    }
                    SaveCSI(strtan, str_filepath);
                    isCsiDownloaded = true;
                }
            }
            return isCsiDownloaded;
        }
        /// <summary>
        /// Keeps one CSI.txt per TAN under the startup folder's CSI directory, creating both
        /// folders as needed and overwriting the previous copy.
        /// </summary>
        public void SaveCSI(string strTAN, string strCSIfile)
        {
            if (!System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\CSI"))
            {
                System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + @"\CSI");
            }
            if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\CSI"))
            {
                if (!System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\CSI\" + strTAN))
                {
                    System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + @"\CSI\" + strTAN);
                }
                if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\CSI\" + strTAN))
                {
                    System.IO.File.Copy(strCSIfile, System.Windows.Forms.Application.StartupPath + @"\CSI\" + strTAN + @"\CSI.txt", true);
                }
            }
        }
        /// <summary>
        /// Does nothing when the source is missing, and overwrites the destination when it exists.
        /// </summary>
        public void CopyCSI(string source, string destination)
        {
            if (System.IO.File.Exists(source))
            {
                System.IO.File.Copy(source, destination, true);
            }
        }
        /// <summary>
        /// A stored copy counts only if it exists and its text contains both the marker text and
        /// the given TAN, so an empty copy or one for another TAN is rejected.
        /// </summary>
        public bool IsLocalCSIExist(string strTAN)
        {
            bool bLocalCSI = false;
            if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\CSI"))
            {
                if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\CSI\" + strTAN))
                {
                    if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\CSI\" + strTAN + @"\CSI.txt"))
                    {
                        string str = string.Empty;
                        str = System.IO.File.ReadAllText(System.Windows.Forms.Application.StartupPath + @"\CSI\" + strTAN + @"\CSI.txt");
                        if (str.Contains("gov.in/imtax") && str.Contains(strTAN))
                        {
                            bLocalCSI = true;
                        }
                    }
                }
            }
            return bLocalCSI;
        }
        /// <summary>
        /// Waits up to a minute for the depositary page, then writes the date range and TAN into
        /// its fields and waits again for the page to settle.
        /// </summary>
        public void LoadData()
        {
            Class_Util.CreateLog("Log_RevisedReturn.txt", "LoadPAge():21");
            this.Text = "Loading Data...";
            Application.DoEvents();

            string currenturl = "https://incometaxindiaefiling.gov.in/eportal/services/challan/depositary-challan-details.html";
            // Each wait here, as in LoadPage, gives up after a minute.
            DateTime giveUp = DateTime.Now.AddMinutes(1);
            do
            {
                Application.DoEvents();
                Thread.Sleep(50);
            } while ((currenturl != webBrowser1.LocationUrl || webBrowser1.ReadyState != IfacesEnumsStructsClasses.tagREADYSTATE.READYSTATE_COMPLETE) && DateTime.Now < giveUp);

            Class_Util.CreateLog("Log_RevisedReturn.txt", "LoadPAge():22");

            cEXWB wb = this.webBrowser1;

            string ArrDate;

            // Each date is formatted as dd-MM-yyyy and split on '-', giving zero-padded day, month
            // and year; day 5 of month 3 gives "05" and "03", matching option values of that form.
            ArrDate = dtpToDate.Value.ToString("dd-MM-yyyy");
            string[] ArrarTillDate = ArrDate.Split('-');
            ArrDate =dtpFromDate.Value.ToString("dd-MM-yyyy");
            string[] ArrarFromDate = ArrDate.Split('-');

            Class_Util.CreateLog("Log_RevisedReturn.txt", "LoadPAge():23");



            // The till date goes first, then the from date; each select is found by ID and cast to
            // a select element, and a missing element throws to the caller.
            var cmbslectdayTillDate = (IfacesEnumsStructsClasses.IHTMLSelectElement)wb.GetElementByID(true, "tillDay");
            cmbslectdayTillDate.value = ArrarTillDate[0];

            var cmbslectMonthTillDate = (IfacesEnumsStructsClasses.IHTMLSelectElement)wb.GetElementByID(true, "tillMonth");
            cmbslectMonthTillDate.value = ArrarTillDate[1].ToUpper();

            var cmbslectYearTillDate = (IfacesEnumsStructsClasses.IHTMLSelectElement)wb.GetElementByID(true, "tillYear");
            cmbslectYearTillDate.value = ArrarTillDate[2];

            Class_Util.CreateLog("Log_RevisedReturn.txt", "LoadPAge():24");

            var cmbslectdayFromDate = (IfacesEnumsStructsClasses.IHTMLSelectElement)wb.GetElementByID(true, "fromDay");
            cmbslectdayFromDate.value = ArrarFromDate[0];

            var cmbslectMonthFromDate = (IfacesEnumsStructsClasses.IHTMLSelectElement)wb.GetElementByID(true, "fromMonth");
            cmbslectMonthFromDate.value = ArrarFromDate[1];


            var cmbslectYearFromDate = (IfacesEnumsStructsClasses.IHTMLSelectElement)wb.GetElementByID(true, "fromYear");
            cmbslectYearFromDate.value = ArrarFromDate[2];

            Class_Util.CreateLog("Log_RevisedReturn.txt", "LoadPAge():25");

            // The TAN box is reached through the mshtml document rather than the wrapper's lookup;
            // it is filled with the first deductor's TAN.
            var doc = wb.WebbrowserObject.Document as mshtml.HTMLDocument;
            var txtpan = (mshtml.HTMLInputTextElement)doc.getElementById("bspCode") as mshtml.HTMLInputTextElement;
            txtpan.value = A.GlobalData.Data.GetDeductordetails(0).TANNo;



            Class_Util.CreateLog("Log_RevisedReturn.txt", "LoadPAge():26");
            currenturl = "https://incometaxindiaefiling.gov.in/eportal/services/challan/depositary-challan-details.html";
            giveUp = DateTime.Now.AddMinutes(1);
            do
            {
                Application.DoEvents();
                Thread.Sleep(50);
            } while ((currenturl != webBrowser1.LocationUrl || webBrowser1.ReadyState != IfacesEnumsStructsClasses.tagREADYSTATE.READYSTATE_COMPLETE) && DateTime.Now < giveUp);
            Class_Util.CreateLog("Log_RevisedReturn.txt", "LoadPAge():27");
        }
        /// <summary>
        /// Also wired to the refresh panel's click; OK calls it directly with null arguments after
        /// a failed lookup or an invalid file.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {

            // LoadData runs after LoadPage, so the refreshed page gets the current pickers and TAN
            // again before the CIN box is cleared.
            LoadPage();
            LoadData();
            this.Text = "From-To Date";
            txtUsername.Text = "";
            bool focus=txtUsername.Focus();
            
        }

        /// <summary>
        /// Attached to the form's KeyDown; with KeyPreview on, Escape closes from any control and
        /// clears IsCSINeeded, as Cancel does.
        /// </summary>
        private void txtUsername_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Class_Util.IsCSINeeded = false;
                this.Close();
               
            }
   
         
        }

        /// <summary>
        /// Attached to the CIN box: Enter presses OK through PerformClick, and Tab moves focus to
        /// OK.
        /// </summary>
        private void btnRetrieve_KeyDown(object sender, KeyEventArgs e)
        {
            Application.DoEvents();
            if (e.KeyCode == Keys.Return)
            {
                btnOK.PerformClick();
            }
            if (e.KeyCode == Keys.Tab)
            {
                bool focus = btnOK.Focus();
            }
        }
        

    }
}
