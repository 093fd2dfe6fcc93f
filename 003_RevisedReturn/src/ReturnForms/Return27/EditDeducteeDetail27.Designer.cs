#pragma warning disable 1591

namespace RevisedReturn.ReturnForms.Return27
{
    partial class EditDeducteeDetail27
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            WebControl.ItemsBlend itemsBlend1 = new WebControl.ItemsBlend();
            this.label60 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtSrno = new WebControl.WebTextBox();
            this.txtCd = new WebControl.WebTextBox();
            this.txtCh = new WebControl.WebTextBox();
            this.txtBg = new WebControl.WebTextBox();
            this.txtBf = new WebControl.WebTextBox();
            this.txtAd = new WebControl.WebTextBox();
            this.txtBh = new WebControl.WebTextBox();
            this.txt_ce = new WebControl.WebTextBox();
            this.txtCi = new WebControl.WebTextBox();
            this.txtCc = new WebControl.WebTextBox();
            this.cmbCa = new System.Windows.Forms.ComboBox();
            this.cmbPr = new System.Windows.Forms.ComboBox();
            this.cmbBm = new System.Windows.Forms.ComboBox();
            this.dtpCf = new System.Windows.Forms.DateTimePicker();
            this.cmb_cb = new System.Windows.Forms.ComboBox();
            this.dtpCg = new System.Windows.Forms.DateTimePicker();
            this.cmbCm = new System.Windows.Forms.ComboBox();
            this.cmbBe = new System.Windows.Forms.ComboBox();
            this.cmbBi = new System.Windows.Forms.ComboBox();
            this.grp_return = new System.Windows.Forms.GroupBox();
            this.txtCr = new WebControl.WebTextBox();
            this.txtCn = new WebControl.WebTextBox();
            this.txtBn = new WebControl.WebTextBox();
            this.txtBj = new WebControl.WebTextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.rad_localityOfBranchOfBank = new System.Windows.Forms.RadioButton();
            this.rbDutyPaid = new System.Windows.Forms.RadioButton();
            this.cmbBp = new System.Windows.Forms.ComboBox();
            this.txtBx = new WebControl.WebTextBox();
            this.txtBy = new WebControl.WebTextBox();
            this.cmbBw = new System.Windows.Forms.ComboBox();
            this.lblCj = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblCs = new System.Windows.Forms.Label();
            this.lblct = new System.Windows.Forms.Label();
            this.grpbox_details = new System.Windows.Forms.GroupBox();
            this.txtBq = new WebControl.WebTextBox();
            this.txtBo = new WebControl.WebTextBox();
            this.cmbBr = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grp_return_1 = new System.Windows.Forms.GroupBox();
            this.labelGradient2 = new WebControl.LabelGradient();
            this.label62 = new System.Windows.Forms.Label();
            this.txtAmount3 = new WebControl.WebTextBox();
            this.txtAmount2 = new WebControl.WebTextBox();
            this.txtAmount1 = new WebControl.WebTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.grp_return.SuspendLayout();
            this.grpbox_details.SuspendLayout();
            this.grp_return_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(542, 123);
            this.label60.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109954);
            this.label60.Size = new System.Drawing.Size(49, 13);
            this.label60.TabIndex = 301;
            this.label60.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109969);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(542, 101);
            this.label45.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109752);
            this.label45.Size = new System.Drawing.Size(153, 13);
            this.label45.TabIndex = 298;
            this.label45.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109761);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(542, 80);
            this.label61.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103707);
            this.label61.Size = new System.Drawing.Size(106, 13);
            this.label61.TabIndex = 297;
            this.label61.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109820);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(542, 59);
            this.label41.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109863);
            this.label41.Size = new System.Drawing.Size(149, 13);
            this.label41.TabIndex = 296;
            this.label41.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109878);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(542, 36);
            this.label39.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(108868);
            this.label39.Size = new System.Drawing.Size(97, 13);
            this.label39.TabIndex = 285;
            this.label39.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(108883);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(542, 15);
            this.label35.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(108922);
            this.label35.Size = new System.Drawing.Size(300, 13);
            this.label35.TabIndex = 283;
            this.label35.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(108937);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Image = global::RevisedReturn.Properties.Resources.cancel;
            this.btn_cancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_cancel.Location = new System.Drawing.Point(579, 577);
            this.btn_cancel.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3164);
            this.btn_cancel.Size = new System.Drawing.Size(94, 25);
            this.btn_cancel.TabIndex = 35;
            this.btn_cancel.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(31001);
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Image = global::RevisedReturn.Properties.Resources.button_ok;
            this.btn_Ok.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_Ok.Location = new System.Drawing.Point(482, 577);
            this.btn_Ok.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(105496);
            this.btn_Ok.Size = new System.Drawing.Size(91, 26);
            this.btn_Ok.TabIndex = 34;
            this.btn_Ok.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(105507);
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(15, 482);
            this.label55.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103527);
            this.label55.Size = new System.Drawing.Size(171, 13);
            this.label55.TabIndex = 268;
            this.label55.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109058);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(15, 504);
            this.label54.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103755);
            this.label54.Size = new System.Drawing.Size(152, 13);
            this.label54.TabIndex = 266;
            this.label54.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109125);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(15, 461);
            this.label53.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103787);
            this.label53.Size = new System.Drawing.Size(250, 13);
            this.label53.TabIndex = 265;
            this.label53.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109190);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(15, 439);
            this.label52.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(104043);
            this.label52.Size = new System.Drawing.Size(111, 13);
            this.label52.TabIndex = 262;
            this.label52.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109289);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(15, 418);
            this.label51.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(104109);
            this.label51.Size = new System.Drawing.Size(86, 13);
            this.label51.TabIndex = 261;
            this.label51.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109332);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(15, 397);
            this.label50.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(104191);
            this.label50.Size = new System.Drawing.Size(59, 13);
            this.label50.TabIndex = 260;
            this.label50.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109365);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(15, 374);
            this.label49.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(104265);
            this.label49.Size = new System.Drawing.Size(110, 13);
            this.label49.TabIndex = 259;
            this.label49.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109386);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(15, 352);
            this.label48.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(104337);
            this.label48.Size = new System.Drawing.Size(141, 13);
            this.label48.TabIndex = 258;
            this.label48.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109431);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(15, 330);
            this.label47.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(104484);
            this.label47.Size = new System.Drawing.Size(125, 13);
            this.label47.TabIndex = 257;
            this.label47.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109486);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(15, 310);
            this.label46.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(104578);
            this.label46.Size = new System.Drawing.Size(189, 13);
            this.label46.TabIndex = 256;
            this.label46.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109537);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 288);
            this.label40.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3068);
            this.label40.Size = new System.Drawing.Size(163, 13);
            this.label40.TabIndex = 255;
            this.label40.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109612);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(15, 268);
            this.label38.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3246);
            this.label38.Size = new System.Drawing.Size(46, 13);
            this.label38.TabIndex = 253;
            this.label38.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109679);
            // 
            // txtSrno
            // 
            this.txtSrno.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtSrno.BackColor = System.Drawing.Color.White;
            this.txtSrno.Backcolor1 = System.Drawing.Color.White;
            this.txtSrno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSrno.ConnectToListView = false;
            this.txtSrno.CustomInputTypeString = null;
            this.txtSrno.EnterColor = System.Drawing.Color.White;
            this.txtSrno.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtSrno.EnterForeColor = System.Drawing.Color.Black;
            this.txtSrno.ForeColor = System.Drawing.Color.Black;
            this.txtSrno.HelpString = "";
            this.txtSrno.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.None;
            this.txtSrno.IsValidated = true;
            this.txtSrno.LeaveColor = System.Drawing.Color.White;
            this.txtSrno.LeaveFocusColor = System.Drawing.Color.White;
            this.txtSrno.LeaveForeColor = System.Drawing.Color.Black;
            this.txtSrno.ListView = null;
            this.txtSrno.Location = new System.Drawing.Point(895, 99);
            this.txtSrno.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtSrno.MandatoryField = false;
            this.txtSrno.Max = 999999999999D;
            this.txtSrno.MaxLength = 15;
            this.txtSrno.Min = -999999999999D;
            this.txtSrno.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110324);
            this.txtSrno.OnEnterBackMoveFocus = true;
            this.txtSrno.OnLeftRightMoveFocus = true;
            this.txtSrno.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative;
            this.txtSrno.RegularExpression = null;
            this.txtSrno.RegularExpressionErrorMessage = null;
            this.txtSrno.SearchColumnIndex = 0;
            this.txtSrno.ShowHelp = false;
            this.txtSrno.ShowMessage = false;
            this.txtSrno.Size = new System.Drawing.Size(191, 20);
            this.txtSrno.TabIndex = 29;
            // 
            // txtCd
            // 
            this.txtCd.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtCd.BackColor = System.Drawing.Color.White;
            this.txtCd.Backcolor1 = System.Drawing.Color.White;
            this.txtCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCd.ConnectToListView = false;
            this.txtCd.CustomInputTypeString = null;
            this.txtCd.EnterColor = System.Drawing.Color.White;
            this.txtCd.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtCd.EnterForeColor = System.Drawing.Color.Black;
            this.txtCd.ForeColor = System.Drawing.Color.Black;
            this.txtCd.HelpString = "";
            this.txtCd.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.None;
            this.txtCd.IsValidated = true;
            this.txtCd.LeaveColor = System.Drawing.Color.White;
            this.txtCd.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCd.LeaveForeColor = System.Drawing.Color.Black;
            this.txtCd.ListView = null;
            this.txtCd.Location = new System.Drawing.Point(895, 34);
            this.txtCd.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCd.MandatoryField = false;
            this.txtCd.Max = 999999999999D;
            this.txtCd.MaxLength = 10;
            this.txtCd.Min = -999999999999D;
            this.txtCd.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110291);
            this.txtCd.OnEnterBackMoveFocus = true;
            this.txtCd.OnLeftRightMoveFocus = true;
            this.txtCd.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative;
            this.txtCd.RegularExpression = null;
            this.txtCd.RegularExpressionErrorMessage = null;
            this.txtCd.SearchColumnIndex = 0;
            this.txtCd.ShowHelp = false;
            this.txtCd.ShowMessage = false;
            this.txtCd.Size = new System.Drawing.Size(191, 20);
            this.txtCd.TabIndex = 26;
            // 
            // txtCh
            // 
            this.txtCh.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtCh.BackColor = System.Drawing.Color.White;
            this.txtCh.Backcolor1 = System.Drawing.Color.White;
            this.txtCh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCh.ConnectToListView = false;
            this.txtCh.CustomInputTypeString = null;
            this.txtCh.EnterColor = System.Drawing.Color.White;
            this.txtCh.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtCh.EnterForeColor = System.Drawing.Color.Black;
            this.txtCh.ForeColor = System.Drawing.Color.Black;
            this.txtCh.HelpString = "";
            this.txtCh.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Decimal;
            this.txtCh.IsValidated = true;
            this.txtCh.LeaveColor = System.Drawing.Color.White;
            this.txtCh.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCh.LeaveForeColor = System.Drawing.Color.Black;
            this.txtCh.ListView = null;
            this.txtCh.Location = new System.Drawing.Point(344, 497);
            this.txtCh.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCh.MandatoryField = false;
            this.txtCh.Max = 999999999999D;
            this.txtCh.MaxLength = 14;
            this.txtCh.Min = -999999999999D;
            this.txtCh.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109988);
            this.txtCh.OnEnterBackMoveFocus = true;
            this.txtCh.OnLeftRightMoveFocus = true;
            this.txtCh.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Two_Digits_No_Negative;
            this.txtCh.RegularExpression = null;
            this.txtCh.RegularExpressionErrorMessage = null;
            this.txtCh.SearchColumnIndex = 0;
            this.txtCh.ShowHelp = false;
            this.txtCh.ShowMessage = false;
            this.txtCh.Size = new System.Drawing.Size(191, 20);
            this.txtCh.TabIndex = 24;
            this.txtCh.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
            this.txtCh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBg
            // 
            this.txtBg.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtBg.BackColor = System.Drawing.Color.White;
            this.txtBg.Backcolor1 = System.Drawing.Color.White;
            this.txtBg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBg.ConnectToListView = false;
            this.txtBg.CustomInputTypeString = null;
            this.txtBg.EnterColor = System.Drawing.Color.White;
            this.txtBg.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtBg.EnterForeColor = System.Drawing.Color.Black;
            this.txtBg.ForeColor = System.Drawing.Color.Black;
            this.txtBg.HelpString = "";
            this.txtBg.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Decimal;
            this.txtBg.IsValidated = true;
            this.txtBg.LeaveColor = System.Drawing.Color.White;
            this.txtBg.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBg.LeaveForeColor = System.Drawing.Color.Black;
            this.txtBg.ListView = null;
            this.txtBg.Location = new System.Drawing.Point(344, 455);
            this.txtBg.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBg.MandatoryField = false;
            this.txtBg.Max = 999999999999D;
            this.txtBg.MaxLength = 14;
            this.txtBg.Min = -999999999999D;
            this.txtBg.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110025);
            this.txtBg.OnEnterBackMoveFocus = true;
            this.txtBg.OnLeftRightMoveFocus = true;
            this.txtBg.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Two_Digits_No_Negative;
            this.txtBg.ReadOnly = true;
            this.txtBg.RegularExpression = null;
            this.txtBg.RegularExpressionErrorMessage = null;
            this.txtBg.SearchColumnIndex = 0;
            this.txtBg.ShowHelp = false;
            this.txtBg.ShowMessage = false;
            this.txtBg.Size = new System.Drawing.Size(191, 20);
            this.txtBg.TabIndex = 22;
            this.txtBg.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
            this.txtBg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBg.TextChanged += new System.EventHandler(this.txtBg_TextChanged);
            // 
            // txtBf
            // 
            this.txtBf.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtBf.BackColor = System.Drawing.Color.White;
            this.txtBf.Backcolor1 = System.Drawing.Color.White;
            this.txtBf.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBf.ConnectToListView = false;
            this.txtBf.CustomInputTypeString = null;
            this.txtBf.EnterColor = System.Drawing.Color.White;
            this.txtBf.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtBf.EnterForeColor = System.Drawing.Color.Black;
            this.txtBf.ForeColor = System.Drawing.Color.Black;
            this.txtBf.HelpString = "";
            this.txtBf.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Decimal;
            this.txtBf.IsValidated = true;
            this.txtBf.LeaveColor = System.Drawing.Color.White;
            this.txtBf.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBf.LeaveForeColor = System.Drawing.Color.Black;
            this.txtBf.ListView = null;
            this.txtBf.Location = new System.Drawing.Point(344, 434);
            this.txtBf.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBf.MandatoryField = false;
            this.txtBf.Max = 999999999999D;
            this.txtBf.MaxLength = 14;
            this.txtBf.Min = -999999999999D;
            this.txtBf.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110070);
            this.txtBf.OnEnterBackMoveFocus = true;
            this.txtBf.OnLeftRightMoveFocus = true;
            this.txtBf.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Two_Digits_No_Negative;
            this.txtBf.RegularExpression = null;
            this.txtBf.RegularExpressionErrorMessage = null;
            this.txtBf.SearchColumnIndex = 0;
            this.txtBf.ShowHelp = false;
            this.txtBf.ShowMessage = false;
            this.txtBf.Size = new System.Drawing.Size(191, 20);
            this.txtBf.TabIndex = 21;
            this.txtBf.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
            this.txtBf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBf.TextChanged += new System.EventHandler(this.totalIncomeTx_TextChanged);
            // 
            // txtAd
            // 
            this.txtAd.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtAd.BackColor = System.Drawing.Color.White;
            this.txtAd.Backcolor1 = System.Drawing.Color.White;
            this.txtAd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAd.ConnectToListView = false;
            this.txtAd.CustomInputTypeString = null;
            this.txtAd.EnterColor = System.Drawing.Color.White;
            this.txtAd.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtAd.EnterForeColor = System.Drawing.Color.Black;
            this.txtAd.ForeColor = System.Drawing.Color.Black;
            this.txtAd.HelpString = "";
            this.txtAd.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Decimal;
            this.txtAd.IsValidated = true;
            this.txtAd.LeaveColor = System.Drawing.Color.White;
            this.txtAd.LeaveFocusColor = System.Drawing.Color.White;
            this.txtAd.LeaveForeColor = System.Drawing.Color.Black;
            this.txtAd.ListView = null;
            this.txtAd.Location = new System.Drawing.Point(344, 413);
            this.txtAd.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtAd.MandatoryField = false;
            this.txtAd.Max = 999999999999D;
            this.txtAd.MaxLength = 14;
            this.txtAd.Min = -999999999999D;
            this.txtAd.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110091);
            this.txtAd.OnEnterBackMoveFocus = true;
            this.txtAd.OnLeftRightMoveFocus = true;
            this.txtAd.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Two_Digits_No_Negative;
            this.txtAd.RegularExpression = null;
            this.txtAd.RegularExpressionErrorMessage = null;
            this.txtAd.SearchColumnIndex = 0;
            this.txtAd.ShowHelp = false;
            this.txtAd.ShowMessage = false;
            this.txtAd.Size = new System.Drawing.Size(191, 20);
            this.txtAd.TabIndex = 20;
            this.txtAd.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
            this.txtAd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAd.TextChanged += new System.EventHandler(this.totalIncomeTx_TextChanged);
            // 
            // txtBh
            // 
            this.txtBh.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtBh.BackColor = System.Drawing.Color.White;
            this.txtBh.Backcolor1 = System.Drawing.Color.White;
            this.txtBh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBh.ConnectToListView = false;
            this.txtBh.CustomInputTypeString = null;
            this.txtBh.EnterColor = System.Drawing.Color.White;
            this.txtBh.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtBh.EnterForeColor = System.Drawing.Color.Black;
            this.txtBh.ForeColor = System.Drawing.Color.Black;
            this.txtBh.HelpString = "";
            this.txtBh.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Decimal;
            this.txtBh.IsValidated = true;
            this.txtBh.LeaveColor = System.Drawing.Color.White;
            this.txtBh.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBh.LeaveForeColor = System.Drawing.Color.Black;
            this.txtBh.ListView = null;
            this.txtBh.Location = new System.Drawing.Point(344, 392);
            this.txtBh.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBh.MandatoryField = false;
            this.txtBh.Max = 999999999999D;
            this.txtBh.MaxLength = 14;
            this.txtBh.Min = -999999999999D;
            this.txtBh.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110116);
            this.txtBh.OnEnterBackMoveFocus = true;
            this.txtBh.OnLeftRightMoveFocus = true;
            this.txtBh.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Two_Digits_No_Negative;
            this.txtBh.RegularExpression = null;
            this.txtBh.RegularExpressionErrorMessage = null;
            this.txtBh.SearchColumnIndex = 0;
            this.txtBh.ShowHelp = false;
            this.txtBh.ShowMessage = false;
            this.txtBh.Size = new System.Drawing.Size(191, 20);
            this.txtBh.TabIndex = 19;
            this.txtBh.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
            this.txtBh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBh.TextChanged += new System.EventHandler(this.totalIncomeTx_TextChanged);
            // 
            // txt_ce
            // 
            this.txt_ce.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txt_ce.BackColor = System.Drawing.Color.White;
            this.txt_ce.Backcolor1 = System.Drawing.Color.White;
            this.txt_ce.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ce.ConnectToListView = false;
            this.txt_ce.CustomInputTypeString = null;
            this.txt_ce.EnterColor = System.Drawing.Color.White;
            this.txt_ce.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txt_ce.EnterForeColor = System.Drawing.Color.Black;
            this.txt_ce.ForeColor = System.Drawing.Color.Black;
            this.txt_ce.HelpString = "";
            this.txt_ce.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Decimal;
            this.txt_ce.IsValidated = true;
            this.txt_ce.LeaveColor = System.Drawing.Color.White;
            this.txt_ce.LeaveFocusColor = System.Drawing.Color.White;
            this.txt_ce.LeaveForeColor = System.Drawing.Color.Black;
            this.txt_ce.ListView = null;
            this.txt_ce.Location = new System.Drawing.Point(344, 349);
            this.txt_ce.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txt_ce.MandatoryField = false;
            this.txt_ce.Max = 999999999999D;
            this.txt_ce.MaxLength = 7;
            this.txt_ce.Min = -999999999999D;
            this.txt_ce.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110129);
            this.txt_ce.OnEnterBackMoveFocus = true;
            this.txt_ce.OnLeftRightMoveFocus = true;
            this.txt_ce.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Four_Digits_No_Negative;
            this.txt_ce.RegularExpression = null;
            this.txt_ce.RegularExpressionErrorMessage = null;
            this.txt_ce.SearchColumnIndex = 0;
            this.txt_ce.ShowHelp = false;
            this.txt_ce.ShowMessage = false;
            this.txt_ce.Size = new System.Drawing.Size(191, 20);
            this.txt_ce.TabIndex = 17;
            this.txt_ce.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35618);
            this.txt_ce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ce.TextChanged += new System.EventHandler(this.gridPersistIssue_TextChanged);
            // 
            // txtCi
            // 
            this.txtCi.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtCi.BackColor = System.Drawing.Color.White;
            this.txtCi.Backcolor1 = System.Drawing.Color.White;
            this.txtCi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCi.ConnectToListView = false;
            this.txtCi.CustomInputTypeString = null;
            this.txtCi.EnterColor = System.Drawing.Color.White;
            this.txtCi.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtCi.EnterForeColor = System.Drawing.Color.Black;
            this.txtCi.ForeColor = System.Drawing.Color.Black;
            this.txtCi.HelpString = "";
            this.txtCi.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Decimal;
            this.txtCi.IsValidated = true;
            this.txtCi.LeaveColor = System.Drawing.Color.White;
            this.txtCi.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCi.LeaveForeColor = System.Drawing.Color.Black;
            this.txtCi.ListView = null;
            this.txtCi.Location = new System.Drawing.Point(344, 285);
            this.txtCi.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCi.MandatoryField = false;
            this.txtCi.Max = 999999999999D;
            this.txtCi.MaxLength = 14;
            this.txtCi.Min = -999999999999D;
            this.txtCi.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110144);
            this.txtCi.OnEnterBackMoveFocus = true;
            this.txtCi.OnLeftRightMoveFocus = true;
            this.txtCi.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Two_Digits_No_Negative;
            this.txtCi.RegularExpression = null;
            this.txtCi.RegularExpressionErrorMessage = null;
            this.txtCi.SearchColumnIndex = 0;
            this.txtCi.ShowHelp = false;
            this.txtCi.ShowMessage = false;
            this.txtCi.Size = new System.Drawing.Size(191, 20);
            this.txtCi.TabIndex = 14;
            this.txtCi.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
            this.txtCi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCi.TextChanged += new System.EventHandler(this.txtCi_TextChanged);
            this.txtCi.Leave += new System.EventHandler(this.txtCi_Leave);
            // 
            // txtCc
            // 
            this.txtCc.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtCc.BackColor = System.Drawing.Color.White;
            this.txtCc.Backcolor1 = System.Drawing.Color.White;
            this.txtCc.ConnectToListView = false;
            this.txtCc.CustomInputTypeString = null;
            this.txtCc.EnterColor = System.Drawing.Color.White;
            this.txtCc.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtCc.EnterForeColor = System.Drawing.Color.Black;
            this.txtCc.ForeColor = System.Drawing.Color.Black;
            this.txtCc.HelpString = "";
            this.txtCc.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.None;
            this.txtCc.IsValidated = true;
            this.txtCc.LeaveColor = System.Drawing.Color.White;
            this.txtCc.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCc.LeaveForeColor = System.Drawing.Color.Black;
            this.txtCc.ListView = null;
            this.txtCc.Location = new System.Drawing.Point(157, 17);
            this.txtCc.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCc.MandatoryField = false;
            this.txtCc.Max = 999999999999D;
            this.txtCc.MaxLength = 75;
            this.txtCc.Min = -999999999999D;
            this.txtCc.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110183);
            this.txtCc.OnEnterBackMoveFocus = true;
            this.txtCc.OnLeftRightMoveFocus = true;
            this.txtCc.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative;
            this.txtCc.RegularExpression = null;
            this.txtCc.RegularExpressionErrorMessage = null;
            this.txtCc.SearchColumnIndex = 0;
            this.txtCc.ShowHelp = false;
            this.txtCc.ShowMessage = false;
            this.txtCc.Size = new System.Drawing.Size(29, 20);
            this.txtCc.TabIndex = 309;
            this.txtCc.Visible = false;
            // 
            // cmbCa
            // 
            this.cmbCa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCa.FormattingEnabled = true;
            this.cmbCa.Location = new System.Drawing.Point(344, 370);
            this.cmbCa.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110218);
            this.cmbCa.Size = new System.Drawing.Size(191, 21);
            this.cmbCa.TabIndex = 18;
            // 
            // cmbPr
            // 
            this.cmbPr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPr.FormattingEnabled = true;
            this.cmbPr.Location = new System.Drawing.Point(344, 327);
            this.cmbPr.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(105411);
            this.cmbPr.Size = new System.Drawing.Size(191, 21);
            this.cmbPr.TabIndex = 16;
            // 
            // cmbBm
            // 
            this.cmbBm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBm.FormattingEnabled = true;
            this.cmbBm.Location = new System.Drawing.Point(895, 12);
            this.cmbBm.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110245);
            this.cmbBm.Size = new System.Drawing.Size(191, 21);
            this.cmbBm.TabIndex = 25;
            this.cmbBm.SelectedIndexChanged += new System.EventHandler(this.cmbBm_SelectedIndexChanged);
            // 
            // dtpCf
            // 
            this.dtpCf.CustomFormat = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282);
            this.dtpCf.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCf.Location = new System.Drawing.Point(344, 306);
            this.dtpCf.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110264);
            this.dtpCf.Size = new System.Drawing.Size(191, 20);
            this.dtpCf.TabIndex = 16;
            // 
            // cmb_cb
            // 
            this.cmb_cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_cb.FormattingEnabled = true;
            this.cmb_cb.Location = new System.Drawing.Point(344, 263);
            this.cmb_cb.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(105365);
            this.cmb_cb.Size = new System.Drawing.Size(191, 21);
            this.cmb_cb.TabIndex = 13;
            // 
            // dtpCg
            // 
            this.dtpCg.CustomFormat = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3282);
            this.dtpCg.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCg.Location = new System.Drawing.Point(344, 476);
            this.dtpCg.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(105444);
            this.dtpCg.Size = new System.Drawing.Size(191, 20);
            this.dtpCg.TabIndex = 23;
            // 
            // cmbCm
            // 
            this.cmbCm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCm.FormattingEnabled = true;
            this.cmbCm.Location = new System.Drawing.Point(895, 120);
            this.cmbCm.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109933);
            this.cmbCm.Size = new System.Drawing.Size(191, 21);
            this.cmbCm.TabIndex = 30;
            // 
            // cmbBe
            // 
            this.cmbBe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBe.FormattingEnabled = true;
            this.cmbBe.Location = new System.Drawing.Point(895, 77);
            this.cmbBe.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109696);
            this.cmbBe.Size = new System.Drawing.Size(191, 21);
            this.cmbBe.TabIndex = 28;
            // 
            // cmbBi
            // 
            this.cmbBi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBi.FormattingEnabled = true;
            this.cmbBi.Location = new System.Drawing.Point(895, 55);
            this.cmbBi.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(109731);
            this.cmbBi.Size = new System.Drawing.Size(191, 21);
            this.cmbBi.TabIndex = 27;
            // 
            // grp_return
            // 
            this.grp_return.Controls.Add(this.txtCr);
            this.grp_return.Controls.Add(this.txtCn);
            this.grp_return.Controls.Add(this.txtBn);
            this.grp_return.Controls.Add(this.txtBj);
            this.grp_return.Controls.Add(this.label56);
            this.grp_return.Controls.Add(this.label57);
            this.grp_return.Controls.Add(this.label58);
            this.grp_return.Controls.Add(this.label59);
            this.grp_return.Controls.Add(this.rad_localityOfBranchOfBank);
            this.grp_return.Controls.Add(this.rbDutyPaid);
            this.grp_return.Controls.Add(this.cmbBp);
            this.grp_return.Controls.Add(this.txtBx);
            this.grp_return.Controls.Add(this.txtBy);
            this.grp_return.Controls.Add(this.cmbBw);
            this.grp_return.Controls.Add(this.lblCj);
            this.grp_return.Controls.Add(this.label18);
            this.grp_return.Controls.Add(this.lblCs);
            this.grp_return.Controls.Add(this.lblct);
            this.grp_return.Location = new System.Drawing.Point(12, 35);
            this.grp_return.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(33647);
            this.grp_return.Size = new System.Drawing.Size(1099, 133);
            this.grp_return.TabIndex = 332;
            this.grp_return.TabStop = false;
            this.grp_return.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110475);
            // 
            // txtCr
            // 
            this.txtCr.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtCr.BackColor = System.Drawing.Color.White;
            this.txtCr.Backcolor1 = System.Drawing.Color.White;
            this.txtCr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCr.ConnectToListView = false;
            this.txtCr.CustomInputTypeString = null;
            this.txtCr.EnterColor = System.Drawing.Color.White;
            this.txtCr.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtCr.EnterForeColor = System.Drawing.Color.Black;
            this.txtCr.ForeColor = System.Drawing.Color.Black;
            this.txtCr.HelpString = "";
            this.txtCr.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AlphabetOnlyMask;
            this.txtCr.IsValidated = true;
            this.txtCr.LeaveColor = System.Drawing.Color.White;
            this.txtCr.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCr.LeaveForeColor = System.Drawing.Color.Black;
            this.txtCr.ListView = null;
            this.txtCr.Location = new System.Drawing.Point(895, 106);
            this.txtCr.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCr.MandatoryField = false;
            this.txtCr.Max = 999999999999D;
            this.txtCr.MaxLength = 25;
            this.txtCr.Min = -999999999999D;
            this.txtCr.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110516);
            this.txtCr.OnEnterBackMoveFocus = true;
            this.txtCr.OnLeftRightMoveFocus = true;
            this.txtCr.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative;
            this.txtCr.RegularExpression = null;
            this.txtCr.RegularExpressionErrorMessage = null;
            this.txtCr.SearchColumnIndex = 0;
            this.txtCr.ShowHelp = false;
            this.txtCr.ShowMessage = false;
            this.txtCr.Size = new System.Drawing.Size(191, 20);
            this.txtCr.TabIndex = 7;
            // 
            // txtCn
            // 
            this.txtCn.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtCn.BackColor = System.Drawing.Color.White;
            this.txtCn.Backcolor1 = System.Drawing.Color.White;
            this.txtCn.ConnectToListView = false;
            this.txtCn.CustomInputTypeString = null;
            this.txtCn.EnterColor = System.Drawing.Color.White;
            this.txtCn.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtCn.EnterForeColor = System.Drawing.Color.Black;
            this.txtCn.ForeColor = System.Drawing.Color.Black;
            this.txtCn.HelpString = "";
            this.txtCn.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AlphabetOnly;
            this.txtCn.IsValidated = true;
            this.txtCn.LeaveColor = System.Drawing.Color.White;
            this.txtCn.LeaveFocusColor = System.Drawing.Color.White;
            this.txtCn.LeaveForeColor = System.Drawing.Color.Black;
            this.txtCn.ListView = null;
            this.txtCn.Location = new System.Drawing.Point(895, 85);
            this.txtCn.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtCn.MandatoryField = false;
            this.txtCn.Max = 999999999999D;
            this.txtCn.MaxLength = 15;
            this.txtCn.Min = -999999999999D;
            this.txtCn.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110529);
            this.txtCn.OnEnterBackMoveFocus = true;
            this.txtCn.OnLeftRightMoveFocus = true;
            this.txtCn.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative;
            this.txtCn.RegularExpression = null;
            this.txtCn.RegularExpressionErrorMessage = null;
            this.txtCn.SearchColumnIndex = 0;
            this.txtCn.ShowHelp = false;
            this.txtCn.ShowMessage = false;
            this.txtCn.Size = new System.Drawing.Size(191, 20);
            this.txtCn.TabIndex = 6;
            this.txtCn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBn
            // 
            this.txtBn.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtBn.BackColor = System.Drawing.Color.White;
            this.txtBn.Backcolor1 = System.Drawing.Color.White;
            this.txtBn.ConnectToListView = false;
            this.txtBn.CustomInputTypeString = null;
            this.txtBn.EnterColor = System.Drawing.Color.White;
            this.txtBn.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtBn.EnterForeColor = System.Drawing.Color.Black;
            this.txtBn.ForeColor = System.Drawing.Color.Black;
            this.txtBn.HelpString = "";
            this.txtBn.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Alphabet;
            this.txtBn.IsValidated = true;
            this.txtBn.LeaveColor = System.Drawing.Color.White;
            this.txtBn.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBn.LeaveForeColor = System.Drawing.Color.Black;
            this.txtBn.ListView = null;
            this.txtBn.Location = new System.Drawing.Point(895, 64);
            this.txtBn.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBn.MandatoryField = false;
            this.txtBn.Max = 999999999999D;
            this.txtBn.MaxLength = 75;
            this.txtBn.Min = -999999999999D;
            this.txtBn.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110554);
            this.txtBn.OnEnterBackMoveFocus = true;
            this.txtBn.OnLeftRightMoveFocus = true;
            this.txtBn.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative;
            this.txtBn.RegularExpression = null;
            this.txtBn.RegularExpressionErrorMessage = null;
            this.txtBn.SearchColumnIndex = 0;
            this.txtBn.ShowHelp = false;
            this.txtBn.ShowMessage = false;
            this.txtBn.Size = new System.Drawing.Size(191, 20);
            this.txtBn.TabIndex = 5;
            // 
            // txtBj
            // 
            this.txtBj.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtBj.BackColor = System.Drawing.Color.White;
            this.txtBj.Backcolor1 = System.Drawing.Color.White;
            this.txtBj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBj.ConnectToListView = false;
            this.txtBj.CustomInputTypeString = null;
            this.txtBj.EnterColor = System.Drawing.Color.White;
            this.txtBj.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtBj.EnterForeColor = System.Drawing.Color.Black;
            this.txtBj.ForeColor = System.Drawing.Color.Black;
            this.txtBj.HelpString = "";
            this.txtBj.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AlphabetOnlyMask;
            this.txtBj.IsValidated = true;
            this.txtBj.LeaveColor = System.Drawing.Color.White;
            this.txtBj.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBj.LeaveForeColor = System.Drawing.Color.Black;
            this.txtBj.ListView = null;
            this.txtBj.Location = new System.Drawing.Point(895, 43);
            this.txtBj.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBj.MandatoryField = false;
            this.txtBj.Max = 999999999999D;
            this.txtBj.MaxLength = 150;
            this.txtBj.Min = -999999999999D;
            this.txtBj.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110587);
            this.txtBj.OnEnterBackMoveFocus = true;
            this.txtBj.OnLeftRightMoveFocus = true;
            this.txtBj.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative;
            this.txtBj.RegularExpression = null;
            this.txtBj.RegularExpressionErrorMessage = null;
            this.txtBj.SearchColumnIndex = 0;
            this.txtBj.ShowHelp = false;
            this.txtBj.ShowMessage = false;
            this.txtBj.Size = new System.Drawing.Size(191, 20);
            this.txtBj.TabIndex = 4;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(542, 109);
            this.label56.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110628);
            this.label56.Size = new System.Drawing.Size(173, 13);
            this.label56.TabIndex = 345;
            this.label56.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110643);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(542, 88);
            this.label57.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110714);
            this.label57.Size = new System.Drawing.Size(119, 13);
            this.label57.TabIndex = 344;
            this.label57.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110729);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(542, 67);
            this.label58.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110774);
            this.label58.Size = new System.Drawing.Size(106, 13);
            this.label58.TabIndex = 343;
            this.label58.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110789);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(544, 45);
            this.label59.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110830);
            this.label59.Size = new System.Drawing.Size(105, 13);
            this.label59.TabIndex = 342;
            this.label59.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(98037);
            // 
            // rad_localityOfBranchOfBank
            // 
            this.rad_localityOfBranchOfBank.AutoSize = true;
            this.rad_localityOfBranchOfBank.Location = new System.Drawing.Point(445, 19);
            this.rad_localityOfBranchOfBank.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110880);
            this.rad_localityOfBranchOfBank.Size = new System.Drawing.Size(97, 17);
            this.rad_localityOfBranchOfBank.TabIndex = 337;
            this.rad_localityOfBranchOfBank.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110909);
            this.rad_localityOfBranchOfBank.UseVisualStyleBackColor = true;
            this.rad_localityOfBranchOfBank.CheckedChanged += new System.EventHandler(this.rad_localityOfBranchOfBankCheckedChanged);
            this.rad_localityOfBranchOfBank.Click += new System.EventHandler(this.rad_localityOfBranchOfBank_Click);
            // 
            // rbDutyPaid
            // 
            this.rbDutyPaid.AutoSize = true;
            this.rbDutyPaid.Checked = true;
            this.rbDutyPaid.Location = new System.Drawing.Point(328, 19);
            this.rbDutyPaid.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110934);
            this.rbDutyPaid.Size = new System.Drawing.Size(111, 17);
            this.rbDutyPaid.TabIndex = 336;
            this.rbDutyPaid.TabStop = true;
            this.rbDutyPaid.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110957);
            this.rbDutyPaid.UseVisualStyleBackColor = true;
            this.rbDutyPaid.Click += new System.EventHandler(this.rbDutyPaidCheckedChanged);
            // 
            // cmbBp
            // 
            this.cmbBp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBp.FormattingEnabled = true;
            this.cmbBp.Location = new System.Drawing.Point(332, 43);
            this.cmbBp.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110845);
            this.cmbBp.Size = new System.Drawing.Size(191, 21);
            this.cmbBp.TabIndex = 0;
            this.cmbBp.SelectedIndexChanged += new System.EventHandler(this.cmbBp_SelectedIndexChanged);
            // 
            // txtBx
            // 
            this.txtBx.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtBx.BackColor = System.Drawing.Color.White;
            this.txtBx.Backcolor1 = System.Drawing.Color.White;
            this.txtBx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBx.ConnectToListView = false;
            this.txtBx.CustomInputTypeString = null;
            this.txtBx.EnterColor = System.Drawing.Color.White;
            this.txtBx.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtBx.EnterForeColor = System.Drawing.Color.Black;
            this.txtBx.ForeColor = System.Drawing.Color.Black;
            this.txtBx.HelpString = "";
            this.txtBx.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.None;
            this.txtBx.IsValidated = true;
            this.txtBx.LeaveColor = System.Drawing.Color.White;
            this.txtBx.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBx.LeaveForeColor = System.Drawing.Color.Black;
            this.txtBx.ListView = null;
            this.txtBx.Location = new System.Drawing.Point(332, 108);
            this.txtBx.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBx.MandatoryField = false;
            this.txtBx.Max = 999999999999D;
            this.txtBx.MaxLength = 10;
            this.txtBx.Min = -999999999999D;
            this.txtBx.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(110992);
            this.txtBx.OnEnterBackMoveFocus = true;
            this.txtBx.OnLeftRightMoveFocus = true;
            this.txtBx.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative;
            this.txtBx.RegularExpression = null;
            this.txtBx.RegularExpressionErrorMessage = null;
            this.txtBx.SearchColumnIndex = 0;
            this.txtBx.ShowHelp = false;
            this.txtBx.ShowMessage = false;
            this.txtBx.Size = new System.Drawing.Size(191, 20);
            this.txtBx.TabIndex = 3;
            // 
            // txtBy
            // 
            this.txtBy.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtBy.BackColor = System.Drawing.Color.White;
            this.txtBy.Backcolor1 = System.Drawing.Color.White;
            this.txtBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBy.ConnectToListView = false;
            this.txtBy.CustomInputTypeString = null;
            this.txtBy.EnterColor = System.Drawing.Color.White;
            this.txtBy.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtBy.EnterForeColor = System.Drawing.Color.Black;
            this.txtBy.ForeColor = System.Drawing.Color.Black;
            this.txtBy.HelpString = "";
            this.txtBy.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.None;
            this.txtBy.IsValidated = true;
            this.txtBy.LeaveColor = System.Drawing.Color.White;
            this.txtBy.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBy.LeaveForeColor = System.Drawing.Color.Black;
            this.txtBy.ListView = null;
            this.txtBy.Location = new System.Drawing.Point(332, 87);
            this.txtBy.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBy.MandatoryField = false;
            this.txtBy.Max = 999999999999D;
            this.txtBy.MaxLength = 10;
            this.txtBy.Min = -999999999999D;
            this.txtBy.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111015);
            this.txtBy.OnEnterBackMoveFocus = true;
            this.txtBy.OnLeftRightMoveFocus = true;
            this.txtBy.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative;
            this.txtBy.RegularExpression = null;
            this.txtBy.RegularExpressionErrorMessage = null;
            this.txtBy.SearchColumnIndex = 0;
            this.txtBy.ShowHelp = false;
            this.txtBy.ShowMessage = false;
            this.txtBy.Size = new System.Drawing.Size(191, 20);
            this.txtBy.TabIndex = 2;
            this.txtBy.TextChanged += new System.EventHandler(this.txtBy_TextChanged);
            // 
            // cmbBw
            // 
            this.cmbBw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBw.FormattingEnabled = true;
            this.cmbBw.Location = new System.Drawing.Point(332, 65);
            this.cmbBw.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111028);
            this.cmbBw.Size = new System.Drawing.Size(191, 21);
            this.cmbBw.TabIndex = 1;
            // 
            // lblCj
            // 
            this.lblCj.AutoSize = true;
            this.lblCj.Location = new System.Drawing.Point(13, 65);
            this.lblCj.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103855);
            this.lblCj.Size = new System.Drawing.Size(84, 13);
            this.lblCj.TabIndex = 335;
            this.lblCj.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111059);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 87);
            this.label18.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103897);
            this.label18.Size = new System.Drawing.Size(175, 13);
            this.label18.TabIndex = 334;
            this.label18.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111088);
            // 
            // lblCs
            // 
            this.lblCs.AutoSize = true;
            this.lblCs.Location = new System.Drawing.Point(13, 108);
            this.lblCs.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103963);
            this.lblCs.Size = new System.Drawing.Size(97, 13);
            this.lblCs.TabIndex = 333;
            this.lblCs.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111151);
            // 
            // lblct
            // 
            this.lblct.AutoSize = true;
            this.lblct.Location = new System.Drawing.Point(13, 43);
            this.lblct.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(3214);
            this.lblct.Size = new System.Drawing.Size(100, 13);
            this.lblct.TabIndex = 332;
            this.lblct.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111186);
            // 
            // grpbox_details
            // 
            this.grpbox_details.Controls.Add(this.txtBq);
            this.grpbox_details.Controls.Add(this.txtBo);
            this.grpbox_details.Controls.Add(this.cmbBr);
            this.grpbox_details.Controls.Add(this.label44);
            this.grpbox_details.Controls.Add(this.label43);
            this.grpbox_details.Controls.Add(this.label1);
            this.grpbox_details.Location = new System.Drawing.Point(12, 168);
            this.grpbox_details.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82918);
            this.grpbox_details.Size = new System.Drawing.Size(1099, 82);
            this.grpbox_details.TabIndex = 8;
            this.grpbox_details.TabStop = false;
            this.grpbox_details.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(113232);
            // 
            // txtBq
            // 
            this.txtBq.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtBq.BackColor = System.Drawing.Color.White;
            this.txtBq.Backcolor1 = System.Drawing.Color.White;
            this.txtBq.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBq.ConnectToListView = false;
            this.txtBq.CustomInputTypeString = null;
            this.txtBq.Enabled = false;
            this.txtBq.EnterColor = System.Drawing.Color.White;
            this.txtBq.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtBq.EnterForeColor = System.Drawing.Color.Black;
            this.txtBq.ForeColor = System.Drawing.Color.Black;
            this.txtBq.HelpString = "";
            this.txtBq.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AlphabetOnly;
            this.txtBq.IsValidated = true;
            this.txtBq.LeaveColor = System.Drawing.Color.White;
            this.txtBq.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBq.LeaveForeColor = System.Drawing.Color.Black;
            this.txtBq.ListView = null;
            this.txtBq.Location = new System.Drawing.Point(332, 57);
            this.txtBq.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBq.MandatoryField = false;
            this.txtBq.Max = 999999999999D;
            this.txtBq.MaxLength = 5;
            this.txtBq.Min = -999999999999D;
            this.txtBq.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111452);
            this.txtBq.OnEnterBackMoveFocus = true;
            this.txtBq.OnLeftRightMoveFocus = true;
            this.txtBq.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative;
            this.txtBq.RegularExpression = null;
            this.txtBq.RegularExpressionErrorMessage = null;
            this.txtBq.SearchColumnIndex = 0;
            this.txtBq.ShowHelp = false;
            this.txtBq.ShowMessage = false;
            this.txtBq.Size = new System.Drawing.Size(191, 20);
            this.txtBq.TabIndex = 11;
            this.txtBq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBo
            // 
            this.txtBo.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtBo.BackColor = System.Drawing.Color.White;
            this.txtBo.Backcolor1 = System.Drawing.Color.White;
            this.txtBo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBo.ConnectToListView = false;
            this.txtBo.CustomInputTypeString = null;
            this.txtBo.Enabled = false;
            this.txtBo.EnterColor = System.Drawing.Color.White;
            this.txtBo.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtBo.EnterForeColor = System.Drawing.Color.Black;
            this.txtBo.ForeColor = System.Drawing.Color.Black;
            this.txtBo.HelpString = "";
            this.txtBo.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AlphabetOnly;
            this.txtBo.IsValidated = true;
            this.txtBo.LeaveColor = System.Drawing.Color.White;
            this.txtBo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBo.LeaveForeColor = System.Drawing.Color.Black;
            this.txtBo.ListView = null;
            this.txtBo.Location = new System.Drawing.Point(332, 36);
            this.txtBo.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBo.MandatoryField = false;
            this.txtBo.Max = 999999999999D;
            this.txtBo.MaxLength = 7;
            this.txtBo.Min = -999999999999D;
            this.txtBo.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111477);
            this.txtBo.OnEnterBackMoveFocus = true;
            this.txtBo.OnLeftRightMoveFocus = true;
            this.txtBo.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.NoDigits_NoNegative;
            this.txtBo.RegularExpression = null;
            this.txtBo.RegularExpressionErrorMessage = null;
            this.txtBo.SearchColumnIndex = 0;
            this.txtBo.ShowHelp = false;
            this.txtBo.ShowMessage = false;
            this.txtBo.Size = new System.Drawing.Size(191, 20);
            this.txtBo.TabIndex = 10;
            this.txtBo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbBr
            // 
            this.cmbBr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBr.Enabled = false;
            this.cmbBr.FormattingEnabled = true;
            this.cmbBr.Location = new System.Drawing.Point(332, 14);
            this.cmbBr.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111504);
            this.cmbBr.Size = new System.Drawing.Size(191, 21);
            this.cmbBr.TabIndex = 9;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(13, 18);
            this.label44.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111537);
            this.label44.Size = new System.Drawing.Size(198, 13);
            this.label44.TabIndex = 326;
            this.label44.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111550);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(13, 61);
            this.label43.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103487);
            this.label43.Size = new System.Drawing.Size(139, 13);
            this.label43.TabIndex = 325;
            this.label43.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(113287);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 40);
            this.label1.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(103669);
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 324;
            this.label1.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(113342);
            // 
            // grp_return_1
            // 
            this.grp_return_1.Controls.Add(this.label62);
            this.grp_return_1.Controls.Add(this.txtAmount3);
            this.grp_return_1.Controls.Add(this.txtAmount2);
            this.grp_return_1.Controls.Add(this.txtSrno);
            this.grp_return_1.Controls.Add(this.txtAmount1);
            this.grp_return_1.Controls.Add(this.txtCd);
            this.grp_return_1.Controls.Add(this.label42);
            this.grp_return_1.Controls.Add(this.label63);
            this.grp_return_1.Controls.Add(this.label39);
            this.grp_return_1.Controls.Add(this.label35);
            this.grp_return_1.Controls.Add(this.label41);
            this.grp_return_1.Controls.Add(this.label61);
            this.grp_return_1.Controls.Add(this.label45);
            this.grp_return_1.Controls.Add(this.label60);
            this.grp_return_1.Controls.Add(this.cmbBi);
            this.grp_return_1.Controls.Add(this.cmbBe);
            this.grp_return_1.Controls.Add(this.cmbCm);
            this.grp_return_1.Controls.Add(this.cmbBm);
            this.grp_return_1.Location = new System.Drawing.Point(12, 252);
            this.grp_return_1.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(85173);
            this.grp_return_1.Size = new System.Drawing.Size(1100, 301);
            this.grp_return_1.TabIndex = 12;
            this.grp_return_1.TabStop = false;
            this.grp_return_1.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111791);
            // 
            // labelGradient2
            // 
            this.labelGradient2.AutoFit = false;
            this.labelGradient2.Border = false;
            this.labelGradient2.BorderColor = System.Drawing.Color.Black;
            this.labelGradient2.BorderWidth = 1F;
            this.labelGradient2.Feather = 100;
            this.labelGradient2.FeatherState = true;
            this.labelGradient2.FillType = WebControl.LabelGradient.eFillType.FillTypeLinear;
            this.labelGradient2.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.labelGradient2.Font = new System.Drawing.Font(A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(82714), 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient2.ForeColor = System.Drawing.Color.DarkSlateGray;
            itemsBlend1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            itemsBlend1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.labelGradient2.ForeColorBlend = itemsBlend1;
            this.labelGradient2.Glow = 8;
            this.labelGradient2.GlowColor = System.Drawing.Color.LightSteelBlue;
            this.labelGradient2.GlowState = true;
            this.labelGradient2.ImageAlign = false;
            this.labelGradient2.ImageIndex = false;
            this.labelGradient2.ImageKey = false;
            this.labelGradient2.ImageList = false;
            this.labelGradient2.Location = new System.Drawing.Point(411, 10);
            this.labelGradient2.MouseOver = false;
            this.labelGradient2.MouseOverColor = System.Drawing.Color.Crimson;
            this.labelGradient2.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(105514);
            this.labelGradient2.Pulse = false;
            this.labelGradient2.PulseSpeed = 25;
            this.labelGradient2.ShadowColor = System.Drawing.Color.Gray;
            this.labelGradient2.ShadowOffset = new System.Drawing.Point(5, 5);
            this.labelGradient2.ShadowState = false;
            this.labelGradient2.Size = new System.Drawing.Size(251, 21);
            this.labelGradient2.TabIndex = 327;
            this.labelGradient2.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(113379);
            this.labelGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(542, 193);
            this.label62.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111867);
            this.label62.Size = new System.Drawing.Size(303, 13);
            this.label62.TabIndex = 263;
            this.label62.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(111882);
            // 
            // txtAmount3
            // 
            this.txtAmount3.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtAmount3.BackColor = System.Drawing.Color.White;
            this.txtAmount3.Backcolor1 = System.Drawing.Color.White;
            this.txtAmount3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount3.ConnectToListView = false;
            this.txtAmount3.CustomInputTypeString = null;
            this.txtAmount3.EnterColor = System.Drawing.Color.White;
            this.txtAmount3.EnterFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAmount3.EnterForeColor = System.Drawing.Color.Black;
            this.txtAmount3.ForeColor = System.Drawing.Color.Black;
            this.txtAmount3.HelpString = "";
            this.txtAmount3.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Decimal;
            this.txtAmount3.IsValidated = true;
            this.txtAmount3.LeaveColor = System.Drawing.Color.White;
            this.txtAmount3.LeaveFocusColor = System.Drawing.Color.White;
            this.txtAmount3.LeaveForeColor = System.Drawing.Color.Black;
            this.txtAmount3.ListView = null;
            this.txtAmount3.Location = new System.Drawing.Point(896, 188);
            this.txtAmount3.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtAmount3.MandatoryField = false;
            this.txtAmount3.Max = 999999999999D;
            this.txtAmount3.MaxLength = 14;
            this.txtAmount3.Min = -999999999999D;
            this.txtAmount3.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(112001);
            this.txtAmount3.OnEnterBackMoveFocus = true;
            this.txtAmount3.OnLeftRightMoveFocus = true;
            this.txtAmount3.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Two_Digits_No_Negative;
            this.txtAmount3.RegularExpression = null;
            this.txtAmount3.RegularExpressionErrorMessage = null;
            this.txtAmount3.SearchColumnIndex = 0;
            this.txtAmount3.ShowHelp = false;
            this.txtAmount3.ShowMessage = false;
            this.txtAmount3.Size = new System.Drawing.Size(191, 20);
            this.txtAmount3.TabIndex = 33;
            this.txtAmount3.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
            this.txtAmount3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAmount2
            // 
            this.txtAmount2.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtAmount2.BackColor = System.Drawing.Color.White;
            this.txtAmount2.Backcolor1 = System.Drawing.Color.White;
            this.txtAmount2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount2.ConnectToListView = false;
            this.txtAmount2.CustomInputTypeString = null;
            this.txtAmount2.EnterColor = System.Drawing.Color.White;
            this.txtAmount2.EnterFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAmount2.EnterForeColor = System.Drawing.Color.Black;
            this.txtAmount2.ForeColor = System.Drawing.Color.Black;
            this.txtAmount2.HelpString = "";
            this.txtAmount2.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Decimal;
            this.txtAmount2.IsValidated = true;
            this.txtAmount2.LeaveColor = System.Drawing.Color.White;
            this.txtAmount2.LeaveFocusColor = System.Drawing.Color.White;
            this.txtAmount2.LeaveForeColor = System.Drawing.Color.Black;
            this.txtAmount2.ListView = null;
            this.txtAmount2.Location = new System.Drawing.Point(895, 166);
            this.txtAmount2.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtAmount2.MandatoryField = false;
            this.txtAmount2.Max = 999999999999D;
            this.txtAmount2.MaxLength = 14;
            this.txtAmount2.Min = -999999999999D;
            this.txtAmount2.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(112036);
            this.txtAmount2.OnEnterBackMoveFocus = true;
            this.txtAmount2.OnLeftRightMoveFocus = true;
            this.txtAmount2.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Two_Digits_No_Negative;
            this.txtAmount2.RegularExpression = null;
            this.txtAmount2.RegularExpressionErrorMessage = null;
            this.txtAmount2.SearchColumnIndex = 0;
            this.txtAmount2.ShowHelp = false;
            this.txtAmount2.ShowMessage = false;
            this.txtAmount2.Size = new System.Drawing.Size(191, 20);
            this.txtAmount2.TabIndex = 32;
            this.txtAmount2.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
            this.txtAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAmount1
            // 
            this.txtAmount1.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtAmount1.BackColor = System.Drawing.Color.White;
            this.txtAmount1.Backcolor1 = System.Drawing.Color.White;
            this.txtAmount1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount1.ConnectToListView = false;
            this.txtAmount1.CustomInputTypeString = null;
            this.txtAmount1.EnterColor = System.Drawing.Color.White;
            this.txtAmount1.EnterFocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAmount1.EnterForeColor = System.Drawing.Color.Black;
            this.txtAmount1.ForeColor = System.Drawing.Color.Black;
            this.txtAmount1.HelpString = "";
            this.txtAmount1.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Decimal;
            this.txtAmount1.IsValidated = true;
            this.txtAmount1.LeaveColor = System.Drawing.Color.White;
            this.txtAmount1.LeaveFocusColor = System.Drawing.Color.White;
            this.txtAmount1.LeaveForeColor = System.Drawing.Color.Black;
            this.txtAmount1.ListView = null;
            this.txtAmount1.Location = new System.Drawing.Point(895, 143);
            this.txtAmount1.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtAmount1.MandatoryField = false;
            this.txtAmount1.Max = 999999999999D;
            this.txtAmount1.MaxLength = 14;
            this.txtAmount1.Min = -999999999999D;
            this.txtAmount1.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(112069);
            this.txtAmount1.OnEnterBackMoveFocus = true;
            this.txtAmount1.OnLeftRightMoveFocus = true;
            this.txtAmount1.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Two_Digits_No_Negative;
            this.txtAmount1.RegularExpression = null;
            this.txtAmount1.RegularExpressionErrorMessage = null;
            this.txtAmount1.SearchColumnIndex = 0;
            this.txtAmount1.ShowHelp = false;
            this.txtAmount1.ShowMessage = false;
            this.txtAmount1.Size = new System.Drawing.Size(191, 20);
            this.txtAmount1.TabIndex = 31;
            this.txtAmount1.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(35604);
            this.txtAmount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(542, 172);
            this.label42.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(112090);
            this.label42.Size = new System.Drawing.Size(352, 13);
            this.label42.TabIndex = 262;
            this.label42.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(112105);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(542, 153);
            this.label63.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(112243);
            this.label63.Size = new System.Drawing.Size(303, 13);
            this.label63.TabIndex = 261;
            this.label63.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(112258);
            // 
            // EditDeducteeDetail27
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 614);
            this.Controls.Add(this.labelGradient2);
            this.Controls.Add(this.grpbox_details);
            this.Controls.Add(this.grp_return);
            this.Controls.Add(this.txtCh);
            this.Controls.Add(this.txtBg);
            this.Controls.Add(this.txtBf);
            this.Controls.Add(this.txtAd);
            this.Controls.Add(this.txtBh);
            this.Controls.Add(this.txt_ce);
            this.Controls.Add(this.txtCi);
            this.Controls.Add(this.txtCc);
            this.Controls.Add(this.cmbCa);
            this.Controls.Add(this.cmbPr);
            this.Controls.Add(this.dtpCf);
            this.Controls.Add(this.cmb_cb);
            this.Controls.Add(this.dtpCg);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.grp_return_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(113422);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(113463);
            this.Load += new System.EventHandler(this.EditDeducteeDetail23_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditDeducteeDetail23_KeyDown);
            this.grp_return.ResumeLayout(false);
            this.grp_return.PerformLayout();
            this.grpbox_details.ResumeLayout(false);
            this.grpbox_details.PerformLayout();
            this.grp_return_1.ResumeLayout(false);
            this.grp_return_1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label38;
        private WebControl.WebTextBox txtSrno;
        private WebControl.WebTextBox txtCd;
        private WebControl.WebTextBox txtCh;
        private WebControl.WebTextBox txtBg;
        private WebControl.WebTextBox txtBf;
        private WebControl.WebTextBox txtAd;
        private WebControl.WebTextBox txtBh;
        private WebControl.WebTextBox txt_ce;
        private WebControl.WebTextBox txtCi;
        private WebControl.WebTextBox txtCc;
        private System.Windows.Forms.ComboBox cmbCa;
        private System.Windows.Forms.ComboBox cmbPr;
        private System.Windows.Forms.ComboBox cmbBm;
        private System.Windows.Forms.DateTimePicker dtpCf;
        private System.Windows.Forms.ComboBox cmb_cb;
        private System.Windows.Forms.DateTimePicker dtpCg;
        private System.Windows.Forms.ComboBox cmbCm;
        private System.Windows.Forms.ComboBox cmbBe;
        private System.Windows.Forms.ComboBox cmbBi;
        private System.Windows.Forms.GroupBox grp_return;
        private WebControl.WebTextBox txtCr;
        private WebControl.WebTextBox txtCn;
        private WebControl.WebTextBox txtBn;
        private WebControl.WebTextBox txtBj;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.RadioButton rad_localityOfBranchOfBank;
        private System.Windows.Forms.RadioButton rbDutyPaid;
        private System.Windows.Forms.ComboBox cmbBp;
        private WebControl.WebTextBox txtBx;
        private WebControl.WebTextBox txtBy;
        private System.Windows.Forms.ComboBox cmbBw;
        private System.Windows.Forms.Label lblCj;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblCs;
        private System.Windows.Forms.Label lblct;
        private System.Windows.Forms.GroupBox grpbox_details;
        private WebControl.WebTextBox txtBq;
        private WebControl.WebTextBox txtBo;
        private System.Windows.Forms.ComboBox cmbBr;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grp_return_1;
        private WebControl.LabelGradient labelGradient2;
        private System.Windows.Forms.Label label62;
        private WebControl.WebTextBox txtAmount3;
        private WebControl.WebTextBox txtAmount2;
        private WebControl.WebTextBox txtAmount1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label63;
    }
}
#pragma warning restore 1591
