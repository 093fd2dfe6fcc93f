/*
 * Shows a dialog that takes a date range and a typed captcha, then asks an OnlineChallan instance
 * to run Downloadcsi for the deductor's TAN when the caller's list view has a flagged row. The
 * caller passes a path through Start and the list view through Start1 before OK is used. On load
 * and on each refresh a new OnlineChallan fetches a captcha image, and that same instance is later
 * asked to download, so the typed text is always sent with the captcha it belongs to.
 * Class_Util.IsCSINeeded is switched on and off along the way. DialogResult.OK is set only after
 * SearchAll returns true.
 */
using System;
using System.Runtime.CompilerServices;

#region Using directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Linq;
using System.Xml.Serialization;
using WebControl;


using RevisedReturn.Other;
using DALC;




#endregion

namespace RevisedReturn
{
    public class CSIFromToDate : Form
    {
        private ClsMethods clsMethods;

        private ListView AVDataLV;

        private Image iamge = null;

        private DateTimePicker DTpickerFromChallan;

        private DateTimePicker DTpickerToChallan;

        private Label label1;

        private Label label2;

        private Button btnAuto;

        private Button btnCancel;

        private Panel panel2;

        private WebTextBox textBoxCaptcha;

        private PictureBox pictureBoxCaptcha;

        private Label lblRefresh;

        private Panel panelRefresh;

        private WebBrowser webBrowser;

        /// <summary>
        /// Set by Start and passed as the path argument of Downloadcsi.
        /// </summary>
        private string filepath = "";

        private string fileFullname = "";

        private string appInstallPath = "";

        /// <summary>
        /// Shared with SearchAll, which resets it to true on every call before scanning.
        /// </summary>
        private bool result = true;

        /// <summary>
        /// Copied from the captcha box on each OK click and handed to SearchAll.
        /// </summary>
        private string txtCaptch = "";

        /// <summary>
        /// Replaced on every captcha load, so Downloadcsi always runs on the instance that fetched
        /// the image now on screen.
        /// </summary>
        private OnlineChallan challanDownload = null;

        private System.ComponentModel.IContainer components = null;


        public CSIFromToDate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before OK is used, since filepath is read as soon as a flagged row triggers a
        /// download.
        /// </summary>
        public void Start(string pfilepath, string pfileFullname, string pAppInstallPath)
        {
            filepath = pfilepath;
            fileFullname = pfileFullname;
            appInstallPath = pAppInstallPath;
        }



        /// <summary>
        /// Stores the caller's list view by reference. SearchAll reads its rows, so this must be
        /// set before OK is clicked.
        /// </summary>
        public void Start1(ListView pLVChallan)
        {
            AVDataLV = pLVChallan;

        }

        public DateTime FromDateP
        {
            get { return DTpickerFromChallan.Value; }
            set { DTpickerFromChallan.Value = value; }
        }



        /// <summary>
        /// A value later than now raises DTpickerToChallan_ValueChanged, which resets it. Load also
        /// overwrites both pickers, so a value set here before showing only serves as the base for
        /// the initial From date.
        /// </summary>
        public DateTime ToDateP
        {
            get { return DTpickerToChallan.Value; }
            set { DTpickerToChallan.Value = value; }
        }

        private void CSIFromToDate_Load(object sender, EventArgs e)
        {


            btnAuto.Enabled = true;
            challanDownload = new OnlineChallan();

            Class_Util.InvalidCSIDwnldCounter = 0;
            string msg = ""; ;

            // From is taken 23 months before the To picker's value as it stands at load, before To
            // is moved to the current time. A ToDateP set by the caller therefore shifts the
            // starting From date.
            DateTime theDate = DTpickerToChallan.Value;
            DTpickerFromChallan.Value = theDate.AddMonths(-23);
            // This raises DTpickerToChallan_ValueChanged, but its future-date check does not fire,
            // because the DateTime.Now read there is never earlier than this one.
            DTpickerToChallan.Value = DateTime.Now;


            string error = "";

            iamge = challanDownload.LoadCaptcha(out error);


            pictureBoxCaptcha.Image = iamge;

            // A failed captcha load disables OK. Only a later successful refresh turns it back on.
            if (error != "")
            {
                btnAuto.Enabled = false;
                Class_Util.IsCSINeeded = false;

                // The first test keeps an empty marker from matching every message, since Contains
                // with an empty string is always true.
                if (A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3871) != "" && error.Contains(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3871)))
                {

                    textBoxCaptcha.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(1);
                    textBoxCaptcha.Focus();


                    // A message with this marker leads to a fresh captcha fetch through the
                    // refresh handler instead of an error box.
                    lblRefresh_Click(null, null);


                }
                else
                {


                    // Any other load error is shown to the user, and the dialog stays open with OK
                    // disabled.
                    DialogResult dialogRes = System.Windows.Forms.MessageBox.Show(error, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(1126),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }


            }





        }

