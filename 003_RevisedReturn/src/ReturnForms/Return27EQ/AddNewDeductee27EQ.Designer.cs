namespace RevisedReturn.ReturnForms.Return27EQ
{
    public partial class AddNewDeductee27EQ : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            WebControl.ItemsBlend webControl = new WebControl.ItemsBlend();
            this.lblNC = new System.Windows.Forms.Label();
            this.lblSurchargeRelief = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblTDSHeading = new System.Windows.Forms.Label();
            this.lblTDS = new System.Windows.Forms.Label();
            this.lblTDSPaid = new System.Windows.Forms.Label();
            this.lblTDSUTTR = new System.Windows.Forms.Label();
            this.lblRemittanceUlt = new System.Windows.Forms.Label();
            this.lblDateOfRemit = new System.Windows.Forms.Label();
            this.lblSerNoOfChall = new System.Windows.Forms.Label();
            this.lblBsrCode = new System.Windows.Forms.Label();
            this.lblChequeDDNo = new System.Windows.Forms.Label();
            this.lblPANDedcuterNm = new System.Windows.Forms.Label();
            this.lblNameOfDeductor = new System.Windows.Forms.Label();
            this.lblTanDeductor = new System.Windows.Forms.Label();
            this.lblPanDeductor = new System.Windows.Forms.Label();
            this.lblInterestOnSurcharge = new System.Windows.Forms.Label();
            this.lblTDSNo = new System.Windows.Forms.Label();
            this.lblRelief = new System.Windows.Forms.Label();
            this.lblNocFormNo = new System.Windows.Forms.Label();
            this.lblDeductionRate = new System.Windows.Forms.Label();
            this.txtInterestOnSurcharge = new WebControl.WebTextBox();
            this.txtPANNoDeductor = new WebControl.WebTextBox();
            this.txtNameofDeducter = new WebControl.WebTextBox();
            this.cmbRelief = new System.Windows.Forms.ComboBox();
            this.cmbForm = new System.Windows.Forms.ComboBox();
            this.txtNCamount = new WebControl.WebTextBox();
            this.txtBookEntryNo = new WebControl.WebTextBox();
            this.txtAmountOfCredit = new WebControl.WebTextBox();
            this.txtNCpaymentDtl = new WebControl.WebTextBox();
            this.txtTDSUTTR = new WebControl.WebTextBox();
            this.txtProInterest = new WebControl.WebTextBox();
            this.txtProTdsPaid = new WebControl.WebTextBox();
            this.txtRateOfDeduction = new WebControl.WebTextBox();
            this.txtTds = new WebControl.WebTextBox();
            this.cmbChallanHeadNo = new System.Windows.Forms.ComboBox();
            this.cmbAmountType = new System.Windows.Forms.ComboBox();
            this.cmbChallanDetail = new System.Windows.Forms.ComboBox();
            this.cmbNonChequeChallan = new System.Windows.Forms.ComboBox();
            this.dtpHeadDate = new System.Windows.Forms.DateTimePicker();
            this.dtpMinDate = new System.Windows.Forms.DateTimePicker();
            this.txtChequeHeadr = new System.Windows.Forms.TextBox();
            this.txtTotalDedcuction = new WebControl.WebTextBox();
            this.rdoNA = new System.Windows.Forms.RadioButton();
            this.rdoNR = new System.Windows.Forms.RadioButton();
            this.cmbCodeofPro = new System.Windows.Forms.ComboBox();
            this.gboxHeadTwoSeven = new System.Windows.Forms.GroupBox();
            this.gboxHeadTwoSevenDeduction = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new WebControl.WebTextBox();
            this.lblNCAmnt = new System.Windows.Forms.Label();
            this.lblDtlsOfPayMtdByWhichDptdPymnt = new System.Windows.Forms.Label();
            this.lblDtlsNonChequeChallan = new System.Windows.Forms.Label();
            this.gboxHeolTFive = new System.Windows.Forms.GroupBox();
            this.dtpCreditEntryDate = new System.Windows.Forms.DateTimePicker();
            this.lblBookCredit = new System.Windows.Forms.Label();
            this.txtTotalTDSPaid = new System.Windows.Forms.TextBox();
            this.lblDedcterSIInType = new System.Windows.Forms.Label();
            this.cmbTotalTDSPaidDtl = new System.Windows.Forms.ComboBox();
            this.lblAmntType = new System.Windows.Forms.Label();
            this.cmbTotalAmountType = new System.Windows.Forms.ComboBox();
            this.cmbReliefType = new System.Windows.Forms.ComboBox();
            this.lblPaymentRelief = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new WebControl.LabelGradient();
            this.gboxHeadTwoSeven.SuspendLayout();
            this.gboxHeadTwoSevenDeduction.SuspendLayout();
            this.gboxHeolTFive.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNC
            // 
            this.lblNC.AutoSize = true;
            this.lblNC.Location = new System.Drawing.Point(18, 581);
            this.lblNC.Name = StringTable.Get(108868);
            this.lblNC.Size = new System.Drawing.Size(97, 13);
            this.lblNC.TabIndex = 235;
            this.lblNC.Text = StringTable.Get(108883);
            // 
            // lblSurchargeRelief
            // 
            this.lblSurchargeRelief.AutoSize = true;
            this.lblSurchargeRelief.Location = new System.Drawing.Point(18, 560);
            this.lblSurchargeRelief.Name = StringTable.Get(108922);
            this.lblSurchargeRelief.Size = new System.Drawing.Size(300, 13);
            this.lblSurchargeRelief.TabIndex = 233;
            this.lblSurchargeRelief.Text = StringTable.Get(108937);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::RevisedReturn.Properties.Resources.cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnCancel.Location = new System.Drawing.Point(450, 350);
            this.btnCancel.Name = StringTable.Get(3164);
            this.btnCancel.Size = new System.Drawing.Size(89, 27);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = StringTable.Get(31001);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Image = global::RevisedReturn.Properties.Resources.button_ok;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnOk.Location = new System.Drawing.Point(345, 350);
            this.btnOk.Name = StringTable.Get(105496);
            this.btnOk.Size = new System.Drawing.Size(82, 27);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = StringTable.Get(105507);
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblTDSHeading
            // 
            this.lblTDSHeading.AutoSize = true;
            this.lblTDSHeading.Location = new System.Drawing.Point(18, 517);
            this.lblTDSHeading.Name = StringTable.Get(103527);
            this.lblTDSHeading.Size = new System.Drawing.Size(169, 13);
            this.lblTDSHeading.TabIndex = 217;
            this.lblTDSHeading.Text = StringTable.Get(116089);
            // 
            // lblTDS
            // 
            this.lblTDS.AutoSize = true;
            this.lblTDS.Location = new System.Drawing.Point(6, 44);
            this.lblTDS.Name = StringTable.Get(103669);
            this.lblTDS.Size = new System.Drawing.Size(162, 13);
            this.lblTDS.TabIndex = 216;
            this.lblTDS.Text = StringTable.Get(116158);
            // 
            // lblTDSPaid
            // 
            this.lblTDSPaid.AutoSize = true;
            this.lblTDSPaid.Location = new System.Drawing.Point(18, 539);
            this.lblTDSPaid.Name = StringTable.Get(103755);
            this.lblTDSPaid.Size = new System.Drawing.Size(152, 13);
            this.lblTDSPaid.TabIndex = 215;
            this.lblTDSPaid.Text = StringTable.Get(116215);
            // 
            // lblTDSUTTR
            // 
            this.lblTDSUTTR.AutoSize = true;
            this.lblTDSUTTR.Location = new System.Drawing.Point(16, 496);
            this.lblTDSUTTR.Name = StringTable.Get(103787);
            this.lblTDSUTTR.Size = new System.Drawing.Size(248, 13);
            this.lblTDSUTTR.TabIndex = 214;
            this.lblTDSUTTR.Text = StringTable.Get(116280);
            // 
            // lblRemittanceUlt
            // 
            this.lblRemittanceUlt.AutoSize = true;
            this.lblRemittanceUlt.Location = new System.Drawing.Point(7, 104);
            this.lblRemittanceUlt.Name = StringTable.Get(103855);
            this.lblRemittanceUlt.Size = new System.Drawing.Size(64, 13);
            this.lblRemittanceUlt.TabIndex = 213;
            this.lblRemittanceUlt.Text = StringTable.Get(116381);
            // 
            // lblDateOfRemit
            // 
            this.lblDateOfRemit.AutoSize = true;
            this.lblDateOfRemit.Location = new System.Drawing.Point(6, 61);
            this.lblDateOfRemit.Name = StringTable.Get(103897);
            this.lblDateOfRemit.Size = new System.Drawing.Size(202, 13);
            this.lblDateOfRemit.TabIndex = 212;
            this.lblDateOfRemit.Text = StringTable.Get(116406);
            // 
            // lblSerNoOfChall
            // 
            this.lblSerNoOfChall.AutoSize = true;
            this.lblSerNoOfChall.Location = new System.Drawing.Point(6, 82);
            this.lblSerNoOfChall.Name = StringTable.Get(103963);
            this.lblSerNoOfChall.Size = new System.Drawing.Size(94, 13);
            this.lblSerNoOfChall.TabIndex = 211;
            this.lblSerNoOfChall.Text = StringTable.Get(116481);
            // 
            // lblBsrCode
            // 
            this.lblBsrCode.AutoSize = true;
            this.lblBsrCode.Location = new System.Drawing.Point(17, 475);
            this.lblBsrCode.Name = StringTable.Get(104043);
            this.lblBsrCode.Size = new System.Drawing.Size(111, 13);
            this.lblBsrCode.TabIndex = 210;
            this.lblBsrCode.Text = StringTable.Get(116518);
            // 
            // lblChequeDDNo
            // 
            this.lblChequeDDNo.AutoSize = true;
            this.lblChequeDDNo.Location = new System.Drawing.Point(16, 454);
            this.lblChequeDDNo.Name = StringTable.Get(104109);
            this.lblChequeDDNo.Size = new System.Drawing.Size(86, 13);
            this.lblChequeDDNo.TabIndex = 209;
            this.lblChequeDDNo.Text = StringTable.Get(116561);
            // 
            // lblPANDedcuterNm
            // 
            this.lblPANDedcuterNm.AutoSize = true;
            this.lblPANDedcuterNm.Location = new System.Drawing.Point(16, 433);
            this.lblPANDedcuterNm.Name = StringTable.Get(104191);
            this.lblPANDedcuterNm.Size = new System.Drawing.Size(58, 13);
            this.lblPANDedcuterNm.TabIndex = 208;
            this.lblPANDedcuterNm.Text = StringTable.Get(116594);
            // 
            // lblNameOfDeductor
            // 
            this.lblNameOfDeductor.AutoSize = true;
            this.lblNameOfDeductor.Location = new System.Drawing.Point(16, 410);
            this.lblNameOfDeductor.Name = StringTable.Get(104265);
            this.lblNameOfDeductor.Size = new System.Drawing.Size(110, 13);
            this.lblNameOfDeductor.TabIndex = 207;
            this.lblNameOfDeductor.Text = StringTable.Get(109386);
            // 
            // lblTanDeductor
            // 
            this.lblTanDeductor.AutoSize = true;
            this.lblTanDeductor.Location = new System.Drawing.Point(16, 389);
            this.lblTanDeductor.Name = StringTable.Get(104337);
            this.lblTanDeductor.Size = new System.Drawing.Size(166, 13);
            this.lblTanDeductor.TabIndex = 206;
            this.lblTanDeductor.Text = StringTable.Get(116615);
            // 
            // lblPanDeductor
            // 
            this.lblPanDeductor.AutoSize = true;
            this.lblPanDeductor.Location = new System.Drawing.Point(16, 367);
            this.lblPanDeductor.Name = StringTable.Get(104484);
            this.lblPanDeductor.Size = new System.Drawing.Size(125, 13);
            this.lblPanDeductor.TabIndex = 205;
            this.lblPanDeductor.Text = StringTable.Get(116684);
            // 
            // lblInterestOnSurcharge
            // 
            this.lblInterestOnSurcharge.AutoSize = true;
            this.lblInterestOnSurcharge.Location = new System.Drawing.Point(16, 347);
            this.lblInterestOnSurcharge.Name = StringTable.Get(104578);
            this.lblInterestOnSurcharge.Size = new System.Drawing.Size(213, 13);
            this.lblInterestOnSurcharge.TabIndex = 204;
            this.lblInterestOnSurcharge.Text = StringTable.Get(116735);
            // 
            // lblTDSNo
            // 
            this.lblTDSNo.AutoSize = true;
            this.lblTDSNo.Location = new System.Drawing.Point(16, 305);
            this.lblTDSNo.Name = StringTable.Get(3068);
            this.lblTDSNo.Size = new System.Drawing.Size(167, 13);
            this.lblTDSNo.TabIndex = 203;
            this.lblTDSNo.Text = StringTable.Get(116820);
            // 
            // lblRelief
            // 
            this.lblRelief.AutoSize = true;
            this.lblRelief.Location = new System.Drawing.Point(6, 39);
            this.lblRelief.Name = StringTable.Get(3214);
            this.lblRelief.Size = new System.Drawing.Size(104, 13);
            this.lblRelief.TabIndex = 202;
            this.lblRelief.Text = StringTable.Get(116889);
            // 
            // lblNocFormNo
            // 
            this.lblNocFormNo.AutoSize = true;
            this.lblNocFormNo.Location = new System.Drawing.Point(16, 285);
            this.lblNocFormNo.Name = StringTable.Get(3246);
            this.lblNocFormNo.Size = new System.Drawing.Size(73, 13);
            this.lblNocFormNo.TabIndex = 201;
            this.lblNocFormNo.Text = StringTable.Get(116930);
            // 
            // lblDeductionRate
            // 
            this.lblDeductionRate.AutoSize = true;
            this.lblDeductionRate.Location = new System.Drawing.Point(16, 326);
            this.lblDeductionRate.Name = StringTable.Get(111396);
            this.lblDeductionRate.Size = new System.Drawing.Size(187, 13);
            this.lblDeductionRate.TabIndex = 246;
            this.lblDeductionRate.Text = StringTable.Get(116957);
            // 
            // txtInterestOnSurcharge
            // 
            this.txtInterestOnSurcharge.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtInterestOnSurcharge.BackColor = System.Drawing.Color.White;
            this.txtInterestOnSurcharge.Backcolor1 = System.Drawing.Color.White;
            this.txtInterestOnSurcharge.ConnectToListView = false;
            this.txtInterestOnSurcharge.CustomInputTypeString = null;
            this.txtInterestOnSurcharge.EnterColor = System.Drawing.Color.White;
            this.txtInterestOnSurcharge.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtInterestOnSurcharge.EnterForeColor = System.Drawing.Color.Black;
            this.txtInterestOnSurcharge.ForeColor = System.Drawing.Color.Black;
            this.txtInterestOnSurcharge.HelpString = "";
            this.txtInterestOnSurcharge.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_Others;
            this.txtInterestOnSurcharge.IsValidated = true;
            this.txtInterestOnSurcharge.LeaveColor = System.Drawing.Color.White;
            this.txtInterestOnSurcharge.LeaveFocusColor = System.Drawing.Color.White;
            this.txtInterestOnSurcharge.LeaveForeColor = System.Drawing.Color.Black;
            this.txtInterestOnSurcharge.ListView = null;
            this.txtInterestOnSurcharge.Location = new System.Drawing.Point(181, 12);
            this.txtInterestOnSurcharge.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtInterestOnSurcharge.MandatoryField = false;
            this.txtInterestOnSurcharge.Max = 999999999999D;
            this.txtInterestOnSurcharge.MaxLength = 75;
            this.txtInterestOnSurcharge.Min = -999999999999D;
            this.txtInterestOnSurcharge.Name = StringTable.Get(110183);
            this.txtInterestOnSurcharge.OnEnterBackMoveFocus = true;
            this.txtInterestOnSurcharge.OnLeftRightMoveFocus = true;
            this.txtInterestOnSurcharge.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P0;
            this.txtInterestOnSurcharge.RegularExpression = null;
            this.txtInterestOnSurcharge.RegularExpressionErrorMessage = null;
            this.txtInterestOnSurcharge.SearchColumnIndex = 0;
            this.txtInterestOnSurcharge.ShowHelp = false;
            this.txtInterestOnSurcharge.ShowMessage = false;
            this.txtInterestOnSurcharge.Size = new System.Drawing.Size(30, 20);
            this.txtInterestOnSurcharge.TabIndex = 5;
            this.txtInterestOnSurcharge.Visible = false;
            // 
            // txtPANNoDeductor
            // 
            this.txtPANNoDeductor.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtPANNoDeductor.BackColor = System.Drawing.Color.White;
            this.txtPANNoDeductor.Backcolor1 = System.Drawing.Color.White;
            this.txtPANNoDeductor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPANNoDeductor.ConnectToListView = false;
            this.txtPANNoDeductor.CustomInputTypeString = null;
            this.txtPANNoDeductor.EnterColor = System.Drawing.Color.White;
            this.txtPANNoDeductor.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtPANNoDeductor.EnterForeColor = System.Drawing.Color.Black;
            this.txtPANNoDeductor.ForeColor = System.Drawing.Color.Black;
            this.txtPANNoDeductor.HelpString = "";
            this.txtPANNoDeductor.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_Others;
            this.txtPANNoDeductor.IsValidated = true;
            this.txtPANNoDeductor.LeaveColor = System.Drawing.Color.White;
            this.txtPANNoDeductor.LeaveFocusColor = System.Drawing.Color.White;
            this.txtPANNoDeductor.LeaveForeColor = System.Drawing.Color.Black;
            this.txtPANNoDeductor.ListView = null;
            this.txtPANNoDeductor.Location = new System.Drawing.Point(350, 79);
            this.txtPANNoDeductor.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtPANNoDeductor.MandatoryField = false;
            this.txtPANNoDeductor.Max = 999999999999D;
            this.txtPANNoDeductor.MaxLength = 10;
            this.txtPANNoDeductor.Min = -999999999999D;
            this.txtPANNoDeductor.Name = StringTable.Get(110992);
            this.txtPANNoDeductor.OnEnterBackMoveFocus = true;
            this.txtPANNoDeductor.OnLeftRightMoveFocus = true;
            this.txtPANNoDeductor.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P0;
            this.txtPANNoDeductor.RegularExpression = null;
            this.txtPANNoDeductor.RegularExpressionErrorMessage = null;
            this.txtPANNoDeductor.SearchColumnIndex = 0;
            this.txtPANNoDeductor.ShowHelp = false;
            this.txtPANNoDeductor.ShowMessage = false;
            this.txtPANNoDeductor.Size = new System.Drawing.Size(192, 20);
            this.txtPANNoDeductor.TabIndex = 4;
            // 
            // txtNameofDeducter
            // 
            this.txtNameofDeducter.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtNameofDeducter.BackColor = System.Drawing.Color.White;
            this.txtNameofDeducter.Backcolor1 = System.Drawing.Color.White;
            this.txtNameofDeducter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNameofDeducter.ConnectToListView = false;
            this.txtNameofDeducter.CustomInputTypeString = null;
            this.txtNameofDeducter.EnterColor = System.Drawing.Color.White;
            this.txtNameofDeducter.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtNameofDeducter.EnterForeColor = System.Drawing.Color.Black;
            this.txtNameofDeducter.ForeColor = System.Drawing.Color.Black;
            this.txtNameofDeducter.HelpString = "";
            this.txtNameofDeducter.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_Others;
            this.txtNameofDeducter.IsValidated = true;
            this.txtNameofDeducter.LeaveColor = System.Drawing.Color.White;
            this.txtNameofDeducter.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNameofDeducter.LeaveForeColor = System.Drawing.Color.Black;
            this.txtNameofDeducter.ListView = null;
            this.txtNameofDeducter.Location = new System.Drawing.Point(350, 58);
            this.txtNameofDeducter.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtNameofDeducter.MandatoryField = false;
            this.txtNameofDeducter.Max = 999999999999D;
            this.txtNameofDeducter.MaxLength = 10;
            this.txtNameofDeducter.Min = -999999999999D;
            this.txtNameofDeducter.Name = StringTable.Get(111015);
            this.txtNameofDeducter.OnEnterBackMoveFocus = true;
            this.txtNameofDeducter.OnLeftRightMoveFocus = true;
            this.txtNameofDeducter.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P0;
            this.txtNameofDeducter.RegularExpression = null;
            this.txtNameofDeducter.RegularExpressionErrorMessage = null;
            this.txtNameofDeducter.SearchColumnIndex = 0;
            this.txtNameofDeducter.ShowHelp = false;
            this.txtNameofDeducter.ShowMessage = false;
            this.txtNameofDeducter.Size = new System.Drawing.Size(192, 20);
            this.txtNameofDeducter.TabIndex = 3;
            this.txtNameofDeducter.TextChanged += new System.EventHandler(this.txtNameofDeducter_TextChanged);
            // 
            // cmbRelief
            // 
            this.cmbRelief.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelief.FormattingEnabled = true;
            this.cmbRelief.Location = new System.Drawing.Point(350, 101);
            this.cmbRelief.Name = StringTable.Get(117034);
            this.cmbRelief.Size = new System.Drawing.Size(192, 21);
            this.cmbRelief.TabIndex = 2;
            // 
            // cmbForm
            // 
            this.cmbForm.DropDownHeight = 320;
            this.cmbForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbForm.DropDownWidth = 530;
            this.cmbForm.FormattingEnabled = true;
            this.cmbForm.IntegralHeight = false;
            this.cmbForm.Location = new System.Drawing.Point(348, 14);
            this.cmbForm.Name = StringTable.Get(105365);
            this.cmbForm.Size = new System.Drawing.Size(192, 21);
            this.cmbForm.TabIndex = 1;
            // 
            // txtNCamount
            // 
            this.txtNCamount.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtNCamount.BackColor = System.Drawing.Color.White;
            this.txtNCamount.Backcolor1 = System.Drawing.Color.White;
            this.txtNCamount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNCamount.ConnectToListView = false;
            this.txtNCamount.CustomInputTypeString = null;
            this.txtNCamount.EnterColor = System.Drawing.Color.White;
            this.txtNCamount.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtNCamount.EnterForeColor = System.Drawing.Color.Black;
            this.txtNCamount.ForeColor = System.Drawing.Color.Black;
            this.txtNCamount.HelpString = "";
            this.txtNCamount.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_AlphaNumeric;
            this.txtNCamount.IsValidated = true;
            this.txtNCamount.LeaveColor = System.Drawing.Color.White;
            this.txtNCamount.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNCamount.LeaveForeColor = System.Drawing.Color.Black;
            this.txtNCamount.ListView = null;
            this.txtNCamount.Location = new System.Drawing.Point(348, 58);
            this.txtNCamount.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtNCamount.MandatoryField = false;
            this.txtNCamount.Max = 999999999999D;
            this.txtNCamount.MaxLength = 5;
            this.txtNCamount.Min = -999999999999D;
            this.txtNCamount.Name = StringTable.Get(111452);
            this.txtNCamount.OnEnterBackMoveFocus = true;
            this.txtNCamount.OnLeftRightMoveFocus = true;
            this.txtNCamount.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P0;
            this.txtNCamount.RegularExpression = null;
            this.txtNCamount.RegularExpressionErrorMessage = null;
            this.txtNCamount.SearchColumnIndex = 0;
            this.txtNCamount.ShowHelp = false;
            this.txtNCamount.ShowMessage = false;
            this.txtNCamount.Size = new System.Drawing.Size(192, 20);
            this.txtNCamount.TabIndex = 19;
            this.txtNCamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBookEntryNo
            // 
            this.txtBookEntryNo.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtBookEntryNo.BackColor = System.Drawing.Color.White;
            this.txtBookEntryNo.Backcolor1 = System.Drawing.Color.White;
            this.txtBookEntryNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBookEntryNo.ConnectToListView = false;
            this.txtBookEntryNo.CustomInputTypeString = null;
            this.txtBookEntryNo.EnterColor = System.Drawing.Color.White;
            this.txtBookEntryNo.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtBookEntryNo.EnterForeColor = System.Drawing.Color.Black;
            this.txtBookEntryNo.ForeColor = System.Drawing.Color.Black;
            this.txtBookEntryNo.HelpString = "";
            this.txtBookEntryNo.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_AlphaNumeric;
            this.txtBookEntryNo.IsValidated = true;
            this.txtBookEntryNo.LeaveColor = System.Drawing.Color.White;
            this.txtBookEntryNo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtBookEntryNo.LeaveForeColor = System.Drawing.Color.Black;
            this.txtBookEntryNo.ListView = null;
            this.txtBookEntryNo.Location = new System.Drawing.Point(348, 37);
            this.txtBookEntryNo.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtBookEntryNo.MandatoryField = false;
            this.txtBookEntryNo.Max = 999999999999D;
            this.txtBookEntryNo.MaxLength = 7;
            this.txtBookEntryNo.Min = -999999999999D;
            this.txtBookEntryNo.Name = StringTable.Get(111477);
            this.txtBookEntryNo.OnEnterBackMoveFocus = true;
            this.txtBookEntryNo.OnLeftRightMoveFocus = true;
            this.txtBookEntryNo.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P0;
            this.txtBookEntryNo.RegularExpression = null;
            this.txtBookEntryNo.RegularExpressionErrorMessage = null;
            this.txtBookEntryNo.SearchColumnIndex = 0;
            this.txtBookEntryNo.ShowHelp = false;
            this.txtBookEntryNo.ShowMessage = false;
            this.txtBookEntryNo.Size = new System.Drawing.Size(192, 20);
            this.txtBookEntryNo.TabIndex = 18;
            this.txtBookEntryNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAmountOfCredit
            // 
            this.txtAmountOfCredit.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtAmountOfCredit.BackColor = System.Drawing.Color.White;
            this.txtAmountOfCredit.Backcolor1 = System.Drawing.Color.White;
            this.txtAmountOfCredit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmountOfCredit.ConnectToListView = false;
            this.txtAmountOfCredit.CustomInputTypeString = null;
            this.txtAmountOfCredit.EnterColor = System.Drawing.Color.White;
            this.txtAmountOfCredit.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtAmountOfCredit.EnterForeColor = System.Drawing.Color.Black;
            this.txtAmountOfCredit.ForeColor = System.Drawing.Color.Black;
            this.txtAmountOfCredit.HelpString = "";
            this.txtAmountOfCredit.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_Int;
            this.txtAmountOfCredit.IsValidated = true;
            this.txtAmountOfCredit.LeaveColor = System.Drawing.Color.White;
            this.txtAmountOfCredit.LeaveFocusColor = System.Drawing.Color.White;
            this.txtAmountOfCredit.LeaveForeColor = System.Drawing.Color.Black;
            this.txtAmountOfCredit.ListView = null;
            this.txtAmountOfCredit.Location = new System.Drawing.Point(348, 268);
            this.txtAmountOfCredit.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtAmountOfCredit.MandatoryField = false;
            this.txtAmountOfCredit.Max = 999999999999D;
            this.txtAmountOfCredit.MaxLength = 14;
            this.txtAmountOfCredit.Min = -999999999999D;
            this.txtAmountOfCredit.Name = StringTable.Get(109988);
            this.txtAmountOfCredit.OnEnterBackMoveFocus = true;
            this.txtAmountOfCredit.OnLeftRightMoveFocus = true;
            this.txtAmountOfCredit.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P2;
            this.txtAmountOfCredit.RegularExpression = null;
            this.txtAmountOfCredit.RegularExpressionErrorMessage = null;
            this.txtAmountOfCredit.SearchColumnIndex = 0;
            this.txtAmountOfCredit.ShowHelp = false;
            this.txtAmountOfCredit.ShowMessage = false;
            this.txtAmountOfCredit.Size = new System.Drawing.Size(192, 20);
            this.txtAmountOfCredit.TabIndex = 17;
            this.txtAmountOfCredit.Text = StringTable.Get(35604);
            this.txtAmountOfCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNCpaymentDtl
            // 
            this.txtNCpaymentDtl.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtNCpaymentDtl.BackColor = System.Drawing.Color.White;
            this.txtNCpaymentDtl.Backcolor1 = System.Drawing.Color.White;
            this.txtNCpaymentDtl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNCpaymentDtl.ConnectToListView = false;
            this.txtNCpaymentDtl.CustomInputTypeString = null;
            this.txtNCpaymentDtl.EnterColor = System.Drawing.Color.White;
            this.txtNCpaymentDtl.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtNCpaymentDtl.EnterForeColor = System.Drawing.Color.Black;
            this.txtNCpaymentDtl.ForeColor = System.Drawing.Color.Black;
            this.txtNCpaymentDtl.HelpString = "";
            this.txtNCpaymentDtl.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_Int;
            this.txtNCpaymentDtl.IsValidated = true;
            this.txtNCpaymentDtl.LeaveColor = System.Drawing.Color.White;
            this.txtNCpaymentDtl.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNCpaymentDtl.LeaveForeColor = System.Drawing.Color.Black;
            this.txtNCpaymentDtl.ListView = null;
            this.txtNCpaymentDtl.Location = new System.Drawing.Point(348, 226);
            this.txtNCpaymentDtl.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtNCpaymentDtl.MandatoryField = false;
            this.txtNCpaymentDtl.Max = 999999999999D;
            this.txtNCpaymentDtl.MaxLength = 14;
            this.txtNCpaymentDtl.Min = -999999999999D;
            this.txtNCpaymentDtl.Name = StringTable.Get(117059);
            this.txtNCpaymentDtl.OnEnterBackMoveFocus = true;
            this.txtNCpaymentDtl.OnLeftRightMoveFocus = true;
            this.txtNCpaymentDtl.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P2;
            this.txtNCpaymentDtl.ReadOnly = true;
            this.txtNCpaymentDtl.RegularExpression = null;
            this.txtNCpaymentDtl.RegularExpressionErrorMessage = null;
            this.txtNCpaymentDtl.SearchColumnIndex = 0;
            this.txtNCpaymentDtl.ShowHelp = false;
            this.txtNCpaymentDtl.ShowMessage = false;
            this.txtNCpaymentDtl.Size = new System.Drawing.Size(192, 20);
            this.txtNCpaymentDtl.TabIndex = 15;
            this.txtNCpaymentDtl.Text = StringTable.Get(35604);
            this.txtNCpaymentDtl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNCpaymentDtl.TextChanged += new System.EventHandler(this.txtNCpaymentDtl_TextChanged);
            // 
            // txtTDSUTTR
            // 
            this.txtTDSUTTR.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtTDSUTTR.BackColor = System.Drawing.Color.White;
            this.txtTDSUTTR.Backcolor1 = System.Drawing.Color.White;
            this.txtTDSUTTR.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTDSUTTR.ConnectToListView = false;
            this.txtTDSUTTR.CustomInputTypeString = null;
            this.txtTDSUTTR.EnterColor = System.Drawing.Color.White;
            this.txtTDSUTTR.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtTDSUTTR.EnterForeColor = System.Drawing.Color.Black;
            this.txtTDSUTTR.ForeColor = System.Drawing.Color.Black;
            this.txtTDSUTTR.HelpString = "";
            this.txtTDSUTTR.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_Int;
            this.txtTDSUTTR.IsValidated = true;
            this.txtTDSUTTR.LeaveColor = System.Drawing.Color.White;
            this.txtTDSUTTR.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTDSUTTR.LeaveForeColor = System.Drawing.Color.Black;
            this.txtTDSUTTR.ListView = null;
            this.txtTDSUTTR.Location = new System.Drawing.Point(348, 205);
            this.txtTDSUTTR.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTDSUTTR.MandatoryField = false;
            this.txtTDSUTTR.Max = 999999999999D;
            this.txtTDSUTTR.MaxLength = 14;
            this.txtTDSUTTR.Min = -999999999999D;
            this.txtTDSUTTR.Name = StringTable.Get(110070);
            this.txtTDSUTTR.OnEnterBackMoveFocus = true;
            this.txtTDSUTTR.OnLeftRightMoveFocus = true;
            this.txtTDSUTTR.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P2;
            this.txtTDSUTTR.RegularExpression = null;
            this.txtTDSUTTR.RegularExpressionErrorMessage = null;
            this.txtTDSUTTR.SearchColumnIndex = 0;
            this.txtTDSUTTR.ShowHelp = false;
            this.txtTDSUTTR.ShowMessage = false;
            this.txtTDSUTTR.Size = new System.Drawing.Size(192, 20);
            this.txtTDSUTTR.TabIndex = 14;
            this.txtTDSUTTR.Text = StringTable.Get(35604);
            this.txtTDSUTTR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTDSUTTR.TextChanged += new System.EventHandler(this.txtProInterest_TextChanged);
            // 
            // txtProInterest
            // 
            this.txtProInterest.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtProInterest.BackColor = System.Drawing.Color.White;
            this.txtProInterest.Backcolor1 = System.Drawing.Color.White;
            this.txtProInterest.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProInterest.ConnectToListView = false;
            this.txtProInterest.CustomInputTypeString = null;
            this.txtProInterest.EnterColor = System.Drawing.Color.White;
            this.txtProInterest.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtProInterest.EnterForeColor = System.Drawing.Color.Black;
            this.txtProInterest.ForeColor = System.Drawing.Color.Black;
            this.txtProInterest.HelpString = "";
            this.txtProInterest.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_Int;
            this.txtProInterest.IsValidated = true;
            this.txtProInterest.LeaveColor = System.Drawing.Color.White;
            this.txtProInterest.LeaveFocusColor = System.Drawing.Color.White;
            this.txtProInterest.LeaveForeColor = System.Drawing.Color.Black;
            this.txtProInterest.ListView = null;
            this.txtProInterest.Location = new System.Drawing.Point(348, 184);
            this.txtProInterest.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtProInterest.MandatoryField = false;
            this.txtProInterest.Max = 999999999999D;
            this.txtProInterest.MaxLength = 14;
            this.txtProInterest.Min = -999999999999D;
            this.txtProInterest.Name = StringTable.Get(110091);
            this.txtProInterest.OnEnterBackMoveFocus = true;
            this.txtProInterest.OnLeftRightMoveFocus = true;
            this.txtProInterest.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P2;
            this.txtProInterest.RegularExpression = null;
            this.txtProInterest.RegularExpressionErrorMessage = null;
            this.txtProInterest.SearchColumnIndex = 0;
            this.txtProInterest.ShowHelp = false;
            this.txtProInterest.ShowMessage = false;
            this.txtProInterest.Size = new System.Drawing.Size(192, 20);
            this.txtProInterest.TabIndex = 13;
            this.txtProInterest.Text = StringTable.Get(35604);
            this.txtProInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProInterest.TextChanged += new System.EventHandler(this.txtProInterest_TextChanged);
            // 
            // txtProTdsPaid
            // 
            this.txtProTdsPaid.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtProTdsPaid.BackColor = System.Drawing.Color.White;
            this.txtProTdsPaid.Backcolor1 = System.Drawing.Color.White;
            this.txtProTdsPaid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProTdsPaid.ConnectToListView = false;
            this.txtProTdsPaid.CustomInputTypeString = null;
            this.txtProTdsPaid.EnterColor = System.Drawing.Color.White;
            this.txtProTdsPaid.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtProTdsPaid.EnterForeColor = System.Drawing.Color.Black;
            this.txtProTdsPaid.ForeColor = System.Drawing.Color.Black;
            this.txtProTdsPaid.HelpString = "";
            this.txtProTdsPaid.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_Int;
            this.txtProTdsPaid.IsValidated = true;
            this.txtProTdsPaid.LeaveColor = System.Drawing.Color.White;
            this.txtProTdsPaid.LeaveFocusColor = System.Drawing.Color.White;
            this.txtProTdsPaid.LeaveForeColor = System.Drawing.Color.Black;
            this.txtProTdsPaid.ListView = null;
            this.txtProTdsPaid.Location = new System.Drawing.Point(348, 163);
            this.txtProTdsPaid.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtProTdsPaid.MandatoryField = false;
            this.txtProTdsPaid.Max = 999999999999D;
            this.txtProTdsPaid.MaxLength = 14;
            this.txtProTdsPaid.Min = -999999999999D;
            this.txtProTdsPaid.Name = StringTable.Get(117106);
            this.txtProTdsPaid.OnEnterBackMoveFocus = true;
            this.txtProTdsPaid.OnLeftRightMoveFocus = true;
            this.txtProTdsPaid.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P2;
            this.txtProTdsPaid.RegularExpression = null;
            this.txtProTdsPaid.RegularExpressionErrorMessage = null;
            this.txtProTdsPaid.SearchColumnIndex = 0;
            this.txtProTdsPaid.ShowHelp = false;
            this.txtProTdsPaid.ShowMessage = false;
            this.txtProTdsPaid.Size = new System.Drawing.Size(192, 20);
            this.txtProTdsPaid.TabIndex = 12;
            this.txtProTdsPaid.Text = StringTable.Get(35604);
            this.txtProTdsPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProTdsPaid.TextChanged += new System.EventHandler(this.txtProInterest_TextChanged);
            // 
            // txtRateOfDeduction
            // 
            this.txtRateOfDeduction.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtRateOfDeduction.BackColor = System.Drawing.Color.White;
            this.txtRateOfDeduction.Backcolor1 = System.Drawing.Color.White;
            this.txtRateOfDeduction.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRateOfDeduction.ConnectToListView = false;
            this.txtRateOfDeduction.CustomInputTypeString = null;
            this.txtRateOfDeduction.EnterColor = System.Drawing.Color.White;
            this.txtRateOfDeduction.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtRateOfDeduction.EnterForeColor = System.Drawing.Color.Black;
            this.txtRateOfDeduction.ForeColor = System.Drawing.Color.Black;
            this.txtRateOfDeduction.HelpString = "";
            this.txtRateOfDeduction.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_Int;
            this.txtRateOfDeduction.IsValidated = true;
            this.txtRateOfDeduction.LeaveColor = System.Drawing.Color.White;
            this.txtRateOfDeduction.LeaveFocusColor = System.Drawing.Color.White;
            this.txtRateOfDeduction.LeaveForeColor = System.Drawing.Color.Black;
            this.txtRateOfDeduction.ListView = null;
            this.txtRateOfDeduction.Location = new System.Drawing.Point(348, 120);
            this.txtRateOfDeduction.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtRateOfDeduction.MandatoryField = false;
            this.txtRateOfDeduction.Max = 999999999999D;
            this.txtRateOfDeduction.MaxLength = 7;
            this.txtRateOfDeduction.Min = -999999999999D;
            this.txtRateOfDeduction.Name = StringTable.Get(110129);
            this.txtRateOfDeduction.OnEnterBackMoveFocus = true;
            this.txtRateOfDeduction.OnLeftRightMoveFocus = true;
            this.txtRateOfDeduction.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P4;
            this.txtRateOfDeduction.RegularExpression = null;
            this.txtRateOfDeduction.RegularExpressionErrorMessage = null;
            this.txtRateOfDeduction.SearchColumnIndex = 0;
            this.txtRateOfDeduction.ShowHelp = false;
            this.txtRateOfDeduction.ShowMessage = false;
            this.txtRateOfDeduction.Size = new System.Drawing.Size(192, 20);
            this.txtRateOfDeduction.TabIndex = 10;
            this.txtRateOfDeduction.Text = StringTable.Get(35618);
            this.txtRateOfDeduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRateOfDeduction.TextChanged += new System.EventHandler(this.txtRateOfDeduction_TextChanged);
            // 
            // txtTds
            // 
            this.txtTds.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtTds.BackColor = System.Drawing.Color.White;
            this.txtTds.Backcolor1 = System.Drawing.Color.White;
            this.txtTds.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTds.ConnectToListView = false;
            this.txtTds.CustomInputTypeString = null;
            this.txtTds.EnterColor = System.Drawing.Color.White;
            this.txtTds.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtTds.EnterForeColor = System.Drawing.Color.Black;
            this.txtTds.ForeColor = System.Drawing.Color.Black;
            this.txtTds.HelpString = "";
            this.txtTds.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_Int;
            this.txtTds.IsValidated = true;
            this.txtTds.LeaveColor = System.Drawing.Color.White;
            this.txtTds.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTds.LeaveForeColor = System.Drawing.Color.Black;
            this.txtTds.ListView = null;
            this.txtTds.Location = new System.Drawing.Point(348, 57);
            this.txtTds.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTds.MandatoryField = false;
            this.txtTds.Max = 999999999999D;
            this.txtTds.MaxLength = 14;
            this.txtTds.Min = -999999999999D;
            this.txtTds.Name = StringTable.Get(117119);
            this.txtTds.OnEnterBackMoveFocus = true;
            this.txtTds.OnLeftRightMoveFocus = true;
            this.txtTds.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P2;
            this.txtTds.RegularExpression = null;
            this.txtTds.RegularExpressionErrorMessage = null;
            this.txtTds.SearchColumnIndex = 0;
            this.txtTds.ShowHelp = false;
            this.txtTds.ShowMessage = false;
            this.txtTds.Size = new System.Drawing.Size(192, 20);
            this.txtTds.TabIndex = 7;
            this.txtTds.Text = StringTable.Get(35604);
            this.txtTds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTds.TextChanged += new System.EventHandler(this.txtTds_TextChanged);
            this.txtTds.Leave += new System.EventHandler(this.txtTds_Leave);
            // 
            // cmbChallanHeadNo
            // 
            this.cmbChallanHeadNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChallanHeadNo.FormattingEnabled = true;
            this.cmbChallanHeadNo.Location = new System.Drawing.Point(348, 141);
            this.cmbChallanHeadNo.Name = StringTable.Get(110218);
            this.cmbChallanHeadNo.Size = new System.Drawing.Size(192, 21);
            this.cmbChallanHeadNo.TabIndex = 11;
            // 
            // cmbAmountType
            // 
            this.cmbAmountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmountType.FormattingEnabled = true;
            this.cmbAmountType.Location = new System.Drawing.Point(348, 98);
            this.cmbAmountType.Name = StringTable.Get(105411);
            this.cmbAmountType.Size = new System.Drawing.Size(192, 21);
            this.cmbAmountType.TabIndex = 9;
            // 
            // cmbChallanDetail
            // 
            this.cmbChallanDetail.DropDownHeight = 250;
            this.cmbChallanDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChallanDetail.DropDownWidth = 420;
            this.cmbChallanDetail.FormattingEnabled = true;
            this.cmbChallanDetail.IntegralHeight = false;
            this.cmbChallanDetail.Location = new System.Drawing.Point(348, 289);
            this.cmbChallanDetail.Name = StringTable.Get(110245);
            this.cmbChallanDetail.Size = new System.Drawing.Size(192, 21);
            this.cmbChallanDetail.TabIndex = 21;
            this.cmbChallanDetail.SelectedIndexChanged += new System.EventHandler(this.cmbChallanDetail_SelectedIndexChanged);
            // 
            // cmbNonChequeChallan
            // 
            this.cmbNonChequeChallan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNonChequeChallan.FormattingEnabled = true;
            this.cmbNonChequeChallan.Location = new System.Drawing.Point(348, 15);
            this.cmbNonChequeChallan.Name = StringTable.Get(111504);
            this.cmbNonChequeChallan.Size = new System.Drawing.Size(192, 21);
            this.cmbNonChequeChallan.TabIndex = 20;
            this.cmbNonChequeChallan.SelectedIndexChanged += new System.EventHandler(this.cmbNonChequeChallan_SelectedIndexChanged);
            // 
            // dtpHeadDate
            // 
            this.dtpHeadDate.CustomFormat = StringTable.Get(3282);
            this.dtpHeadDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHeadDate.Location = new System.Drawing.Point(348, 78);
            this.dtpHeadDate.Name = StringTable.Get(110264);
            this.dtpHeadDate.Size = new System.Drawing.Size(192, 20);
            this.dtpHeadDate.TabIndex = 8;
            // 
            // dtpMinDate
            // 
            this.dtpMinDate.CustomFormat = StringTable.Get(3282);
            this.dtpMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMinDate.Location = new System.Drawing.Point(348, 247);
            this.dtpMinDate.Name = StringTable.Get(117156);
            this.dtpMinDate.Size = new System.Drawing.Size(192, 20);
            this.dtpMinDate.TabIndex = 16;
            // 
            // txtChequeHeadr
            // 
            this.txtChequeHeadr.Location = new System.Drawing.Point(348, 311);
            this.txtChequeHeadr.MaxLength = 10;
            this.txtChequeHeadr.Name = StringTable.Get(110291);
            this.txtChequeHeadr.Size = new System.Drawing.Size(192, 20);
            this.txtChequeHeadr.TabIndex = 22;
            // 
            // txtTotalDedcuction
            // 
            this.txtTotalDedcuction.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtTotalDedcuction.BackColor = System.Drawing.Color.White;
            this.txtTotalDedcuction.Backcolor1 = System.Drawing.Color.White;
            this.txtTotalDedcuction.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotalDedcuction.ConnectToListView = false;
            this.txtTotalDedcuction.CustomInputTypeString = null;
            this.txtTotalDedcuction.EnterColor = System.Drawing.Color.White;
            this.txtTotalDedcuction.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtTotalDedcuction.EnterForeColor = System.Drawing.Color.Black;
            this.txtTotalDedcuction.ForeColor = System.Drawing.Color.Black;
            this.txtTotalDedcuction.HelpString = "";
            this.txtTotalDedcuction.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_Int;
            this.txtTotalDedcuction.IsValidated = true;
            this.txtTotalDedcuction.LeaveColor = System.Drawing.Color.White;
            this.txtTotalDedcuction.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTotalDedcuction.LeaveForeColor = System.Drawing.Color.Black;
            this.txtTotalDedcuction.ListView = null;
            this.txtTotalDedcuction.Location = new System.Drawing.Point(348, 36);
            this.txtTotalDedcuction.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTotalDedcuction.MandatoryField = false;
            this.txtTotalDedcuction.Max = 999999999999D;
            this.txtTotalDedcuction.MaxLength = 14;
            this.txtTotalDedcuction.Min = -999999999999D;
            this.txtTotalDedcuction.Name = StringTable.Get(117187);
            this.txtTotalDedcuction.OnEnterBackMoveFocus = true;
            this.txtTotalDedcuction.OnLeftRightMoveFocus = true;
            this.txtTotalDedcuction.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P2;
            this.txtTotalDedcuction.RegularExpression = null;
            this.txtTotalDedcuction.RegularExpressionErrorMessage = null;
            this.txtTotalDedcuction.SearchColumnIndex = 0;
            this.txtTotalDedcuction.ShowHelp = false;
            this.txtTotalDedcuction.ShowMessage = false;
            this.txtTotalDedcuction.Size = new System.Drawing.Size(192, 20);
            this.txtTotalDedcuction.TabIndex = 6;
            this.txtTotalDedcuction.Text = StringTable.Get(35604);
            this.txtTotalDedcuction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalDedcuction.TextChanged += new System.EventHandler(this.txtTotalDedcuction_TextChanged);
            // 
            // rdoNA
            // 
            this.rdoNA.AutoSize = true;
            this.rdoNA.Location = new System.Drawing.Point(463, 15);
            this.rdoNA.Name = StringTable.Get(110880);
            this.rdoNA.Size = new System.Drawing.Size(97, 17);
            this.rdoNA.TabIndex = 248;
            this.rdoNA.Text = StringTable.Get(110909);
            this.rdoNA.UseVisualStyleBackColor = true;
            this.rdoNA.Click += new System.EventHandler(this.rdoNA_Click);
            // 
            // rdoNR
            // 
            this.rdoNR.AutoSize = true;
            this.rdoNR.Checked = true;
            this.rdoNR.Location = new System.Drawing.Point(346, 15);
            this.rdoNR.Name = StringTable.Get(110934);
            this.rdoNR.Size = new System.Drawing.Size(111, 17);
            this.rdoNR.TabIndex = 247;
            this.rdoNR.TabStop = true;
            this.rdoNR.Text = StringTable.Get(110957);
            this.rdoNR.UseVisualStyleBackColor = true;
            this.rdoNR.Click += new System.EventHandler(this.rdoNR_Click);
            // 
            // cmbCodeofPro
            // 
            this.cmbCodeofPro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodeofPro.FormattingEnabled = true;
            this.cmbCodeofPro.Location = new System.Drawing.Point(350, 36);
            this.cmbCodeofPro.Name = StringTable.Get(110845);
            this.cmbCodeofPro.Size = new System.Drawing.Size(192, 21);
            this.cmbCodeofPro.TabIndex = 250;
            this.cmbCodeofPro.SelectedIndexChanged += new System.EventHandler(this.cmbCodeofPro_SelectedIndexChanged);
            // 
            // gboxHeadTwoSeven
            // 
            this.gboxHeadTwoSeven.Controls.Add(this.rdoNR);
            this.gboxHeadTwoSeven.Controls.Add(this.cmbCodeofPro);
            this.gboxHeadTwoSeven.Controls.Add(this.rdoNA);
            this.gboxHeadTwoSeven.Controls.Add(this.lblRelief);
            this.gboxHeadTwoSeven.Controls.Add(this.lblRemittanceUlt);
            this.gboxHeadTwoSeven.Controls.Add(this.cmbRelief);
            this.gboxHeadTwoSeven.Controls.Add(this.txtNameofDeducter);
            this.gboxHeadTwoSeven.Controls.Add(this.lblDateOfRemit);
            this.gboxHeadTwoSeven.Controls.Add(this.lblSerNoOfChall);
            this.gboxHeadTwoSeven.Controls.Add(this.txtPANNoDeductor);
            this.gboxHeadTwoSeven.Location = new System.Drawing.Point(10, 38);
            this.gboxHeadTwoSeven.Name = StringTable.Get(33647);
            this.gboxHeadTwoSeven.Size = new System.Drawing.Size(1027, 126);
            this.gboxHeadTwoSeven.TabIndex = 285;
            this.gboxHeadTwoSeven.TabStop = false;
            this.gboxHeadTwoSeven.Text = StringTable.Get(110475);
            // 
            // gboxHeadTwoSevenDeduction
            // 
            this.gboxHeadTwoSevenDeduction.Controls.Add(this.label6);
            this.gboxHeadTwoSevenDeduction.Controls.Add(this.label5);
            this.gboxHeadTwoSevenDeduction.Controls.Add(this.label4);
            this.gboxHeadTwoSevenDeduction.Controls.Add(this.lblNCAmnt);
            this.gboxHeadTwoSevenDeduction.Controls.Add(this.lblDtlsOfPayMtdByWhichDptdPymnt);
            this.gboxHeadTwoSevenDeduction.Controls.Add(this.lblDtlsNonChequeChallan);
            this.gboxHeadTwoSevenDeduction.Controls.Add(this.lblTDS);
            this.gboxHeadTwoSevenDeduction.Controls.Add(this.cmbNonChequeChallan);
            this.gboxHeadTwoSevenDeduction.Controls.Add(this.txtNCamount);
            this.gboxHeadTwoSevenDeduction.Controls.Add(this.txtBookEntryNo);
            this.gboxHeadTwoSevenDeduction.Location = new System.Drawing.Point(10, 165);
            this.gboxHeadTwoSevenDeduction.Name = StringTable.Get(82918);
            this.gboxHeadTwoSevenDeduction.Size = new System.Drawing.Size(1027, 103);
            this.gboxHeadTwoSevenDeduction.TabIndex = 287;
            this.gboxHeadTwoSevenDeduction.TabStop = false;
            this.gboxHeadTwoSevenDeduction.Text = StringTable.Get(111221);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font(StringTable.Get(30914), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(174, 44);
            this.label6.Name = StringTable.Get(111278);
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 247;
            this.label6.Text = StringTable.Get(111299);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font(StringTable.Get(30914), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(278, 44);
            this.label5.Name = StringTable.Get(111336);
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 246;
            this.label5.Text = StringTable.Get(35604);
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Backcolor1 = System.Drawing.Color.White;
            this.label4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.label4.ConnectToListView = false;
            this.label4.CustomInputTypeString = null;
            this.label4.Enabled = false;
            this.label4.EnterColor = System.Drawing.Color.White;
            this.label4.EnterFocusColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.label4.EnterForeColor = System.Drawing.Color.Black;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.HelpString = "";
            this.label4.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.In_AlphaNumeric;
            this.label4.IsValidated = true;
            this.label4.LeaveColor = System.Drawing.Color.White;
            this.label4.LeaveFocusColor = System.Drawing.Color.White;
            this.label4.LeaveForeColor = System.Drawing.Color.Black;
            this.label4.ListView = null;
            this.label4.Location = new System.Drawing.Point(348, 80);
            this.label4.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.label4.MandatoryField = false;
            this.label4.Max = 999999999999D;
            this.label4.MaxLength = 5;
            this.label4.Min = -999999999999D;
            this.label4.Name = StringTable.Get(111363);
            this.label4.OnEnterBackMoveFocus = true;
            this.label4.OnLeftRightMoveFocus = true;
            this.label4.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.P0;
            this.label4.RegularExpression = null;
            this.label4.RegularExpressionErrorMessage = null;
            this.label4.SearchColumnIndex = 0;
            this.label4.ShowHelp = false;
            this.label4.ShowMessage = false;
            this.label4.Size = new System.Drawing.Size(192, 20);
            this.label4.TabIndex = 245;
            this.label4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNCAmnt
            // 
            this.lblNCAmnt.AutoSize = true;
            this.lblNCAmnt.Location = new System.Drawing.Point(5, 84);
            this.lblNCAmnt.Name = StringTable.Get(103487);
            this.lblNCAmnt.Size = new System.Drawing.Size(108, 13);
            this.lblNCAmnt.TabIndex = 244;
            this.lblNCAmnt.Text = StringTable.Get(111411);
            // 
            // lblDtlsOfPayMtdByWhichDptdPymnt
            // 
            this.lblDtlsOfPayMtdByWhichDptdPymnt.AutoSize = true;
            this.lblDtlsOfPayMtdByWhichDptdPymnt.Location = new System.Drawing.Point(6, 66);
            this.lblDtlsOfPayMtdByWhichDptdPymnt.Name = StringTable.Get(109863);
            this.lblDtlsOfPayMtdByWhichDptdPymnt.Size = new System.Drawing.Size(217, 13);
            this.lblDtlsOfPayMtdByWhichDptdPymnt.TabIndex = 235;
            this.lblDtlsOfPayMtdByWhichDptdPymnt.Text = StringTable.Get(117230);
            // 
            // lblDtlsNonChequeChallan
            // 
            this.lblDtlsNonChequeChallan.AutoSize = true;
            this.lblDtlsNonChequeChallan.Location = new System.Drawing.Point(6, 23);
            this.lblDtlsNonChequeChallan.Name = StringTable.Get(103707);
            this.lblDtlsNonChequeChallan.Size = new System.Drawing.Size(198, 13);
            this.lblDtlsNonChequeChallan.TabIndex = 234;
            this.lblDtlsNonChequeChallan.Text = StringTable.Get(111550);
            // 
            // gboxHeolTFive
            // 
            this.gboxHeolTFive.Controls.Add(this.dtpCreditEntryDate);
            this.gboxHeolTFive.Controls.Add(this.lblBookCredit);
            this.gboxHeolTFive.Controls.Add(this.txtTotalTDSPaid);
            this.gboxHeolTFive.Controls.Add(this.lblDedcterSIInType);
            this.gboxHeolTFive.Controls.Add(this.cmbTotalTDSPaidDtl);
            this.gboxHeolTFive.Controls.Add(this.lblAmntType);
            this.gboxHeolTFive.Controls.Add(this.cmbTotalAmountType);
            this.gboxHeolTFive.Controls.Add(this.btnCancel);
            this.gboxHeolTFive.Controls.Add(this.btnOk);
            this.gboxHeolTFive.Controls.Add(this.txtTotalDedcuction);
            this.gboxHeolTFive.Controls.Add(this.cmbReliefType);
            this.gboxHeolTFive.Controls.Add(this.txtAmountOfCredit);
            this.gboxHeolTFive.Controls.Add(this.lblPaymentRelief);
            this.gboxHeolTFive.Controls.Add(this.txtNCpaymentDtl);
            this.gboxHeolTFive.Controls.Add(this.label3);
            this.gboxHeolTFive.Controls.Add(this.txtTDSUTTR);
            this.gboxHeolTFive.Controls.Add(this.txtRateOfDeduction);
            this.gboxHeolTFive.Controls.Add(this.txtProInterest);
            this.gboxHeolTFive.Controls.Add(this.cmbForm);
            this.gboxHeolTFive.Controls.Add(this.txtProTdsPaid);
            this.gboxHeolTFive.Controls.Add(this.txtChequeHeadr);
            this.gboxHeolTFive.Controls.Add(this.dtpMinDate);
            this.gboxHeolTFive.Controls.Add(this.txtTds);
            this.gboxHeolTFive.Controls.Add(this.dtpHeadDate);
            this.gboxHeolTFive.Controls.Add(this.cmbChallanHeadNo);
            this.gboxHeolTFive.Controls.Add(this.cmbChallanDetail);
            this.gboxHeolTFive.Controls.Add(this.cmbAmountType);
            this.gboxHeolTFive.Location = new System.Drawing.Point(11, 266);
            this.gboxHeolTFive.Name = StringTable.Get(85173);
            this.gboxHeolTFive.Size = new System.Drawing.Size(1026, 397);
            this.gboxHeolTFive.TabIndex = 288;
            this.gboxHeolTFive.TabStop = false;
            this.gboxHeolTFive.Text = StringTable.Get(111791);
            // 
            // dtpCreditEntryDate
            // 
            this.dtpCreditEntryDate.CustomFormat = StringTable.Get(3282);
            this.dtpCreditEntryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreditEntryDate.Location = new System.Drawing.Point(840, 106);
            this.dtpCreditEntryDate.Name = StringTable.Get(117315);
            this.dtpCreditEntryDate.Size = new System.Drawing.Size(181, 20);
            this.dtpCreditEntryDate.TabIndex = 290;
            // 
            // lblBookCredit
            // 
            this.lblBookCredit.AutoSize = true;
            this.lblBookCredit.Location = new System.Drawing.Point(553, 113);
            this.lblBookCredit.Name = StringTable.Get(110714);
            this.lblBookCredit.Size = new System.Drawing.Size(232, 13);
            this.lblBookCredit.TabIndex = 291;
            this.lblBookCredit.Text = StringTable.Get(117346);
            // 
            // txtTotalTDSPaid
            // 
            this.txtTotalTDSPaid.Location = new System.Drawing.Point(840, 84);
            this.txtTotalTDSPaid.MaxLength = 10;
            this.txtTotalTDSPaid.Name = StringTable.Get(117441);
            this.txtTotalTDSPaid.Size = new System.Drawing.Size(181, 20);
            this.txtTotalTDSPaid.TabIndex = 290;
            // 
            // lblDedcterSIInType
            // 
            this.lblDedcterSIInType.AutoSize = true;
            this.lblDedcterSIInType.Location = new System.Drawing.Point(554, 91);
            this.lblDedcterSIInType.Name = StringTable.Get(110774);
            this.lblDedcterSIInType.Size = new System.Drawing.Size(226, 13);
            this.lblDedcterSIInType.TabIndex = 327;
            this.lblDedcterSIInType.Text = StringTable.Get(117470);
            // 
            // lblAmntType
            // 
            this.lblAmntType.AutoSize = true;
            this.lblAmntType.Location = new System.Drawing.Point(554, 68);
            this.lblAmntType.Name = StringTable.Get(110830);
            this.lblAmntType.Size = new System.Drawing.Size(267, 13);
            this.lblAmntType.TabIndex = 325;
            this.lblAmntType.Text = StringTable.Get(117594);
            // 
            // cmbTotalTDSPaidDtl
            // 
            this.cmbTotalTDSPaidDtl.FormattingEnabled = true;
            this.cmbTotalTDSPaidDtl.Location = new System.Drawing.Point(840, 62);
            this.cmbTotalTDSPaidDtl.Name = StringTable.Get(117561);
            this.cmbTotalTDSPaidDtl.Size = new System.Drawing.Size(181, 21);
            this.cmbTotalTDSPaidDtl.TabIndex = 326;
            // 
            // cmbTotalAmountType
            // 
            this.cmbTotalAmountType.FormattingEnabled = true;
            this.cmbTotalAmountType.Location = new System.Drawing.Point(840, 40);
            this.cmbTotalAmountType.Name = StringTable.Get(117697);
            this.cmbTotalAmountType.Size = new System.Drawing.Size(181, 21);
            this.cmbTotalAmountType.TabIndex = 324;
            // 
            // lblPaymentRelief
            // 
            this.lblPaymentRelief.AutoSize = true;
            this.lblPaymentRelief.Location = new System.Drawing.Point(553, 45);
            this.lblPaymentRelief.Name = StringTable.Get(111537);
            this.lblPaymentRelief.Size = new System.Drawing.Size(163, 13);
            this.lblPaymentRelief.TabIndex = 322;
            this.lblPaymentRelief.Text = StringTable.Get(117769);
            // 
            // cmbReliefType
            // 
            this.cmbReliefType.FormattingEnabled = true;
            this.cmbReliefType.Location = new System.Drawing.Point(840, 18);
            this.cmbReliefType.Name = StringTable.Get(117732);
            this.cmbReliefType.Size = new System.Drawing.Size(181, 21);
            this.cmbReliefType.TabIndex = 323;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(554, 26);
            this.label3.Name = StringTable.Get(109954);
            this.label3.Size = new System.Drawing.Size(176, 13);
            this.label3.TabIndex = 321;
            this.label3.Text = StringTable.Get(117834);
            // 
            // label1
            // 
            this.label1.AutoFit = false;
            this.label1.Border = false;
            this.label1.BorderColor = System.Drawing.Color.Black;
            this.label1.BorderWidth = 1F;
            this.label1.Feather = 100;
            this.label1.FeatherState = true;
            this.label1.FillType = WebControl.LabelGradient.eFillType.FillTypeLinear;
            this.label1.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.label1.Font = new System.Drawing.Font(StringTable.Get(82714), 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            webControl.iColor = new System.Drawing.Color[]
            {
                System.Drawing.Color.AliceBlue,
                System.Drawing.Color.RoyalBlue,
                System.Drawing.Color.Navy
            };
            webControl.iPoint = new float[]
            {
                0F,
                0.5F,
                1F
            };
            this.label1.ForeColorBlend = webControl;
            this.label1.Glow = 8;
            this.label1.GlowColor = System.Drawing.Color.LightSteelBlue;
            this.label1.GlowState = true;
            this.label1.ImageAlign = false;
            this.label1.ImageIndex = false;
            this.label1.ImageKey = false;
            this.label1.ImageList = false;
            this.label1.Location = new System.Drawing.Point(350, 11);
            this.label1.MouseOver = false;
            this.label1.MouseOverColor = System.Drawing.Color.Crimson;
            this.label1.Name = StringTable.Get(105514);
            this.label1.Pulse = false;
            this.label1.PulseSpeed = 25;
            this.label1.ShadowColor = System.Drawing.Color.Gray;
            this.label1.ShadowOffset = new System.Drawing.Point(5, 5);
            this.label1.ShadowState = false;
            this.label1.Size = new System.Drawing.Size(233, 21);
            this.label1.TabIndex = 289;
            this.label1.Text = StringTable.Get(111834);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AddNewDeductee27EQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1049, 678);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gboxHeadTwoSevenDeduction);
            this.Controls.Add(this.gboxHeadTwoSeven);
            this.Controls.Add(this.txtInterestOnSurcharge);
            this.Controls.Add(this.lblDeductionRate);
            this.Controls.Add(this.lblNC);
            this.Controls.Add(this.lblSurchargeRelief);
            this.Controls.Add(this.lblTDSHeading);
            this.Controls.Add(this.lblTDSPaid);
            this.Controls.Add(this.lblTDSUTTR);
            this.Controls.Add(this.lblBsrCode);
            this.Controls.Add(this.lblChequeDDNo);
            this.Controls.Add(this.lblPANDedcuterNm);
            this.Controls.Add(this.lblNameOfDeductor);
            this.Controls.Add(this.lblTanDeductor);
            this.Controls.Add(this.lblPanDeductor);
            this.Controls.Add(this.lblInterestOnSurcharge);
            this.Controls.Add(this.lblTDSNo);
            this.Controls.Add(this.lblNocFormNo);
            this.Controls.Add(this.gboxHeolTFive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.Get(116052);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(117903);
            this.Load += new System.EventHandler(this.AddNewDeductee27EQ_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddNewDeductee27EQ_KeyDown);
            this.gboxHeadTwoSeven.ResumeLayout(false);
            this.gboxHeadTwoSeven.PerformLayout();
            this.gboxHeadTwoSevenDeduction.ResumeLayout(false);
            this.gboxHeadTwoSevenDeduction.PerformLayout();
            this.gboxHeolTFive.ResumeLayout(false);
            this.gboxHeolTFive.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNC;
        private System.Windows.Forms.Label lblSurchargeRelief;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblTDSHeading;
        private System.Windows.Forms.Label lblTDS;
        private System.Windows.Forms.Label lblTDSPaid;
        private System.Windows.Forms.Label lblTDSUTTR;
        private System.Windows.Forms.Label lblRemittanceUlt;
        private System.Windows.Forms.Label lblDateOfRemit;
        private System.Windows.Forms.Label lblSerNoOfChall;
        private System.Windows.Forms.Label lblBsrCode;
        private System.Windows.Forms.Label lblChequeDDNo;
        private System.Windows.Forms.Label lblPANDedcuterNm;
        private System.Windows.Forms.Label lblNameOfDeductor;
        private System.Windows.Forms.Label lblTanDeductor;
        private System.Windows.Forms.Label lblPanDeductor;
        private System.Windows.Forms.Label lblInterestOnSurcharge;
        private System.Windows.Forms.Label lblDeductionRate;
        private WebControl.WebTextBox txtInterestOnSurcharge;
        private WebControl.WebTextBox txtPANNoDeductor;
        private WebControl.WebTextBox txtNameofDeducter;
        private System.Windows.Forms.ComboBox cmbRelief;
        private System.Windows.Forms.ComboBox cmbForm;
        private WebControl.WebTextBox txtNCamount;
        private WebControl.WebTextBox txtBookEntryNo;
        private WebControl.WebTextBox txtAmountOfCredit;
        private WebControl.WebTextBox txtNCpaymentDtl;
        private WebControl.WebTextBox txtTDSUTTR;
        private WebControl.WebTextBox txtProInterest;
        private WebControl.WebTextBox txtProTdsPaid;
        private WebControl.WebTextBox txtRateOfDeduction;
        private System.Windows.Forms.ComboBox cmbCodeofPro;
        private System.Windows.Forms.ComboBox cmbAmountType;
        private System.Windows.Forms.ComboBox cmbChallanDetail;
        private System.Windows.Forms.ComboBox cmbNonChequeChallan;
        private System.Windows.Forms.DateTimePicker dtpHeadDate;
        private System.Windows.Forms.DateTimePicker dtpMinDate;
        private System.Windows.Forms.TextBox txtChequeHeadr;
        private WebControl.WebTextBox txtTotalDedcuction;
        private System.Windows.Forms.RadioButton rdoNA;
        private System.Windows.Forms.RadioButton rdoNR;
        private System.Windows.Forms.ComboBox cmbChallanHeadNo;
        private System.Windows.Forms.GroupBox gboxHeadTwoSeven;
        private System.Windows.Forms.GroupBox gboxHeadTwoSevenDeduction;
        private WebControl.WebTextBox txtTds;
        private System.Windows.Forms.Label lblDtlsOfPayMtdByWhichDptdPymnt;
        private System.Windows.Forms.Label lblDtlsNonChequeChallan;
        private System.Windows.Forms.Label lblNCAmnt;
        private System.Windows.Forms.Label lblTDSNo;
        private System.Windows.Forms.Label lblRelief;
        private System.Windows.Forms.Label lblNocFormNo;
        private WebControl.WebTextBox label4;
        private System.Windows.Forms.GroupBox gboxHeolTFive;
        private System.Windows.Forms.DateTimePicker dtpCreditEntryDate;
        private System.Windows.Forms.Label lblBookCredit;
        private System.Windows.Forms.TextBox txtTotalTDSPaid;
        private System.Windows.Forms.Label lblDedcterSIInType;
        private System.Windows.Forms.Label lblAmntType;
        private System.Windows.Forms.ComboBox cmbTotalTDSPaidDtl;
        private System.Windows.Forms.ComboBox cmbTotalAmountType;
        private System.Windows.Forms.ComboBox cmbReliefType;
        private System.Windows.Forms.Label lblPaymentRelief;
        private System.Windows.Forms.Label label3;
        private WebControl.LabelGradient label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
    }
}
