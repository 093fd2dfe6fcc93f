namespace RevisedReturn
{
    partial class CSIFromToDateNew
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.Panel pnlRefresh;
        private System.Windows.Forms.Label lblCaptcha;
        private WebControl.WebTextBox txtUsername;
        private System.Windows.Forms.PictureBox pbCaptchaImage;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private csExWB.cEXWB webBrowser1;
        private System.Windows.Forms.Panel pnlCaptcha;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.pnlRefresh = new System.Windows.Forms.Panel();
            this.lblCaptcha = new System.Windows.Forms.Label();
            this.txtUsername = new WebControl.WebTextBox();
            this.pbCaptchaImage = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.webBrowser1 = new csExWB.cEXWB();
            this.pnlCaptcha = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptchaImage)).BeginInit();
            this.pnlCaptcha.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.webBrowser2);
            this.panel1.Controls.Add(this.pnlRefresh);
            this.panel1.Controls.Add(this.lblCaptcha);
            this.panel1.Controls.Add(this.txtUsername);
            this.panel1.Controls.Add(this.pbCaptchaImage);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Controls.Add(this.lblToDate);
            this.panel1.Controls.Add(this.dtpFromDate);
            this.panel1.Controls.Add(this.dtpToDate);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(418, 209);
            this.panel1.TabIndex = 7;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Location = new System.Drawing.Point(10, 73);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(250, 26);
            this.webBrowser2.TabIndex = 7;
            this.webBrowser2.Visible = false;
            // 
            // pnlRefresh
            // 
            this.pnlRefresh.BackgroundImage = global::RevisedReturn.Properties.Resources.refresh1;
            this.pnlRefresh.Location = new System.Drawing.Point(266, 133);
            this.pnlRefresh.Name = "pnlRefresh";
            this.pnlRefresh.Size = new System.Drawing.Size(26, 27);
            this.pnlRefresh.TabIndex = 9;
            this.pnlRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblCaptcha
            // 
            this.lblCaptcha.AutoSize = true;
            this.lblCaptcha.Location = new System.Drawing.Point(299, 84);
            this.lblCaptcha.Name = "lblCaptcha";
            this.lblCaptcha.Size = new System.Drawing.Size(108, 13);
            this.lblCaptcha.TabIndex = 8;
            this.lblCaptcha.Text = "Enter CIN Number";
            // 
            // txtUsername
            // 
            this.txtUsername.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtUsername.BackColor = System.Drawing.Color.White;
            this.txtUsername.Backcolor1 = System.Drawing.Color.White;
            this.txtUsername.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUsername.ConnectToListView = false;
            this.txtUsername.CustomInputTypeString = null;
            this.txtUsername.EnterColor = System.Drawing.Color.White;
            this.txtUsername.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtUsername.EnterForeColor = System.Drawing.Color.Black;
            this.txtUsername.ForeColor = System.Drawing.Color.Black;
            this.txtUsername.HelpString = "";
            this.txtUsername.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AlphaNumeric;
            this.txtUsername.IsValidated = true;
            this.txtUsername.LeaveColor = System.Drawing.Color.White;
            this.txtUsername.LeaveFocusColor = System.Drawing.Color.White;
            this.txtUsername.LeaveForeColor = System.Drawing.Color.Black;
            this.txtUsername.ListView = null;
            this.txtUsername.Location = new System.Drawing.Point(301, 102);
            this.txtUsername.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtUsername.MandatoryField = false;
            this.txtUsername.Max = 999999999999D;
            this.txtUsername.Min = -999999999999D;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.OnEnterBackMoveFocus = true;
            this.txtUsername.OnLeftRightMoveFocus = true;
            this.txtUsername.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Zero;
            this.txtUsername.RegularExpression = null;
            this.txtUsername.RegularExpressionErrorMessage = null;
            this.txtUsername.SearchColumnIndex = 0;
            this.txtUsername.ShowHelp = false;
            this.txtUsername.ShowMessage = false;
            this.txtUsername.Size = new System.Drawing.Size(108, 20);
            this.txtUsername.TabIndex = 0;
            this.txtUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnRetrieve_KeyDown);
            // 
            // pbCaptchaImage
            // 
            this.pbCaptchaImage.Location = new System.Drawing.Point(3, 105);
            this.pbCaptchaImage.Name = "pbCaptchaImage";
            this.pbCaptchaImage.Size = new System.Drawing.Size(257, 99);
            this.pbCaptchaImage.TabIndex = 6;
            this.pbCaptchaImage.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(301, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(109, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(301, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(109, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(75, 48);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(52, 13);
            this.lblFromDate.TabIndex = 3;
            this.lblFromDate.Text = "From Date :";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(75, 19);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(62, 13);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "To Date :";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(144, 44);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(142, 20);
            this.dtpFromDate.TabIndex = 1;
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(143, 12);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(144, 20);
            this.dtpToDate.TabIndex = 0;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Border3DEnabled = false;
            this.webBrowser1.DocumentSource = "<HTML><HEAD></HEAD><BODY></BODY></HTML>";
            this.webBrowser1.DocumentTitle = "";
            this.webBrowser1.DownloadActiveX = true;
            this.webBrowser1.DownloadFrames = true;
            this.webBrowser1.DownloadImages = true;
            this.webBrowser1.DownloadJava = true;
            this.webBrowser1.DownloadScripts = true;
            this.webBrowser1.DownloadSounds = true;
            this.webBrowser1.DownloadVideo = true;
            this.webBrowser1.FileDownloadDirectory = @"C:\Temp\";
            this.webBrowser1.Location = new System.Drawing.Point(-248, -275);
            this.webBrowser1.LocationUrl = "about:blank";
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ObjectForScripting = null;
            this.webBrowser1.OffLine = false;
            this.webBrowser1.RegisterAsBrowser = false;
            this.webBrowser1.RegisterAsDropTarget = false;
            this.webBrowser1.RegisterForInternalDragDrop = true;
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.SendSourceOnDocumentCompleteWBEx = false;
            this.webBrowser1.Silent = false;
            this.webBrowser1.Size = new System.Drawing.Size(471, 354);
            this.webBrowser1.TabIndex = 8;
            this.webBrowser1.Text = "cEXWB1";
            this.webBrowser1.TextSize = IfacesEnumsStructsClasses.TextSizeWB.Medium;
            this.webBrowser1.UseInternalDownloadManager = true;
            this.webBrowser1.WBDOCDOWNLOADCTLFLAG = 112;
            this.webBrowser1.WBDOCHOSTUIDBLCLK = IfacesEnumsStructsClasses.DOCHOSTUIDBLCLK.DEFAULT;
            this.webBrowser1.WBDOCHOSTUIFLAG = 262156;
            // 
            // pnlCaptcha
            // 
            this.pnlCaptcha.Controls.Add(this.webBrowser1);
            this.pnlCaptcha.Location = new System.Drawing.Point(40, 105);
            this.pnlCaptcha.Name = "pnlCaptcha";
            this.pnlCaptcha.Size = new System.Drawing.Size(220, 65);
            this.pnlCaptcha.TabIndex = 9;
            // 
            // CSIFromToDateNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 233);
            this.Controls.Add(this.pnlCaptcha);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CSIFromToDateNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "From To Date";
            this.Load += new System.EventHandler(this.CSIFromToDateNew_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUsername_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCaptchaImage)).EndInit();
            this.pnlCaptcha.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