        /// <summary>
        /// Navigates the hidden browser, pumps pending window messages, then blocks the UI thread
        /// for 1.2 seconds. Any exception is dropped silently.
        /// </summary>
        private void CallForm()
        {
            try
            {
                string urltoNavigate = string.Empty;


                urltoNavigate = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3918);

                webBrowser.Navigate(urltoNavigate);
                Application.DoEvents();
                System.Threading.Thread.Sleep(1200);

            }
            catch (Exception)
            {


            }
        }

        private void btnAuto_Click(object sender, EventArgs e)
        {


            txtCaptch = textBoxCaptcha.Text;

            // Set before validation, so it stays true even when the text is rejected.
            Class_Util.IsCSINeeded = true;

            // Only the trimmed length counts: " AB12 " trims to 4 characters and is rejected.
            // Upper-casing does not change the count here.
            if (txtCaptch.ToUpper().Trim().Length < 5)
            {
                System.Windows.Forms.MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3967));

                textBoxCaptcha.Focus();
            }

            else
            {

                // On success the dialog closes with OK. On failure the box is cleared and a new
                // captcha is fetched, which also replaces challanDownload for the next attempt.
                if (SearchAll(txtCaptch))
                {

                    DialogResult = DialogResult.OK;
                    Close();
                }

                else
                {
                    textBoxCaptcha.Text = "";
                    textBoxCaptcha.Focus();

                    lblRefresh_Click(null, null);
                }
            }








        }

        /// <summary>
        /// Closing without setting DialogResult makes ShowDialog return Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Class_Util.IsCSINeeded = false;
            this.Close();
        }
        /// <summary>
        /// Returns true when no row carries the A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189) flag, so the dialog closes with OK
        /// without downloading. Only the first flagged row triggers a download, because the loop
        /// breaks after it whether or not the download succeeded.
        /// </summary>
        private bool SearchAll(string txtCaptch)
        {
            result = true;

            // An empty list never enters the loop, so the method returns true without any
            // download.
            for (int i = 0; i < AVDataLV.Items.Count; i++)
            {
                // The flag sits in column 11 for the A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182) form type and in column 12 for
                // every other type. The list view passed to Start1 must have enough sub-items for
                // that index.
                if (A.GlobalData.Data.FormType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(182))
                {



                    if (AVDataLV.Items[i].SubItems[11].Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                    {
                        // Cleared first, so a failed Downloadcsi leaves the result false.
                        result = false;


                        // Downloadcsi runs on the OnlineChallan instance that loaded the captcha
                        // now on screen. Both dates are sent in the pickers' own custom format,
                        // A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282).
                        if (challanDownload.Downloadcsi(A.GlobalData.Data.GetDeductordetails(0).TANNo, filepath,
                            DTpickerFromChallan.Value.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)), DTpickerToChallan.Value.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)), txtCaptch))
                        {

                            result = true;

                        }
                        break;
                    }
                }
                else
                {

                    // Same steps as the branch above, reading column 12 instead of 11.
                    if (AVDataLV.Items[i].SubItems[12].Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(189))
                    {
                        result = false;
                        if (challanDownload.Downloadcsi(A.GlobalData.Data.GetDeductordetails(0).TANNo, filepath,
                    DTpickerFromChallan.Value.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)), DTpickerToChallan.Value.ToString(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282)), txtCaptch))
                        {
                            result = true;
                        }
                        break;
                    }
                }


            }



            return result;
        }

        /// <summary>
        /// Picking a To date three days ahead shows a message, resets To to now, and sets From to
        /// 24 months before the chosen future date, not before now. Load uses 23 months instead.
        /// </summary>
        private void DTpickerToChallan_ValueChanged(object sender, EventArgs e)
        {
            DateTime FromDate = DTpickerToChallan.Value;
            if (FromDate > DateTime.Now)
            {
                DialogResult dialogRes = System.Windows.Forms.MessageBox.Show(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4012), A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4061),
                            MessageBoxButtons.OK);

                // This raises the handler again. The check then passes because the later
                // DateTime.Now is not earlier.
                DTpickerToChallan.Value = DateTime.Now;
                DTpickerFromChallan.Value = FromDate.AddMonths(-24);

            }
            else
            {

            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it. Unlike the Cancel button, this leaves
        /// Class_Util.IsCSINeeded unchanged.
        /// </summary>
        private void FromToDate_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Wired to the refresh panel's Click, not the label's. Each call builds a new
        /// OnlineChallan and fetches a captcha. Success re-enables OK and sets IsCSINeeded to true,
        /// while failure is handled as at load.
        /// </summary>
        private void lblRefresh_Click(object sender, EventArgs e)
        {

            string msg = "";

            challanDownload = new OnlineChallan();
            iamge = challanDownload.LoadCaptcha(out msg);

            pictureBoxCaptcha.Image = iamge;

            if (msg != "")
            {
                btnAuto.Enabled = false;
                Class_Util.IsCSINeeded = false;

                if (A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3871) != "" && msg.Contains(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3871)))
                {

                    textBoxCaptcha.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(1);
                    textBoxCaptcha.Focus();


                    // Calls itself to fetch another captcha, so the retry repeats for as long as
                    // that message keeps coming back.
                    lblRefresh_Click(null, null);


                }
                else
                {


                    DialogResult dialogRes = System.Windows.Forms.MessageBox.Show(msg, A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(1126),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            else
            {
                btnAuto.Enabled = true;
                Class_Util.IsCSINeeded = true;
            }
        }

        /// <summary>
        /// Empty, but the designer subscribes it. Removing it also means removing that
        /// subscription, and the same holds for the three handlers below.
        /// </summary>
        private void panelRefresh_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textBoxCaptcha_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblCaptchaPlease_Click(object sender, EventArgs e)
        {

        }

        private void pictureBoxCaptcha_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer's components container is disposed here. Child controls are disposed
        /// through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both pickers share one custom format, which SearchAll reuses when formatting the dates
        /// it sends. The browser starts hidden, the captcha box forces upper-case alphanumeric
        /// input, and the label's Click goes to an empty handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.DTpickerFromChallan = new System.Windows.Forms.DateTimePicker();
            this.DTpickerToChallan = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAuto = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.panelRefresh = new System.Windows.Forms.Panel();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.textBoxCaptcha = new WebControl.WebTextBox();
            this.pictureBoxCaptcha = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCaptcha)).BeginInit();
            this.SuspendLayout();
            // 
            // DTpickerFromChallan
            // 
            this.DTpickerFromChallan.CustomFormat = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282);
            this.DTpickerFromChallan.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTpickerFromChallan.Location = new System.Drawing.Point(143, 12);
            this.DTpickerFromChallan.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3322);
            this.DTpickerFromChallan.Size = new System.Drawing.Size(144, 20);
            this.DTpickerFromChallan.TabIndex = 0;
            // 
            // DTpickerToChallan
            // 
            this.DTpickerToChallan.CustomFormat = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282);
            this.DTpickerToChallan.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTpickerToChallan.Location = new System.Drawing.Point(144, 44);
            this.DTpickerToChallan.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3303);
            this.DTpickerToChallan.Size = new System.Drawing.Size(142, 20);
            this.DTpickerToChallan.TabIndex = 1;
            this.DTpickerToChallan.ValueChanged += new System.EventHandler(this.DTpickerToChallan_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(75, 19);
            this.label1.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3246);
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3259);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 48);
            this.label2.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3214);
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3227);
            // 
            // btnAuto
            // 
            this.btnAuto.Location = new System.Drawing.Point(301, 126);
            this.btnAuto.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3192);
            this.btnAuto.Size = new System.Drawing.Size(109, 28);
            this.btnAuto.TabIndex = 4;
            this.btnAuto.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3209);
            this.btnAuto.UseVisualStyleBackColor = true;
            this.btnAuto.Click += new System.EventHandler(this.btnAuto_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(301, 160);
            this.btnCancel.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3164);
            this.btnCancel.Size = new System.Drawing.Size(109, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3181);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.webBrowser);
            this.panel2.Controls.Add(this.panelRefresh);
            this.panel2.Controls.Add(this.lblRefresh);
            this.panel2.Controls.Add(this.textBoxCaptcha);
            this.panel2.Controls.Add(this.pictureBoxCaptcha);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnAuto);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.DTpickerToChallan);
            this.panel2.Controls.Add(this.DTpickerFromChallan);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3009);
            this.panel2.Size = new System.Drawing.Size(418, 209);
            this.panel2.TabIndex = 6;
            // 
            // webBrowser
            // 
            this.webBrowser.Location = new System.Drawing.Point(10, 73);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3022);
            this.webBrowser.Size = new System.Drawing.Size(250, 26);
            this.webBrowser.TabIndex = 7;
            this.webBrowser.Visible = false;
            // 
            // panelRefresh
            // 
            this.panelRefresh.BackgroundImage = global::RevisedReturn.Properties.Resources.refresh1;
            this.panelRefresh.Location = new System.Drawing.Point(266, 133);
            this.panelRefresh.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3045);
            this.panelRefresh.Size = new System.Drawing.Size(26, 27);
            this.panelRefresh.TabIndex = 9;
            this.panelRefresh.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRefresh_Paint);
            this.panelRefresh.Click += new System.EventHandler(this.lblRefresh_Click);
            // 
            // lblRefresh
            // 
            this.lblRefresh.AutoSize = true;
            this.lblRefresh.Location = new System.Drawing.Point(299, 84);
            this.lblRefresh.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3068);
            this.lblRefresh.Size = new System.Drawing.Size(108, 13);
            this.lblRefresh.TabIndex = 8;
            this.lblRefresh.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3081);
            this.lblRefresh.Click += new System.EventHandler(this.lblCaptchaPlease_Click);
            // 
            // textBoxCaptcha
            // 
            this.textBoxCaptcha.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS._NONE;
            this.textBoxCaptcha.BackColor = System.Drawing.Color.White;
            this.textBoxCaptcha.Backcolor1 = System.Drawing.Color.White;
            this.textBoxCaptcha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCaptcha.ConnectToListView = false;
            this.textBoxCaptcha.CustomInputTypeString = null;
            this.textBoxCaptcha.EnterColor = System.Drawing.Color.White;
            this.textBoxCaptcha.EnterFocusColor = System.Drawing.Color.Lavender;
            this.textBoxCaptcha.EnterForeColor = System.Drawing.Color.Black;
            this.textBoxCaptcha.ForeColor = System.Drawing.Color.Black;
            this.textBoxCaptcha.HelpString = "";
            this.textBoxCaptcha.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS._ALPHANUMERIC;
            this.textBoxCaptcha.IsValidated = true;
            this.textBoxCaptcha.LeaveColor = System.Drawing.Color.White;
            this.textBoxCaptcha.LeaveFocusColor = System.Drawing.Color.White;
            this.textBoxCaptcha.LeaveForeColor = System.Drawing.Color.Black;
            this.textBoxCaptcha.ListView = null;
            this.textBoxCaptcha.Location = new System.Drawing.Point(301, 102);
            this.textBoxCaptcha.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.textBoxCaptcha.MandatoryField = false;
            this.textBoxCaptcha.Max = 999999999999D;
            this.textBoxCaptcha.Min = -999999999999D;
            this.textBoxCaptcha.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3122);
            this.textBoxCaptcha.OnEnterBackMoveFocus = true;
            this.textBoxCaptcha.OnLeftRightMoveFocus = true;
            this.textBoxCaptcha.Precision = WebControl.WebTextBox.PRECISION_SETTINGS._NONE;
            this.textBoxCaptcha.RegularExpression = null;
            this.textBoxCaptcha.RegularExpressionErrorMessage = null;
            this.textBoxCaptcha.SearchColumnIndex = 0;
            this.textBoxCaptcha.ShowHelp = false;
            this.textBoxCaptcha.ShowMessage = false;
            this.textBoxCaptcha.Size = new System.Drawing.Size(108, 20);
            this.textBoxCaptcha.TabIndex = 0;
            this.textBoxCaptcha.TextChanged += new System.EventHandler(this.textBoxCaptcha_TextChanged);
            // 
            // pictureBoxCaptcha
            // 
            this.pictureBoxCaptcha.Location = new System.Drawing.Point(3, 105);
            this.pictureBoxCaptcha.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3141);
            this.pictureBoxCaptcha.Size = new System.Drawing.Size(257, 99);
            this.pictureBoxCaptcha.TabIndex = 6;
            this.pictureBoxCaptcha.TabStop = false;
            this.pictureBoxCaptcha.Click += new System.EventHandler(this.pictureBoxCaptcha_Click);
            // 
            // CSIFromToDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 248);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(1168);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4061);
            this.Load += new System.EventHandler(this.CSIFromToDate_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FromToDate_KeyUp);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCaptcha)).EndInit();
            this.ResumeLayout(false);

        }



    }
}
