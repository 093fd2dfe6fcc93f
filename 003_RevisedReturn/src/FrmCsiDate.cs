/*
 * Lets the user pick an end date and a source for downloading a CSI file, works out the matching
 * start date, and then fetches the file into the folder given to Start. FrmCsiDate_Load and each
 * radio-button change call Load_Form, which computes the date range and resizes the layout. With
 * the rdbtnTIN option it either hands off to FrmCSI_OTP or loads a captcha through OnlineChallan.
 * OKButton_Click then takes one of two routes: it signs in through PostActivity with the password
 * stored in mstcompany, or it downloads with the typed captcha. Start must run before the form is
 * shown, because every route writes TDSCSI.csi under strfilepath. Class_Util.IsCSINeeded and
 * Class_Util's date fields carry the outcome to other code.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using WebtelPostActivity;

namespace RevisedReturn
{
    public class FrmCsiDate : System.Windows.Forms.Form
    {
        #region Win Form Designer generated code
        private ListView LVChallan;
        /// <summary>
        /// Latest captcha image from OnlineChallan.LoadCaptcha, shown in pictureBox1 and replaced
        /// on each reload.
        /// </summary>
        private System.Drawing.Image IM;
        /// <summary>
        /// Created afresh on each OK click in the income-tax route; the same instance does SignIn
        /// and then DownloadCSI, so the download runs on the session that signed in.
        /// </summary>
        private PostActivity objPostActivity_IncomTax;
        /// <summary>
        /// Created only when csibybrowser.enc exists in the application startup folder.
        /// </summary>
        private PostActivity auto;
        #region SetCapsLockKey

        /// <summary>
        /// Flags for keybd_event: 1 marks an extended key and 2 a key release; OR-ed together they
        /// give 3 for the release event.
        /// </summary>
        private const int KEYEVENTF_EXTENDEDKEY = 1;
        private const int KEYEVENTF_KEYUP = 2;
        /// <summary>
        /// P/Invoke to the Win32 keybd_event function, which synthesizes a key press or release;
        /// SetCapsLockKey is the only caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        #endregion

        internal System.Windows.Forms.Label lblNotes;
        internal System.Windows.Forms.GroupBox grpCaptcha;
        internal System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtCapcha;
        private System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.RadioButton rdbtnIncomeTax;
        internal System.Windows.Forms.RadioButton rdbtnTIN;
        internal System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button btnDwnldChllan;
        internal System.Windows.Forms.GroupBox grpButton;

        internal System.Windows.Forms.DateTimePicker DTPicker2;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Label Label3;

        #endregion Win Form Designer generated code

        /// <summary>
        /// Start of the download range, recomputed by Load_Form, DTPicker2_ValueChanged and the
        /// captcha route of OKButton_Click; both download routes read it.
        /// </summary>
        DateTime CSIfromdate = new DateTime();
        /// <summary>
        /// Folder that receives TDSCSI.csi; it stays empty until Start is called.
        /// </summary>
        private string strfilepath = "";
        private string strfileFullname = "";
        private string AppInstallPath = "";
        private string CSICaptcha = "";

        /// <summary>
        /// Recreated with every captcha load; DownloadCSI calls Downloadcsi on this instance, so a
        /// captcha must have been loaded before OK in the captcha route.
        /// </summary>
        private RevisedReturn.Other.OnlineChallan obj_OC = null;
        private bool csiReturn = true;
        string TDSCSIFile = "";
        string TANNoForCSI = "";
        /// <summary>
        /// Limits the automatic captcha retry in btnRefresh_Click to one nested attempt per click.
        /// </summary>
        private bool captchaRetrying = false;
        public FrmCsiDate()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the target folder, file name and install path; call it before ShowDialog so the
        /// download routes have a folder.
        /// </summary>
        public void Start(string pfilepath, string pfileFullname, string pAppInstallPath)
        {
            strfilepath = pfilepath;
            strfileFullname = pfileFullname;
            AppInstallPath = pAppInstallPath;
        }
        /// <summary>
        /// Keeps a reference to the caller's ListView.
        /// </summary>
        public void Start1(ListView pLVChallan)
        {
            LVChallan = pLVChallan;

        }

        /// <summary>
        /// CheckedChanged fires for both buttons in the group when the choice switches; the Checked
        /// test makes Load_Form run once, for the newly selected button.
        /// </summary>
        private void rdbtnTIN_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rdbtnTIN.Checked)
            {
                Load_Form();
            }
        }


        /// <summary>
        /// Resets the end date to today, derives the start date, publishes both to Class_Util and
        /// adjusts the layout for the chosen source. For rdbtnTIN it also starts the OTP form or
        /// loads a captcha. Any exception is swallowed, for example when ObservDeductordetails has
        /// no entry 0.
        /// </summary>
        public void Load_Form()
        {
            try
            {

                // Assigning the date also raises DTPicker2_ValueChanged when the value actually
                // changes, which recomputes CSIfromdate by the same rule.
                DTPicker2.Value = DateTime.Now.Date;
                DateTime CSITodate = DTPicker2.Value;

                // Example: strFinYear "2025" and today 15/06/2025 give a start of 15/07/2023 (23
                // months back); any year of 2026 or later fixes the start at 01/04/2026.
                if (Class_Util.ConvertInt(GlobalClass.ClassData.strFinYear) < 2026)
                {
                    CSIfromdate = CSITodate.AddMonths(-23);
                }
                else
                {
                    CSIfromdate = new DateTime(2026, 4, 1);
                }

                // Published before the clamp below, so in the income-tax case
                // Class_Util.CSIfromdate keeps the unclamped date.
                Class_Util.CSIfromdate = CSIfromdate;
                Class_Util.CSITodate = CSITodate;

                // The income-tax route needs no captcha, so the captcha group is hidden and the
                // form shrinks to 315 pixels with the buttons moved up.
                if (this.rdbtnIncomeTax.Checked)
                {
                    this.grpButton.Location = new System.Drawing.Point(10, 141);
                    this.grpCaptcha.Visible = false;
                    this.Height = 315;
                    this.lblNotes.Location = new System.Drawing.Point(10, 200);
                    // Example: today 10/03/2024 with a year before 2026 gives 10/04/2022, which is
                    // raised to 01/07/2022.
                    var MinDate = new System.DateTime(2022, 7, 1);
                    if (CSIfromdate < MinDate)
                    {
                        CSIfromdate = MinDate;
                    }

                    this.Label1.Text = " From: " + Convert.ToDateTime(CSIfromdate).ToString("dd/MM/yyyy") + System.Environment.NewLine + "  To:   " + Convert.ToDateTime(DTPicker2.Value).ToString("dd/MM/yyyy");

                }
                else
                {
                    // Takes the compact layout only when the deductor's year is 2024 or later and
                    // FrmCsiDate_Load has relabelled rdbtnTIN; otherwise it shows the captcha
                    // group and a 417-pixel form.
                    if (Class_Util.ConvertDouble(GlobalClass.ClassData.ObservDeductordetails[0].FFinYear) >= 2024 && rdbtnTIN.Text == "From Mobile OTP")
                    {
                        this.grpButton.Location = new System.Drawing.Point(10, 141);
                        this.grpCaptcha.Visible = false;
                        this.Height = 315;
                        this.lblNotes.Location = new System.Drawing.Point(10, 200);
                    }
                    else
                    {
                        this.grpButton.Location = new System.Drawing.Point(10, 250);
                        this.grpCaptcha.Visible = true;
                        this.Height = 417;
                        this.lblNotes.Location = new System.Drawing.Point(10, 302);
                    }


                    // Shows today as both ends for a moment; the captcha branch below overwrites
                    // it with the real range.
                    this.Label1.Text = " From: " + Convert.ToDateTime(DTPicker2.Value).ToString("dd/MM/yyyy") + System.Environment.NewLine + "  To:   " + Convert.ToDateTime(DTPicker2.Value).ToString("dd/MM/yyyy");

                    if (Class_Util.ConvertDouble(GlobalClass.ClassData.ObservDeductordetails[0].FFinYear) >= 2024 && rdbtnTIN.Text == "From Mobile OTP")
                    {
                        // Hands the whole download to FrmCSI_OTP as a modal dialog, then closes
                        // this form with IsCSINeeded set to true.
                        var Form = new FrmCSI_OTP();
                        Form.Start(strfilepath, strfileFullname);
                        Form.ShowDialog();
                        this.btnRefresh.Visible = false;
                        this.Label5.Visible = false;
                        this.txtCapcha.Visible = false;
                        this.grpCaptcha.Visible = false;
                        Class_Util.IsCSINeeded = true;
                        this.Close();
                    }
                    else
                    {
                        // Keeps the end date from lying in the future by pulling it back to the
                        // current moment, time of day included.
                        if (DateTime.Now < DTPicker2.Value)
                        {
                            DTPicker2.Value = DateTime.Now;
                        }
                        this.Label1.Text = " From: " + Convert.ToDateTime(CSIfromdate).ToString("dd/MM/yyyy") + System.Environment.NewLine + "  To:   " + Convert.ToDateTime(DTPicker2.Value).ToString("dd/MM/yyyy");
                        string errorMsg = "";
                        OKButton.Enabled = true;
                        // A new OnlineChallan per load, because the captcha shown and the later
                        // Downloadcsi call must come from the same instance.
                        obj_OC = new RevisedReturn.Other.OnlineChallan();
                        IM = obj_OC.LoadCaptcha(out errorMsg);
                        this.pictureBox1.Image = IM;
                        if (errorMsg != "")
                        {
                            OKButton.Enabled = false;
                            Class_Util.IsCSINeeded = false;
                            // This specific error message triggers one silent reload through
                            // btnRefresh_Click instead of a message box; OK stays disabled until
                            // that reload succeeds.
                            if (errorMsg.Contains("Parameter is not valid."))
                            {
                                txtCapcha.Text = "";
                                txtCapcha.Focus();
                                this.btnRefresh_Click(null, null);
                                return;
                            }
                            System.Windows.Forms.MessageBox.Show(errorMsg, "Captcha", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        this.txtCapcha.Focus();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// KeyPreview lets FrmCsiDate_KeyDown see Escape even while a child control has focus.
        /// </summary>
        private void FrmCsiDate_Load(object sender, System.EventArgs e)
        {
            this.KeyPreview = true;

            // The relabel must happen before Load_Form, because Load_Form compares rdbtnTIN.Text
            // with "From Mobile OTP" to pick the OTP route.
            if (Class_Util.ConvertDouble(GlobalClass.ClassData.ObservDeductordetails[0].FFinYear) >= 2024)
            {
                this.rdbtnTIN.Text = "From Mobile OTP";
            }
            Load_Form();
            lblNotes.ForeColor = Color.Red;

        }

        private void rdbtnIncomeTax_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.rdbtnIncomeTax.Checked)
            {
                Load_Form();
            }

        }

        /// <summary>
        /// Fetches a new captcha. On success it enables OK and sets IsCSINeeded to true; on error
        /// it sets IsCSINeeded to false and either retries once or shows the message.
        /// </summary>
        private void btnRefresh_Click(System.Object sender, System.EventArgs e)
        {
            string errorMsg = "";
            obj_OC = new RevisedReturn.Other.OnlineChallan();
            IM = obj_OC.LoadCaptcha(out errorMsg);
            this.pictureBox1.Image = IM;
            if (errorMsg != "")
            {
                Class_Util.IsCSINeeded = false;
                // The first failure with this message sets the flag and recurses once. If the
                // nested call fails the same way, it sees the flag and shows the message instead
                // of recursing again. The finally block clears the flag for the next click.
                if (errorMsg.Contains("Parameter is not valid.") && !captchaRetrying)
                {
                    txtCapcha.Text = "";
                    txtCapcha.Focus();
                    captchaRetrying = true;
                    try
                    {
                        this.btnRefresh_Click(null, null);
                    }
                    finally
                    {
                        captchaRetrying = false;
                    }
                    return;
                }
                System.Windows.Forms.MessageBox.Show(errorMsg, "Captcha", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                OKButton.Enabled = true;
                Class_Util.IsCSINeeded = true;
            }
            this.txtCapcha.Focus();
        }

        /// <summary>
        /// Escape closes the form without setting a DialogResult.
        /// </summary>
        private void FrmCsiDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Applies the same start-date rule as Load_Form to the new end date, clamping to
        /// 01/07/2022 only for the income-tax option; Class_Util's dates are not updated here.
        /// Example: 31/01/2025 with a year before 2026 gives 28/02/2023, because AddMonths caps the
        /// day at the month's length.
        /// </summary>
        private void DTPicker2_ValueChanged(System.Object sender, System.EventArgs e)
        {
            DateTime CSITodate = DTPicker2.Value;
            if (Class_Util.ConvertInt(GlobalClass.ClassData.strFinYear) < 2026)
            {
                CSIfromdate = CSITodate.AddMonths(-23);
            }
            else
            {
                CSIfromdate = new DateTime(2026, 4, 1);
            }
            if (this.rdbtnIncomeTax.Checked)
            {
                var MinDate = new System.DateTime(2022, 7, 1);
                if (CSIfromdate < MinDate)
                {
                    CSIfromdate = MinDate;
                }
            }
            this.Label1.Text = " From: " + Convert.ToDateTime(CSIfromdate).ToString("dd/MM/yyyy") + System.Environment.NewLine + "  To:   " + Convert.ToDateTime(DTPicker2.Value).ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Downloads with the captcha the user typed, using the first deductor's TAN as user name
        /// and dd/MM/yyyy dates; the result of Downloadcsi becomes the return value.
        /// </summary>
        private bool DownloadCSI(string CSICaptcha)
        {
            csiReturn = false;

            string fileName = strfilepath + "\\TDSCSI.csi";

            string strUserName = GlobalClass.ClassData.GetDeductordetails(0).TANNo;

            if (obj_OC.Downloadcsi(strUserName, strfilepath, CSIfromdate.ToString("dd/MM/yyyy"), DTPicker2.Value.ToString("dd/MM/yyyy"), CSICaptcha))
                csiReturn = true;

            return csiReturn;

        }

        /// <summary>
        /// In the income-tax route it signs in with the stored or prompted password and downloads.
        /// In the other route it checks the captcha and calls DownloadCSI. Exceptions from either
        /// route are only logged.
        /// </summary>
        private void OKButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                Class_Util.CreateLog("FrmCsiDate", "OKButton_Click");
                if (this.rdbtnIncomeTax.Checked)
                {
                    DataSet ds = new DataSet();
                    string Password = "";
                    string AppPath = SearchOSDrivePath();
                    RevisedReturn.BLL.Class_BLL obj_BLL = new BLL.Class_BLL();
                    // Reads the stored password for the TAN, with single quotes doubled inside the
                    // literal.
                    ds = obj_BLL.GetData("Select ITDPassword,TANNo from mstcompany where TANNo ='" + (GlobalClass.ClassData.GetDeductordetails(0).TANNo ?? "").Replace("'", "''") + "'", Class_Util.DBMain);
                    Class_Util.CreateLog("FrmCsiDate", "OKButton -Click -Step 1");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // A null or empty stored password makes the user enter one in
                        // Frm_ITLoginDetail, and the entry is written back to mstcompany.
                        if (ds.Tables[0].Rows[0].ItemArray[0] == DBNull.Value || Strings.Len(ds.Tables[0].Rows[0].ItemArray[0].ToString()) == 0)
                        {
                            MessageBox.Show("Please Enter ITD Login Password", "Web-e-TDS");
                            Frm_ITLoginDetail frm = new Frm_ITLoginDetail();
                            frm.txtUserid.Text = GlobalClass.ClassData.GetDeductordetails(0).TANNo;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Password = frm.txtpass.Text;
                            }
                            // Uses the typed password even when the dialog did not return OK,
                            // provided it is not blank.
                            if (frm.txtpass.Text.Trim() != "")
                            {
                                Password = frm.txtpass.Text;
                            }
                            string Query = "";
                            A.Uni_Class helper = new A.Uni_Class();
                            helper.FnBeginTran(Class_Util.DBMain);
                            Query = "update mstcompany set ITDPassword = '" + Password.Trim().Replace("'", "''") + "' where TANNo = '" + (GlobalClass.ClassData.GetDeductordetails(0).TANNo ?? "").Replace("'", "''") + "'";
                            obj_BLL.ExecuteNonQuery(Query, Class_Util.DBMain);
                        }
                        else
                        {
                            Password = ds.Tables[0].Rows[0]["ITDPassword"].ToString();
                        }
                    }
                    else
                    {
                        // With no mstcompany row the password is asked for but not saved.
                        MessageBox.Show("Please Enter ITD Login Password", "Web-e-TDS");
                        Frm_ITLoginDetail frm = new Frm_ITLoginDetail();
                        frm.txtUserid.Text = GlobalClass.ClassData.GetDeductordetails(0).TANNo;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            Password = frm.txtpass.Text;
                        }
                    }

                    // Sign-in runs through PostActivity.CallMethod with an object array; the code
                    // later reads slot 4 of that array for the error text.
                    objPostActivity_IncomTax = new PostActivity("WebTelUserControl", "IncomeTax.IncomeTaxNewSite", "TDS");
                    TANNoForCSI = GlobalClass.ClassData.GetDeductordetails(0).TANNo;
                    string strErrMsg = "";
                    object[] loginparam = new object[]
                    {
                        TANNoForCSI,
                    Password,
                        "",
                        "",
                        strErrMsg
                    };
                    object parameters_signin = objPostActivity_IncomTax.CallMethod("SignIn", loginparam);
                    bool CSIFileSuccess = false;
                    if (Convert.ToBoolean(parameters_signin))
                    {
                        TDSCSIFile = strfilepath;

                        // The presence of csibybrowser.enc picks the download call. With the file
                        // present, the second PostActivity is called with dd-MMM-yyyy dates.
                        // Without it, DownloadCSI is called on the signed-in object with
                        // yyyy-MM-dd dates and the financial year as a number. Both routes read
                        // error text from slot 5.
                        if (File.Exists(System.Windows.Forms.Application.StartupPath + @"\csibybrowser.enc"))
                        {
                            auto = new PostActivity("WebTelUserControl", "testRequest.SeleniumUtility", "TDS");
                            strErrMsg = "";
                            object[] arguments = new object[]
                            {
                                TANNoForCSI,
                                Password,
                                CSIfromdate.ToString("dd-MMM-yyyy"),
                                DTPicker2.Value.ToString("dd-MMM-yyyy"),
                                TDSCSIFile+"\\TDSCSI.csi",
                                strErrMsg
                            };
                            // DoEvents lets the form repaint before the blocking download call.
                            System.Windows.Forms.Application.DoEvents();
                            if (Convert.ToBoolean(this.auto.CallMethod("Login_DownloadCSI", arguments)))
                            {
                                CSIFileSuccess = true;
                                this.Close();
                            }
                            else
                            {
                                string errmsg1 = "";
                                errmsg1 = arguments[5].ToString();
                                MessageBox.Show("Unable to download csi, Error : " + errmsg1.ToString());
                                return;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.Application.DoEvents();
                            strErrMsg = "";
                            object[] arguments = new object[]
                            {
                                CSIfromdate.ToString("yyyy-MM-dd"),
                                DTPicker2.Value.ToString("yyyy-MM-dd"),
                                Class_Util.ConvertDouble(GlobalClass.ClassData.strFinYear),
                                TANNoForCSI,
                                TDSCSIFile+"\\TDSCSI.csi",
                                strErrMsg
                            };
                            object parameters = objPostActivity_IncomTax.CallMethod("DownloadCSI", arguments);
                            CSIFileSuccess = false; ;
                            if (Convert.ToBoolean(parameters))
                            {
                                CSIFileSuccess = true;
                                this.Close();
                            }
                            else
                            {
                                string errmsg1 = "";
                                errmsg1 = Convert.ToString(arguments[5]);
                                MessageBox.Show("Unable to download csi, Error : " + errmsg1.ToString());
                                return;
                            }
                        }
                    }
                    else
                    {
                        var errmsg = loginparam[4].ToString();
                        MessageBox.Show("Unable to Login department, Error : " + errmsg.ToString());
                        // Compared case-insensitively. On this message the user is asked again and
                        // the new password is saved with a parameterized update; the download
                        // itself needs another OK click.
                        if (errmsg.Trim().ToLower() == "Invalid Password, Please retry.".ToLower())
                        {
                            Frm_ITLoginDetail frm = new Frm_ITLoginDetail();
                            frm.txtUserid.Text = TANNoForCSI;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Password = frm.txtpass.Text;
                                obj_BLL.SaveData("update mstcompany set ITDPassword = @p0 where TANNo = @p1", new object[] { Password.Trim(), TANNoForCSI ?? "" }, Class_Util.DBMain);
                            }
                        }
                        return;
                    }
                }
                else
                {
                    // Recomputes the start date from the picker without the 01/07/2022 clamp used
                    // by the income-tax route.
                    DateTime CSITodate = DTPicker2.Value;
                    if (Class_Util.ConvertInt(GlobalClass.ClassData.strFinYear) < 2026)
                    {
                        CSIfromdate = CSITodate.AddMonths(-23);
                    }
                    else
                    {
                        CSIfromdate = new DateTime(2026, 4, 1);
                    }

                    CSICaptcha = this.txtCapcha.Text;
                    Class_Util.IsCSINeeded = true;
                    // Example: "AB12" trims to 4 characters and is rejected; five or more
                    // characters go on to the download.
                    if (CSICaptcha.ToUpper().Trim().Length < 5)
                    {
                        System.Windows.Forms.MessageBox.Show("Please fill captcha ! ");
                        this.txtCapcha.Focus();
                    }
                    else
                    {
                        // Turns Caps Lock off before the download; the return value is ignored.
                        SetCapsLockKey(false);
                        if (this.DownloadCSI(CSICaptcha))
                        {
                            // Only this route sets DialogResult.OK; the income-tax route closes
                            // without setting it.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            // After a failed download the entry is cleared and a fresh captcha is
                            // loaded for the next attempt.
                            txtCapcha.Text = "";
                            txtCapcha.Focus();
                            this.btnRefresh_Click(null, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Class_Util.CreateLog(ref ex, "FrmCsiDate", "OKButton_Click");
            }
        }
        #region SetCapsLockKey
        /// <summary>
        /// Toggles Caps Lock only when its current state differs from newState, by sending a press
        /// and then a release of the Caps Lock key; it returns false in every case.
        /// </summary>
        private bool SetCapsLockKey(bool newState)
        {
            if (System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.Capital) != newState)
            {
                keybd_event((byte)System.Windows.Forms.Keys.Capital, 0x45, KEYEVENTF_EXTENDEDKEY, (UIntPtr)0);
                keybd_event((byte)System.Windows.Forms.Keys.Capital, 0x45, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, (UIntPtr)0);
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Looks for TdsPath.txt, then TdsPath.ini, in the root of the system drive (the first
        /// three characters of that root, such as "C:\"). It returns the file's first line, or an
        /// empty string when neither file exists. ReadLine gives null for an empty file, so null
        /// can also be returned.
        /// </summary>
        public string SearchOSDrivePath()
        {
            string AppInstallPath = "";
            string FilePath = "";
            if (File.Exists(Strings.Left(Path.GetPathRoot(Environment.SystemDirectory), 3) + "TdsPath.txt"))
            {
                FilePath = Strings.Left(Path.GetPathRoot(Environment.SystemDirectory), 3) + "TdsPath.txt";
            }
            else
            {
                FilePath = Strings.Left(Path.GetPathRoot(Environment.SystemDirectory), 3) + "TdsPath.ini";
            }
            if (System.IO.File.Exists(FilePath.Trim().ToUpper()))
            {
                StreamReader RDR = new StreamReader(FilePath);
                AppInstallPath = RDR.ReadLine();
                RDR.Close();
                RDR.Dispose();
            }
            return AppInstallPath;
        }


        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCsiDate));
            this.lblNotes = new System.Windows.Forms.Label();
            this.grpCaptcha = new System.Windows.Forms.GroupBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtCapcha = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.rdbtnIncomeTax = new System.Windows.Forms.RadioButton();
            this.rdbtnTIN = new System.Windows.Forms.RadioButton();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.btnDwnldChllan = new System.Windows.Forms.Button();
            this.grpButton = new System.Windows.Forms.GroupBox();
            this.DTPicker2 = new System.Windows.Forms.DateTimePicker();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.grpCaptcha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.grpButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(8, 291);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(446, 68);
            this.lblNotes.TabIndex = 31;
            this.lblNotes.Text = resources.GetString("lblNotes.Text");
            // 
            // grpCaptcha
            // 
            this.grpCaptcha.Controls.Add(this.btnRefresh);
            this.grpCaptcha.Controls.Add(this.pictureBox1);
            this.grpCaptcha.Controls.Add(this.txtCapcha);
            this.grpCaptcha.Controls.Add(this.Label5);
            this.grpCaptcha.Location = new System.Drawing.Point(8, 134);
            this.grpCaptcha.Name = "grpCaptcha";
            this.grpCaptcha.Size = new System.Drawing.Size(444, 105);
            this.grpCaptcha.TabIndex = 29;
            this.grpCaptcha.TabStop = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(261, 11);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(55, 30);
            this.btnRefresh.TabIndex = 17;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(251, 82);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // txtCapcha
            // 
            this.txtCapcha.BackColor = System.Drawing.Color.White;
            this.txtCapcha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCapcha.ForeColor = System.Drawing.Color.Black;
            this.txtCapcha.Location = new System.Drawing.Point(264, 72);
            this.txtCapcha.Name = "txtCapcha";
            this.txtCapcha.Size = new System.Drawing.Size(108, 20);
            this.txtCapcha.TabIndex = 0;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(262, 53);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(108, 13);
            this.Label5.TabIndex = 15;
            this.Label5.Text = "Enter Captcha code :";
            // 
            // rdbtnIncomeTax
            // 
            this.rdbtnIncomeTax.AutoSize = true;
            this.rdbtnIncomeTax.Checked = true;
            this.rdbtnIncomeTax.Location = new System.Drawing.Point(150, 11);
            this.rdbtnIncomeTax.Name = "rdbtnIncomeTax";
            this.rdbtnIncomeTax.Size = new System.Drawing.Size(137, 17);
            this.rdbtnIncomeTax.TabIndex = 1;
            this.rdbtnIncomeTax.TabStop = true;
            this.rdbtnIncomeTax.Text = "From Income Tax Portal";
            this.rdbtnIncomeTax.UseVisualStyleBackColor = true;
            this.rdbtnIncomeTax.CheckedChanged += new System.EventHandler(this.rdbtnIncomeTax_CheckedChanged);
            // 
            // rdbtnTIN
            // 
            this.rdbtnTIN.AutoSize = true;
            this.rdbtnTIN.Location = new System.Drawing.Point(2, 12);
            this.rdbtnTIN.Name = "rdbtnTIN";
            this.rdbtnTIN.Size = new System.Drawing.Size(101, 17);
            this.rdbtnTIN.TabIndex = 0;
            this.rdbtnTIN.Text = "From TIN-NSDL";
            this.rdbtnTIN.UseVisualStyleBackColor = true;
            this.rdbtnTIN.CheckedChanged += new System.EventHandler(this.rdbtnTIN_CheckedChanged);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.rdbtnIncomeTax);
            this.GroupBox1.Controls.Add(this.rdbtnTIN);
            this.GroupBox1.Location = new System.Drawing.Point(8, 102);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(444, 32);
            this.GroupBox1.TabIndex = 28;
            this.GroupBox1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(276, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(159, 11);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(109, 28);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // btnDwnldChllan
            // 
            this.btnDwnldChllan.Location = new System.Drawing.Point(159, 11);
            this.btnDwnldChllan.Name = "btnDwnldChllan";
            this.btnDwnldChllan.Size = new System.Drawing.Size(109, 28);
            this.btnDwnldChllan.TabIndex = 18;
            this.btnDwnldChllan.Text = "Download Challan";
            this.btnDwnldChllan.UseVisualStyleBackColor = true;
            this.btnDwnldChllan.Visible = false;
            // 
            // grpButton
            // 
            this.grpButton.Controls.Add(this.btnClose);
            this.grpButton.Controls.Add(this.OKButton);
            this.grpButton.Controls.Add(this.btnDwnldChllan);
            this.grpButton.Location = new System.Drawing.Point(8, 240);
            this.grpButton.Name = "grpButton";
            this.grpButton.Size = new System.Drawing.Size(444, 45);
            this.grpButton.TabIndex = 30;
            this.grpButton.TabStop = false;
            // 
            // DTPicker2
            // 
            this.DTPicker2.CustomFormat = "dd/MM/yyyy";
            this.DTPicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPicker2.Location = new System.Drawing.Point(123, 72);
            this.DTPicker2.Name = "DTPicker2";
            this.DTPicker2.Size = new System.Drawing.Size(108, 20);
            this.DTPicker2.TabIndex = 27;
            this.DTPicker2.ValueChanged += new System.EventHandler(this.DTPicker2_ValueChanged);
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(237, 72);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(202, 28);
            this.Label4.TabIndex = 26;
            this.Label4.Text = "(Modify this date if wish to change the download period)";
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(1, 77);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(153, 25);
            this.Label2.TabIndex = 25;
            this.Label2.Text = "CSI file download up to ";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(6, 19);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.Size = new System.Drawing.Size(403, 45);
            this.Label1.TabIndex = 24;
            this.Label1.Text = "Label1";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(0, -4);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(418, 21);
            this.Label3.TabIndex = 23;
            this.Label3.Text = "CSI File Download Period";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmCsiDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 359);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.grpCaptcha);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.grpButton);
            this.Controls.Add(this.DTPicker2);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label3);
            this.Name = "FrmCsiDate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmCsiDate";
            this.Load += new System.EventHandler(this.FrmCsiDate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCsiDate_KeyDown);
            this.grpCaptcha.ResumeLayout(false);
            this.grpCaptcha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.grpButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }

}
