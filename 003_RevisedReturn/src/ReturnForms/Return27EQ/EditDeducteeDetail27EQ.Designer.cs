using WebControl;

namespace RevisedReturn.ReturnForms.Return27EQ
{
    partial class EditDeducteeDetail27EQ
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ItemsBlend gradient = new ItemsBlend();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtAccountNumber = new WebControl.WebTextBox();
            this.txtTaxPaidBanl = new WebControl.WebTextBox();
            this.txtChequeNumber = new WebControl.WebTextBox();
            this.txtTaxcollectionacno = new WebControl.WebTextBox();
            this.ecombindeverification = new WebControl.WebTextBox();
            this.txtmisnum = new WebControl.WebTextBox();
            this.txtsourceref = new WebControl.WebTextBox();
            this.ecombsouceref = new WebControl.WebTextBox();
            this.tdsaccount = new WebControl.WebTextBox();
            this.ecomaccount = new System.Windows.Forms.ComboBox();
            this.comboBoxTaxpayingbank = new System.Windows.Forms.ComboBox();
            this.comboBoxEcombind = new System.Windows.Forms.ComboBox();
            this.combobox = new System.Windows.Forms.ComboBox();
            this.dtptaxdeposited = new System.Windows.Forms.DateTimePicker();
            this.dtpchequedate = new System.Windows.Forms.DateTimePicker();
            this.dtpecombouceref = new System.Windows.Forms.TextBox();
            this.txtcertnum = new WebControl.WebTextBox();
            this.comboBoxCertificatenum = new System.Windows.Forms.ComboBox();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.txtChallanFinYear = new WebControl.WebTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label209 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dateTime579 = new System.Windows.Forms.DateTimePicker();
            this.label37 = new System.Windows.Forms.Label();
            this.txtTaxNature = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxSectionApplicable = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.comboBoxRate = new System.Windows.Forms.ComboBox();
            this.comboBoxDeducteeType = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxTaxPayingBankBranch = new System.Windows.Forms.ComboBox();
            this.comboBoxTaxDepositMode = new System.Windows.Forms.ComboBox();
            this.txtTaxPaidBSR = new WebControl.WebTextBox();
            this.txtamttax = new WebControl.WebTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rbNilHigherRateIndividual = new System.Windows.Forms.RadioButton();
            this.rbNilHigherRateNotIndividual = new System.Windows.Forms.RadioButton();
            this.labelApplyOther = new LabelGradient();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(187, 13);
            this.label3.TabIndex = 292;
            this.label3.Text = "Challan Deposited Financial Year";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 324);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 13);
            this.label4.TabIndex = 281;
            this.label4.Text = "Tax Paid or Debted";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 303);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(300, 13);
            this.label14.TabIndex = 279;
            this.label14.Text = "Bank\'s/ RBI\'s certificate number for tax deduction/ collection";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 257);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(169, 13);
            this.label6.TabIndex = 264;
            this.label6.Text = "Tax deposit mode but a/c Debited";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 279);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(152, 13);
            this.label7.TabIndex = 262;
            this.label7.Text = "Tax deposit mode (by cash)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 236);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(248, 13);
            this.label10.TabIndex = 261;
            this.label10.Text = "Tax Deposit Mode (by cheque or draft with challan)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 215);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(111, 13);
            this.label16.TabIndex = 257;
            this.label16.Text = "Deveyer Order Owner";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(13, 194);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 13);
            this.label17.TabIndex = 256;
            this.label17.Text = "Devoyer Order";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(13, 173);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 13);
            this.label19.TabIndex = 255;
            this.label19.Text = "Book Entry";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 151);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 13);
            this.label21.TabIndex = 254;
            this.label21.Text = "Certificate Date (by Bank)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(13, 130);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(166, 13);
            this.label23.TabIndex = 253;
            this.label23.Text = "Certificate number (by Bank/ RBI)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(13, 108);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(125, 13);
            this.label24.TabIndex = 252;
            this.label24.Text = "Challan Status Reconciled";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(13, 87);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(213, 13);
            this.label25.TabIndex = 251;
            this.label25.Text = "Challan Deposited Updated Date in Bank";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(13, 45);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(167, 13);
            this.label35.TabIndex = 250;
            this.label35.Text = "CIN (BSR Code + Challan Serial)";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(13, 22);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(73, 13);
            this.label49.TabIndex = 248;
            this.label49.Text = "Bank Account";
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtAccountNumber.BackColor = System.Drawing.Color.White;
            this.txtAccountNumber.Backcolor1 = System.Drawing.Color.White;
            this.txtAccountNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccountNumber.ConnectToListView = false;
            this.txtAccountNumber.CustomInputTypeString = null;
            this.txtAccountNumber.EnterColor = System.Drawing.Color.White;
            this.txtAccountNumber.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtAccountNumber.EnterForeColor = System.Drawing.Color.Black;
            this.txtAccountNumber.ForeColor = System.Drawing.Color.Black;
            this.txtAccountNumber.HelpString = "";
            this.txtAccountNumber.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AllCaps;
            this.txtAccountNumber.IsValidated = true;
            this.txtAccountNumber.LeaveColor = System.Drawing.Color.White;
            this.txtAccountNumber.LeaveFocusColor = System.Drawing.Color.White;
            this.txtAccountNumber.LeaveForeColor = System.Drawing.Color.Black;
            this.txtAccountNumber.ListView = null;
            this.txtAccountNumber.Location = new System.Drawing.Point(346, 45);
            this.txtAccountNumber.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtAccountNumber.MandatoryField = false;
            this.txtAccountNumber.Max = 999999999999D;
            this.txtAccountNumber.MaxLength = 14;
            this.txtAccountNumber.Min = -999999999999D;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.OnEnterBackMoveFocus = true;
            this.txtAccountNumber.OnLeftRightMoveFocus = true;
            this.txtAccountNumber.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Decimal3;
            this.txtAccountNumber.RegularExpression = null;
            this.txtAccountNumber.RegularExpressionErrorMessage = null;
            this.txtAccountNumber.SearchColumnIndex = 0;
            this.txtAccountNumber.ShowHelp = false;
            this.txtAccountNumber.ShowMessage = false;
            this.txtAccountNumber.Size = new System.Drawing.Size(191, 20);
            this.txtAccountNumber.TabIndex = 298;
            this.txtAccountNumber.Text = "_";
            this.txtAccountNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTaxPaidBanl
            // 
            this.txtTaxPaidBanl.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtTaxPaidBanl.BackColor = System.Drawing.Color.White;
            this.txtTaxPaidBanl.Backcolor1 = System.Drawing.Color.White;
            this.txtTaxPaidBanl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxPaidBanl.ConnectToListView = false;
            this.txtTaxPaidBanl.CustomInputTypeString = null;
            this.txtTaxPaidBanl.EnterColor = System.Drawing.Color.White;
            this.txtTaxPaidBanl.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtTaxPaidBanl.EnterForeColor = System.Drawing.Color.Black;
            this.txtTaxPaidBanl.ForeColor = System.Drawing.Color.Black;
            this.txtTaxPaidBanl.HelpString = "";
            this.txtTaxPaidBanl.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Numeric;
            this.txtTaxPaidBanl.IsValidated = true;
            this.txtTaxPaidBanl.LeaveColor = System.Drawing.Color.White;
            this.txtTaxPaidBanl.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTaxPaidBanl.LeaveForeColor = System.Drawing.Color.Black;
            this.txtTaxPaidBanl.ListView = null;
            this.txtTaxPaidBanl.Location = new System.Drawing.Point(348, 56);
            this.txtTaxPaidBanl.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTaxPaidBanl.MandatoryField = false;
            this.txtTaxPaidBanl.Max = 999999999999D;
            this.txtTaxPaidBanl.MaxLength = 5;
            this.txtTaxPaidBanl.Min = -999999999999D;
            this.txtTaxPaidBanl.Name = "txtTaxPaidBanl";
            this.txtTaxPaidBanl.OnEnterBackMoveFocus = true;
            this.txtTaxPaidBanl.OnLeftRightMoveFocus = true;
            this.txtTaxPaidBanl.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Number;
            this.txtTaxPaidBanl.RegularExpression = null;
            this.txtTaxPaidBanl.RegularExpressionErrorMessage = null;
            this.txtTaxPaidBanl.SearchColumnIndex = 0;
            this.txtTaxPaidBanl.ShowHelp = false;
            this.txtTaxPaidBanl.ShowMessage = false;
            this.txtTaxPaidBanl.Size = new System.Drawing.Size(191, 20);
            this.txtTaxPaidBanl.TabIndex = 311;
            this.txtTaxPaidBanl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtChequeNumber
            // 
            this.txtChequeNumber.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtChequeNumber.BackColor = System.Drawing.Color.White;
            this.txtChequeNumber.Backcolor1 = System.Drawing.Color.White;
            this.txtChequeNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChequeNumber.ConnectToListView = false;
            this.txtChequeNumber.CustomInputTypeString = null;
            this.txtChequeNumber.EnterColor = System.Drawing.Color.White;
            this.txtChequeNumber.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtChequeNumber.EnterForeColor = System.Drawing.Color.Black;
            this.txtChequeNumber.ForeColor = System.Drawing.Color.Black;
            this.txtChequeNumber.HelpString = "";
            this.txtChequeNumber.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Numeric;
            this.txtChequeNumber.IsValidated = true;
            this.txtChequeNumber.LeaveColor = System.Drawing.Color.White;
            this.txtChequeNumber.LeaveFocusColor = System.Drawing.Color.White;
            this.txtChequeNumber.LeaveForeColor = System.Drawing.Color.Black;
            this.txtChequeNumber.ListView = null;
            this.txtChequeNumber.Location = new System.Drawing.Point(348, 35);
            this.txtChequeNumber.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtChequeNumber.MandatoryField = false;
            this.txtChequeNumber.Max = 999999999999D;
            this.txtChequeNumber.MaxLength = 7;
            this.txtChequeNumber.Min = -999999999999D;
            this.txtChequeNumber.Name = "txtChequeNumber";
            this.txtChequeNumber.OnEnterBackMoveFocus = true;
            this.txtChequeNumber.OnLeftRightMoveFocus = true;
            this.txtChequeNumber.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Number;
            this.txtChequeNumber.RegularExpression = null;
            this.txtChequeNumber.RegularExpressionErrorMessage = null;
            this.txtChequeNumber.SearchColumnIndex = 0;
            this.txtChequeNumber.ShowHelp = false;
            this.txtChequeNumber.ShowMessage = false;
            this.txtChequeNumber.Size = new System.Drawing.Size(191, 20);
            this.txtChequeNumber.TabIndex = 310;
            this.txtChequeNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTaxcollectionacno
            // 
            this.txtTaxcollectionacno.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtTaxcollectionacno.BackColor = System.Drawing.Color.White;
            this.txtTaxcollectionacno.Backcolor1 = System.Drawing.Color.White;
            this.txtTaxcollectionacno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxcollectionacno.ConnectToListView = false;
            this.txtTaxcollectionacno.CustomInputTypeString = null;
            this.txtTaxcollectionacno.EnterColor = System.Drawing.Color.White;
            this.txtTaxcollectionacno.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtTaxcollectionacno.EnterForeColor = System.Drawing.Color.Black;
            this.txtTaxcollectionacno.ForeColor = System.Drawing.Color.Black;
            this.txtTaxcollectionacno.HelpString = "";
            this.txtTaxcollectionacno.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AllCaps;
            this.txtTaxcollectionacno.IsValidated = true;
            this.txtTaxcollectionacno.LeaveColor = System.Drawing.Color.White;
            this.txtTaxcollectionacno.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTaxcollectionacno.LeaveForeColor = System.Drawing.Color.Black;
            this.txtTaxcollectionacno.ListView = null;
            this.txtTaxcollectionacno.Location = new System.Drawing.Point(346, 236);
            this.txtTaxcollectionacno.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTaxcollectionacno.MandatoryField = false;
            this.txtTaxcollectionacno.Max = 999999999999D;
            this.txtTaxcollectionacno.MaxLength = 14;
            this.txtTaxcollectionacno.Min = -999999999999D;
            this.txtTaxcollectionacno.Name = "txtTaxcollectionacno";
            this.txtTaxcollectionacno.OnEnterBackMoveFocus = true;
            this.txtTaxcollectionacno.OnLeftRightMoveFocus = true;
            this.txtTaxcollectionacno.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Decimal3;
            this.txtTaxcollectionacno.RegularExpression = null;
            this.txtTaxcollectionacno.RegularExpressionErrorMessage = null;
            this.txtTaxcollectionacno.SearchColumnIndex = 0;
            this.txtTaxcollectionacno.ShowHelp = false;
            this.txtTaxcollectionacno.ShowMessage = false;
            this.txtTaxcollectionacno.Size = new System.Drawing.Size(191, 20);
            this.txtTaxcollectionacno.TabIndex = 307;
            this.txtTaxcollectionacno.Text = "_";
            this.txtTaxcollectionacno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxcollectionacno.TextChanged += new System.EventHandler(this.txtTaxcollectionacno_TextChanged);
            // 
            // ecombindeverification
            // 
            this.ecombindeverification.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.ecombindeverification.BackColor = System.Drawing.Color.White;
            this.ecombindeverification.Backcolor1 = System.Drawing.Color.White;
            this.ecombindeverification.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ecombindeverification.ConnectToListView = false;
            this.ecombindeverification.CustomInputTypeString = null;
            this.ecombindeverification.EnterColor = System.Drawing.Color.White;
            this.ecombindeverification.EnterFocusColor = System.Drawing.Color.Lavender;
            this.ecombindeverification.EnterForeColor = System.Drawing.Color.Black;
            this.ecombindeverification.ForeColor = System.Drawing.Color.Black;
            this.ecombindeverification.HelpString = "";
            this.ecombindeverification.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AllCaps;
            this.ecombindeverification.IsValidated = true;
            this.ecombindeverification.LeaveColor = System.Drawing.Color.White;
            this.ecombindeverification.LeaveFocusColor = System.Drawing.Color.White;
            this.ecombindeverification.LeaveForeColor = System.Drawing.Color.Black;
            this.ecombindeverification.ListView = null;
            this.ecombindeverification.Location = new System.Drawing.Point(346, 215);
            this.ecombindeverification.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.ecombindeverification.MandatoryField = false;
            this.ecombindeverification.Max = 999999999999D;
            this.ecombindeverification.MaxLength = 14;
            this.ecombindeverification.Min = -999999999999D;
            this.ecombindeverification.Name = "ecombindeverification";
            this.ecombindeverification.OnEnterBackMoveFocus = true;
            this.ecombindeverification.OnLeftRightMoveFocus = true;
            this.ecombindeverification.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Decimal3;
            this.ecombindeverification.RegularExpression = null;
            this.ecombindeverification.RegularExpressionErrorMessage = null;
            this.ecombindeverification.SearchColumnIndex = 0;
            this.ecombindeverification.ShowHelp = false;
            this.ecombindeverification.ShowMessage = false;
            this.ecombindeverification.Size = new System.Drawing.Size(191, 20);
            this.ecombindeverification.TabIndex = 306;
            this.ecombindeverification.Text = "_";
            this.ecombindeverification.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ecombindeverification.TextChanged += new System.EventHandler(this.ecombindeverification_TextChanged);
            // 
            // txtmisnum
            // 
            this.txtmisnum.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtmisnum.BackColor = System.Drawing.Color.White;
            this.txtmisnum.Backcolor1 = System.Drawing.Color.White;
            this.txtmisnum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtmisnum.ConnectToListView = false;
            this.txtmisnum.CustomInputTypeString = null;
            this.txtmisnum.EnterColor = System.Drawing.Color.White;
            this.txtmisnum.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtmisnum.EnterForeColor = System.Drawing.Color.Black;
            this.txtmisnum.ForeColor = System.Drawing.Color.Black;
            this.txtmisnum.HelpString = "";
            this.txtmisnum.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AllCaps;
            this.txtmisnum.IsValidated = true;
            this.txtmisnum.LeaveColor = System.Drawing.Color.White;
            this.txtmisnum.LeaveFocusColor = System.Drawing.Color.White;
            this.txtmisnum.LeaveForeColor = System.Drawing.Color.Black;
            this.txtmisnum.ListView = null;
            this.txtmisnum.Location = new System.Drawing.Point(346, 194);
            this.txtmisnum.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtmisnum.MandatoryField = false;
            this.txtmisnum.Max = 999999999999D;
            this.txtmisnum.MaxLength = 14;
            this.txtmisnum.Min = -999999999999D;
            this.txtmisnum.Name = "txtmisnum";
            this.txtmisnum.OnEnterBackMoveFocus = true;
            this.txtmisnum.OnLeftRightMoveFocus = true;
            this.txtmisnum.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Decimal3;
            this.txtmisnum.RegularExpression = null;
            this.txtmisnum.RegularExpressionErrorMessage = null;
            this.txtmisnum.SearchColumnIndex = 0;
            this.txtmisnum.ShowHelp = false;
            this.txtmisnum.ShowMessage = false;
            this.txtmisnum.Size = new System.Drawing.Size(191, 20);
            this.txtmisnum.TabIndex = 305;
            this.txtmisnum.Text = "_";
            this.txtmisnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtmisnum.TextChanged += new System.EventHandler(this.ecombindeverification_TextChanged);
            // 
            // txtsourceref
            // 
            this.txtsourceref.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtsourceref.BackColor = System.Drawing.Color.White;
            this.txtsourceref.Backcolor1 = System.Drawing.Color.White;
            this.txtsourceref.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtsourceref.ConnectToListView = false;
            this.txtsourceref.CustomInputTypeString = null;
            this.txtsourceref.EnterColor = System.Drawing.Color.White;
            this.txtsourceref.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtsourceref.EnterForeColor = System.Drawing.Color.Black;
            this.txtsourceref.ForeColor = System.Drawing.Color.Black;
            this.txtsourceref.HelpString = "";
            this.txtsourceref.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AllCaps;
            this.txtsourceref.IsValidated = true;
            this.txtsourceref.LeaveColor = System.Drawing.Color.White;
            this.txtsourceref.LeaveFocusColor = System.Drawing.Color.White;
            this.txtsourceref.LeaveForeColor = System.Drawing.Color.Black;
            this.txtsourceref.ListView = null;
            this.txtsourceref.Location = new System.Drawing.Point(346, 173);
            this.txtsourceref.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtsourceref.MandatoryField = false;
            this.txtsourceref.Max = 999999999999D;
            this.txtsourceref.MaxLength = 14;
            this.txtsourceref.Min = -999999999999D;
            this.txtsourceref.Name = "txtsourceref";
            this.txtsourceref.OnEnterBackMoveFocus = true;
            this.txtsourceref.OnLeftRightMoveFocus = true;
            this.txtsourceref.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Decimal3;
            this.txtsourceref.RegularExpression = null;
            this.txtsourceref.RegularExpressionErrorMessage = null;
            this.txtsourceref.SearchColumnIndex = 0;
            this.txtsourceref.ShowHelp = false;
            this.txtsourceref.ShowMessage = false;
            this.txtsourceref.Size = new System.Drawing.Size(191, 20);
            this.txtsourceref.TabIndex = 304;
            this.txtsourceref.Text = "_";
            this.txtsourceref.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtsourceref.TextChanged += new System.EventHandler(this.ecombindeverification_TextChanged);
            // 
            // ecombsouceref
            // 
            this.ecombsouceref.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.ecombsouceref.BackColor = System.Drawing.Color.White;
            this.ecombsouceref.Backcolor1 = System.Drawing.Color.White;
            this.ecombsouceref.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ecombsouceref.ConnectToListView = false;
            this.ecombsouceref.CustomInputTypeString = null;
            this.ecombsouceref.EnterColor = System.Drawing.Color.White;
            this.ecombsouceref.EnterFocusColor = System.Drawing.Color.Lavender;
            this.ecombsouceref.EnterForeColor = System.Drawing.Color.Black;
            this.ecombsouceref.ForeColor = System.Drawing.Color.Black;
            this.ecombsouceref.HelpString = "";
            this.ecombsouceref.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AllCaps;
            this.ecombsouceref.IsValidated = true;
            this.ecombsouceref.LeaveColor = System.Drawing.Color.White;
            this.ecombsouceref.LeaveFocusColor = System.Drawing.Color.White;
            this.ecombsouceref.LeaveForeColor = System.Drawing.Color.Black;
            this.ecombsouceref.ListView = null;
            this.ecombsouceref.Location = new System.Drawing.Point(346, 130);
            this.ecombsouceref.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.ecombsouceref.MandatoryField = false;
            this.ecombsouceref.Max = 999999999999D;
            this.ecombsouceref.MaxLength = 7;
            this.ecombsouceref.Min = -999999999999D;
            this.ecombsouceref.Name = "ecombsouceref";
            this.ecombsouceref.OnEnterBackMoveFocus = true;
            this.ecombsouceref.OnLeftRightMoveFocus = true;
            this.ecombsouceref.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Decimal5;
            this.ecombsouceref.RegularExpression = null;
            this.ecombsouceref.RegularExpressionErrorMessage = null;
            this.ecombsouceref.SearchColumnIndex = 0;
            this.ecombsouceref.ShowHelp = false;
            this.ecombsouceref.ShowMessage = false;
            this.ecombsouceref.Size = new System.Drawing.Size(191, 20);
            this.ecombsouceref.TabIndex = 302;
            this.ecombsouceref.Text = "_";
            this.ecombsouceref.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ecombsouceref.TextChanged += new System.EventHandler(this.ecombsouceref_TextChanged);
            // 
            // tdsaccount
            // 
            this.tdsaccount.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.tdsaccount.BackColor = System.Drawing.Color.White;
            this.tdsaccount.Backcolor1 = System.Drawing.Color.White;
            this.tdsaccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tdsaccount.ConnectToListView = false;
            this.tdsaccount.CustomInputTypeString = null;
            this.tdsaccount.EnterColor = System.Drawing.Color.White;
            this.tdsaccount.EnterFocusColor = System.Drawing.Color.Lavender;
            this.tdsaccount.EnterForeColor = System.Drawing.Color.Black;
            this.tdsaccount.ForeColor = System.Drawing.Color.Black;
            this.tdsaccount.HelpString = "";
            this.tdsaccount.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AllCaps;
            this.tdsaccount.IsValidated = true;
            this.tdsaccount.LeaveColor = System.Drawing.Color.White;
            this.tdsaccount.LeaveFocusColor = System.Drawing.Color.White;
            this.tdsaccount.LeaveForeColor = System.Drawing.Color.Black;
            this.tdsaccount.ListView = null;
            this.tdsaccount.Location = new System.Drawing.Point(346, 278);
            this.tdsaccount.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.tdsaccount.MandatoryField = false;
            this.tdsaccount.Max = 999999999999D;
            this.tdsaccount.MaxLength = 14;
            this.tdsaccount.Min = -999999999999D;
            this.tdsaccount.Name = "tdsaccount";
            this.tdsaccount.OnEnterBackMoveFocus = true;
            this.tdsaccount.OnLeftRightMoveFocus = true;
            this.tdsaccount.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Decimal3;
            this.tdsaccount.RegularExpression = null;
            this.tdsaccount.RegularExpressionErrorMessage = null;
            this.tdsaccount.SearchColumnIndex = 0;
            this.tdsaccount.ShowHelp = false;
            this.tdsaccount.ShowMessage = false;
            this.tdsaccount.Size = new System.Drawing.Size(191, 20);
            this.tdsaccount.TabIndex = 309;
            this.tdsaccount.Text = "_";
            this.tdsaccount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ecomaccount
            // 
            this.ecomaccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ecomaccount.FormattingEnabled = true;
            this.ecomaccount.Location = new System.Drawing.Point(346, 151);
            this.ecomaccount.Name = "ecomaccount";
            this.ecomaccount.Size = new System.Drawing.Size(191, 21);
            this.ecomaccount.TabIndex = 303;
            // 
            // comboBoxTaxpayingbank
            // 
            this.comboBoxTaxpayingbank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTaxpayingbank.FormattingEnabled = true;
            this.comboBoxTaxpayingbank.Location = new System.Drawing.Point(346, 108);
            this.comboBoxTaxpayingbank.Name = "comboBoxTaxpayingbank";
            this.comboBoxTaxpayingbank.Size = new System.Drawing.Size(191, 21);
            this.comboBoxTaxpayingbank.TabIndex = 301;
            // 
            // comboBoxEcombind
            // 
            this.comboBoxEcombind.DropDownHeight = 200;
            this.comboBoxEcombind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEcombind.DropDownWidth = 420;
            this.comboBoxEcombind.FormattingEnabled = true;
            this.comboBoxEcombind.IntegralHeight = false;
            this.comboBoxEcombind.Location = new System.Drawing.Point(346, 299);
            this.comboBoxEcombind.Name = "comboBoxEcombind";
            this.comboBoxEcombind.Size = new System.Drawing.Size(191, 21);
            this.comboBoxEcombind.TabIndex = 313;
            this.comboBoxEcombind.SelectedIndexChanged += new System.EventHandler(this.comboBoxEcombind_SelectedIndexChanged);
            // 
            // combobox
            // 
            this.combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combobox.Enabled = false;
            this.combobox.FormattingEnabled = true;
            this.combobox.Location = new System.Drawing.Point(348, 13);
            this.combobox.Name = "combobox";
            this.combobox.Size = new System.Drawing.Size(191, 21);
            this.combobox.TabIndex = 312;
            // 
            // dtptaxdeposited
            // 
            this.dtptaxdeposited.CustomFormat = "dd/MM/yyyy";
            this.dtptaxdeposited.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtptaxdeposited.Location = new System.Drawing.Point(346, 87);
            this.dtptaxdeposited.Name = "dtptaxdeposited";
            this.dtptaxdeposited.Size = new System.Drawing.Size(191, 20);
            this.dtptaxdeposited.TabIndex = 300;
            // 
            // dtpchequedate
            // 
            this.dtpchequedate.CustomFormat = "dd/MM/yyyy";
            this.dtpchequedate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpchequedate.Location = new System.Drawing.Point(346, 257);
            this.dtpchequedate.Name = "dtpchequedate";
            this.dtpchequedate.Size = new System.Drawing.Size(191, 20);
            this.dtpchequedate.TabIndex = 308;
            // 
            // dtpecombouceref
            // 
            this.dtpecombouceref.Location = new System.Drawing.Point(346, 321);
            this.dtpecombouceref.MaxLength = 10;
            this.dtpecombouceref.Name = "dtpecombouceref";
            this.dtpecombouceref.Size = new System.Drawing.Size(191, 20);
            this.dtpecombouceref.TabIndex = 314;
            // 
            // txtcertnum
            // 
            this.txtcertnum.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtcertnum.BackColor = System.Drawing.Color.White;
            this.txtcertnum.Backcolor1 = System.Drawing.Color.White;
            this.txtcertnum.ConnectToListView = false;
            this.txtcertnum.CustomInputTypeString = null;
            this.txtcertnum.EnterColor = System.Drawing.Color.White;
            this.txtcertnum.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtcertnum.EnterForeColor = System.Drawing.Color.Black;
            this.txtcertnum.ForeColor = System.Drawing.Color.Black;
            this.txtcertnum.HelpString = "";
            this.txtcertnum.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.All;
            this.txtcertnum.IsValidated = true;
            this.txtcertnum.LeaveColor = System.Drawing.Color.White;
            this.txtcertnum.LeaveFocusColor = System.Drawing.Color.White;
            this.txtcertnum.LeaveForeColor = System.Drawing.Color.Black;
            this.txtcertnum.ListView = null;
            this.txtcertnum.Location = new System.Drawing.Point(453, 12);
            this.txtcertnum.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtcertnum.MandatoryField = false;
            this.txtcertnum.Max = 999999999999D;
            this.txtcertnum.MaxLength = 75;
            this.txtcertnum.Min = -999999999999D;
            this.txtcertnum.Name = "txtcertnum";
            this.txtcertnum.OnEnterBackMoveFocus = true;
            this.txtcertnum.OnLeftRightMoveFocus = true;
            this.txtcertnum.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Number;
            this.txtcertnum.RegularExpression = null;
            this.txtcertnum.RegularExpressionErrorMessage = null;
            this.txtcertnum.SearchColumnIndex = 0;
            this.txtcertnum.ShowHelp = false;
            this.txtcertnum.ShowMessage = false;
            this.txtcertnum.Size = new System.Drawing.Size(37, 20);
            this.txtcertnum.TabIndex = 297;
            this.txtcertnum.Visible = false;
            // 
            // comboBoxCertificatenum
            // 
            this.comboBoxCertificatenum.AllowDrop = true;
            this.comboBoxCertificatenum.DropDownHeight = 320;
            this.comboBoxCertificatenum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCertificatenum.DropDownWidth = 530;
            this.comboBoxCertificatenum.FormattingEnabled = true;
            this.comboBoxCertificatenum.IntegralHeight = false;
            this.comboBoxCertificatenum.Location = new System.Drawing.Point(346, 22);
            this.comboBoxCertificatenum.Name = "comboBoxCertificatenum";
            this.comboBoxCertificatenum.Size = new System.Drawing.Size(191, 21);
            this.comboBoxCertificatenum.TabIndex = 293;
            this.comboBoxCertificatenum.SelectedIndexChanged += new System.EventHandler(this.comboBoxCertificatenum_SelectedIndexChanged);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Image = global::RevisedReturn.Properties.Resources.cancel;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdCancel.Location = new System.Drawing.Point(446, 357);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(91, 29);
            this.cmdCancel.TabIndex = 272;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Image = global::RevisedReturn.Properties.Resources.button_ok;
            this.cmdOK.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdOK.Location = new System.Drawing.Point(343, 357);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(82, 29);
            this.cmdOK.TabIndex = 271;
            this.cmdOK.Text = "&OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // txtChallanFinYear
            // 
            this.txtChallanFinYear.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtChallanFinYear.BackColor = System.Drawing.Color.White;
            this.txtChallanFinYear.Backcolor1 = System.Drawing.Color.White;
            this.txtChallanFinYear.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChallanFinYear.ConnectToListView = false;
            this.txtChallanFinYear.CustomInputTypeString = null;
            this.txtChallanFinYear.EnterColor = System.Drawing.Color.White;
            this.txtChallanFinYear.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtChallanFinYear.EnterForeColor = System.Drawing.Color.Black;
            this.txtChallanFinYear.ForeColor = System.Drawing.Color.Black;
            this.txtChallanFinYear.HelpString = "";
            this.txtChallanFinYear.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.AllCaps;
            this.txtChallanFinYear.IsValidated = true;
            this.txtChallanFinYear.LeaveColor = System.Drawing.Color.White;
            this.txtChallanFinYear.LeaveFocusColor = System.Drawing.Color.White;
            this.txtChallanFinYear.LeaveForeColor = System.Drawing.Color.Black;
            this.txtChallanFinYear.ListView = null;
            this.txtChallanFinYear.Location = new System.Drawing.Point(346, 66);
            this.txtChallanFinYear.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtChallanFinYear.MandatoryField = false;
            this.txtChallanFinYear.Max = 999999999999D;
            this.txtChallanFinYear.MaxLength = 14;
            this.txtChallanFinYear.Min = -999999999999D;
            this.txtChallanFinYear.Name = "txtChallanFinYear";
            this.txtChallanFinYear.OnEnterBackMoveFocus = true;
            this.txtChallanFinYear.OnLeftRightMoveFocus = true;
            this.txtChallanFinYear.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Decimal3;
            this.txtChallanFinYear.RegularExpression = null;
            this.txtChallanFinYear.RegularExpressionErrorMessage = null;
            this.txtChallanFinYear.SearchColumnIndex = 0;
            this.txtChallanFinYear.ShowHelp = false;
            this.txtChallanFinYear.ShowMessage = false;
            this.txtChallanFinYear.Size = new System.Drawing.Size(191, 20);
            this.txtChallanFinYear.TabIndex = 299;
            this.txtChallanFinYear.Text = "_";
            this.txtChallanFinYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChallanFinYear.TextChanged += new System.EventHandler(this.txtChallanFinYear_TextChanged);
            this.txtChallanFinYear.Leave += new System.EventHandler(this.txtChallanFinYear_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label60);
            this.groupBox4.Controls.Add(this.label209);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Controls.Add(this.combobox);
            this.groupBox4.Controls.Add(this.txtChequeNumber);
            this.groupBox4.Controls.Add(this.txtTaxPaidBanl);
            this.groupBox4.Location = new System.Drawing.Point(12, 167);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1022, 82);
            this.groupBox4.TabIndex = 378;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Reasons for Non-Reconciliation";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(13, 18);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(198, 13);
            this.label60.TabIndex = 326;
            this.label60.Text = "CIN matches but other fileds mismatched";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(13, 61);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(139, 13);
            this.label209.TabIndex = 325;
            this.label209.Text = "CIN not found in bank account";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(13, 40);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(103, 13);
            this.label59.TabIndex = 324;
            this.label59.Text = "CIN mismatch found";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dateTime579);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.txtTaxNature);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.comboBoxSectionApplicable);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.comboBoxRate);
            this.groupBox5.Controls.Add(this.comboBoxDeducteeType);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.tdsaccount);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.cmdOK);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.cmdCancel);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.txtAccountNumber);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.txtTaxcollectionacno);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.ecombindeverification);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.txtmisnum);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.txtsourceref);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.ecombsouceref);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.txtChallanFinYear);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.ecomaccount);
            this.groupBox5.Controls.Add(this.comboBoxCertificatenum);
            this.groupBox5.Controls.Add(this.comboBoxTaxpayingbank);
            this.groupBox5.Controls.Add(this.dtpecombouceref);
            this.groupBox5.Controls.Add(this.comboBoxEcombind);
            this.groupBox5.Controls.Add(this.dtpchequedate);
            this.groupBox5.Controls.Add(this.dtptaxdeposited);
            this.groupBox5.Location = new System.Drawing.Point(12, 255);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1022, 401);
            this.groupBox5.TabIndex = 379;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Details of Challan and Trace";
            // 
            // dateTime579
            // 
            this.dateTime579.CustomFormat = "dd/MM/yyyy";
            this.dateTime579.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTime579.Location = new System.Drawing.Point(832, 110);
            this.dateTime579.Name = "dateTime579";
            this.dateTime579.Size = new System.Drawing.Size(181, 20);
            this.dateTime579.TabIndex = 328;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(554, 110);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(232, 13);
            this.label37.TabIndex = 330;
            this.label37.Text = "Sections under which the deduction was applied";
            // 
            // txtTaxNature
            // 
            this.txtTaxNature.Location = new System.Drawing.Point(832, 88);
            this.txtTaxNature.MaxLength = 5;
            this.txtTaxNature.Name = "txtTaxNature";
            this.txtTaxNature.Size = new System.Drawing.Size(181, 20);
            this.txtTaxNature.TabIndex = 329;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(555, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(226, 13);
            this.label2.TabIndex = 333;
            this.label2.Text = "Tax was deducted or collected at higher rate?";
            // 
            // comboBoxSectionApplicable
            // 
            this.comboBoxSectionApplicable.FormattingEnabled = true;
            this.comboBoxSectionApplicable.Location = new System.Drawing.Point(832, 66);
            this.comboBoxSectionApplicable.Name = "comboBoxSectionApplicable";
            this.comboBoxSectionApplicable.Size = new System.Drawing.Size(181, 21);
            this.comboBoxSectionApplicable.TabIndex = 332;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(555, 66);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(267, 13);
            this.label39.TabIndex = 331;
            this.label39.Text = "Rate at which deducted defined for duration prior to 2008";
            // 
            // comboBoxRate
            // 
            this.comboBoxRate.FormattingEnabled = true;
            this.comboBoxRate.Location = new System.Drawing.Point(831, 43);
            this.comboBoxRate.Name = "comboBoxRate";
            this.comboBoxRate.Size = new System.Drawing.Size(181, 21);
            this.comboBoxRate.TabIndex = 320;
            // 
            // comboBoxDeducteeType
            // 
            this.comboBoxDeducteeType.FormattingEnabled = true;
            this.comboBoxDeducteeType.Location = new System.Drawing.Point(830, 20);
            this.comboBoxDeducteeType.Name = "comboBoxDeducteeType";
            this.comboBoxDeducteeType.Size = new System.Drawing.Size(181, 21);
            this.comboBoxDeducteeType.TabIndex = 319;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(556, 43);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(163, 13);
            this.label42.TabIndex = 317;
            this.label42.Text = "Rate at which deducted/ collected";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(554, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 13);
            this.label1.TabIndex = 316;
            this.label1.Text = "Deductee type (individual /other)";
            // 
            // comboBoxTaxPayingBankBranch
            // 
            this.comboBoxTaxPayingBankBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTaxPayingBankBranch.FormattingEnabled = true;
            this.comboBoxTaxPayingBankBranch.Location = new System.Drawing.Point(349, 37);
            this.comboBoxTaxPayingBankBranch.Name = "comboBoxTaxPayingBankBranch";
            this.comboBoxTaxPayingBankBranch.Size = new System.Drawing.Size(191, 21);
            this.comboBoxTaxPayingBankBranch.TabIndex = 316;
            this.comboBoxTaxPayingBankBranch.SelectedIndexChanged += new System.EventHandler(this.comboBoxTaxPayingBankBranch_SelectedIndexChanged);
            // 
            // comboBoxTaxDepositMode
            // 
            this.comboBoxTaxDepositMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTaxDepositMode.FormattingEnabled = true;
            this.comboBoxTaxDepositMode.Location = new System.Drawing.Point(349, 59);
            this.comboBoxTaxDepositMode.Name = "comboBoxTaxDepositMode";
            this.comboBoxTaxDepositMode.Size = new System.Drawing.Size(191, 21);
            this.comboBoxTaxDepositMode.TabIndex = 294;
            // 
            // txtTaxPaidBSR
            // 
            this.txtTaxPaidBSR.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtTaxPaidBSR.BackColor = System.Drawing.Color.White;
            this.txtTaxPaidBSR.Backcolor1 = System.Drawing.Color.White;
            this.txtTaxPaidBSR.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxPaidBSR.ConnectToListView = false;
            this.txtTaxPaidBSR.CustomInputTypeString = null;
            this.txtTaxPaidBSR.EnterColor = System.Drawing.Color.White;
            this.txtTaxPaidBSR.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtTaxPaidBSR.EnterForeColor = System.Drawing.Color.Black;
            this.txtTaxPaidBSR.ForeColor = System.Drawing.Color.Black;
            this.txtTaxPaidBSR.HelpString = "";
            this.txtTaxPaidBSR.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.All;
            this.txtTaxPaidBSR.IsValidated = true;
            this.txtTaxPaidBSR.LeaveColor = System.Drawing.Color.White;
            this.txtTaxPaidBSR.LeaveFocusColor = System.Drawing.Color.White;
            this.txtTaxPaidBSR.LeaveForeColor = System.Drawing.Color.Black;
            this.txtTaxPaidBSR.ListView = null;
            this.txtTaxPaidBSR.Location = new System.Drawing.Point(349, 81);
            this.txtTaxPaidBSR.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtTaxPaidBSR.MandatoryField = false;
            this.txtTaxPaidBSR.Max = 999999999999D;
            this.txtTaxPaidBSR.MaxLength = 10;
            this.txtTaxPaidBSR.Min = -999999999999D;
            this.txtTaxPaidBSR.Name = "txtTaxPaidBSR";
            this.txtTaxPaidBSR.OnEnterBackMoveFocus = true;
            this.txtTaxPaidBSR.OnLeftRightMoveFocus = true;
            this.txtTaxPaidBSR.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Number;
            this.txtTaxPaidBSR.RegularExpression = null;
            this.txtTaxPaidBSR.RegularExpressionErrorMessage = null;
            this.txtTaxPaidBSR.SearchColumnIndex = 0;
            this.txtTaxPaidBSR.ShowHelp = false;
            this.txtTaxPaidBSR.ShowMessage = false;
            this.txtTaxPaidBSR.Size = new System.Drawing.Size(191, 20);
            this.txtTaxPaidBSR.TabIndex = 295;
            this.txtTaxPaidBSR.TextChanged += new System.EventHandler(this.txtTaxPaidBSR_TextChanged);
            // 
            // txtamttax
            // 
            this.txtamttax.AutoFormat = WebControl.WebTextBox.AUTOFORMAT_SETTINGS.None;
            this.txtamttax.BackColor = System.Drawing.Color.White;
            this.txtamttax.Backcolor1 = System.Drawing.Color.White;
            this.txtamttax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtamttax.ConnectToListView = false;
            this.txtamttax.CustomInputTypeString = null;
            this.txtamttax.EnterColor = System.Drawing.Color.White;
            this.txtamttax.EnterFocusColor = System.Drawing.Color.Lavender;
            this.txtamttax.EnterForeColor = System.Drawing.Color.Black;
            this.txtamttax.ForeColor = System.Drawing.Color.Black;
            this.txtamttax.HelpString = "";
            this.txtamttax.InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.All;
            this.txtamttax.IsValidated = true;
            this.txtamttax.LeaveColor = System.Drawing.Color.White;
            this.txtamttax.LeaveFocusColor = System.Drawing.Color.White;
            this.txtamttax.LeaveForeColor = System.Drawing.Color.Black;
            this.txtamttax.ListView = null;
            this.txtamttax.Location = new System.Drawing.Point(349, 102);
            this.txtamttax.MandatoryColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtamttax.MandatoryField = false;
            this.txtamttax.Max = 999999999999D;
            this.txtamttax.MaxLength = 10;
            this.txtamttax.Min = -999999999999D;
            this.txtamttax.Name = "txtamttax";
            this.txtamttax.OnEnterBackMoveFocus = true;
            this.txtamttax.OnLeftRightMoveFocus = true;
            this.txtamttax.Precision = WebControl.WebTextBox.PRECISION_SETTINGS.Number;
            this.txtamttax.RegularExpression = null;
            this.txtamttax.RegularExpressionErrorMessage = null;
            this.txtamttax.SearchColumnIndex = 0;
            this.txtamttax.ShowHelp = false;
            this.txtamttax.ShowMessage = false;
            this.txtamttax.Size = new System.Drawing.Size(191, 20);
            this.txtamttax.TabIndex = 296;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(13, 106);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(94, 13);
            this.label43.TabIndex = 258;
            this.label43.Text = "Amount of TDS/TCS";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(13, 62);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(88, 13);
            this.label44.TabIndex = 260;
            this.label44.Text = "BSR/ TIN number";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(13, 40);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(104, 13);
            this.label45.TabIndex = 249;
            this.label45.Text = "Tax Paying Bank Branch";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(13, 84);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(175, 13);
            this.label46.TabIndex = 334;
            this.label46.Text = "Tax Paid BSR Code";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rbNilHigherRateIndividual);
            this.groupBox6.Controls.Add(this.rbNilHigherRateNotIndividual);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.txtamttax);
            this.groupBox6.Controls.Add(this.txtTaxPaidBSR);
            this.groupBox6.Controls.Add(this.comboBoxTaxDepositMode);
            this.groupBox6.Controls.Add(this.comboBoxTaxPayingBankBranch);
            this.groupBox6.Location = new System.Drawing.Point(12, 39);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(1022, 124);
            this.groupBox6.TabIndex = 377;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Reconciliation Details of Challan and Trace";
            // 
            // rbNilHigherRateIndividual
            // 
            this.rbNilHigherRateIndividual.AutoSize = true;
            this.rbNilHigherRateIndividual.Location = new System.Drawing.Point(462, 14);
            this.rbNilHigherRateIndividual.Name = "rbNilHigherRateIndividual";
            this.rbNilHigherRateIndividual.Size = new System.Drawing.Size(97, 17);
            this.rbNilHigherRateIndividual.TabIndex = 336;
            this.rbNilHigherRateIndividual.Text = "At Nil/ Individual";
            this.rbNilHigherRateIndividual.UseVisualStyleBackColor = true;
            this.rbNilHigherRateIndividual.CheckedChanged += new System.EventHandler(this.rbNilHigherRateIndividual_CheckedChanged);
            this.rbNilHigherRateIndividual.Click += new System.EventHandler(this.rdBtnNilHigherRateIndividual_Click);
            // 
            // rbNilHigherRateNotIndividual
            // 
            this.rbNilHigherRateNotIndividual.AutoSize = true;
            this.rbNilHigherRateNotIndividual.Checked = true;
            this.rbNilHigherRateNotIndividual.Location = new System.Drawing.Point(345, 14);
            this.rbNilHigherRateNotIndividual.Name = "rbNilHigherRateNotIndividual";
            this.rbNilHigherRateNotIndividual.Size = new System.Drawing.Size(111, 17);
            this.rbNilHigherRateNotIndividual.TabIndex = 335;
            this.rbNilHigherRateNotIndividual.TabStop = true;
            this.rbNilHigherRateNotIndividual.Text = "Not at Nil/ Higher";
            this.rbNilHigherRateNotIndividual.UseVisualStyleBackColor = true;
            this.rbNilHigherRateNotIndividual.Click += new System.EventHandler(this.rbNilHigherRateNotIndividual_Click);
            // 
            // labelApplyOther
            // 
            this.labelApplyOther.AutoFit = false;
            this.labelApplyOther.Border = false;
            this.labelApplyOther.BorderColor = System.Drawing.Color.Black;
            this.labelApplyOther.BorderWidth = 1F;
            this.labelApplyOther.Feather = 100;
            this.labelApplyOther.FeatherState = true;
            this.labelApplyOther.FillType = LabelGradient.eFillType.GradientLinear;
            this.labelApplyOther.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.labelApplyOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelApplyOther.ForeColor = System.Drawing.Color.DarkSlateGray;
            gradient.iColor = new System.Drawing.Color[]{
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            gradient.iPoint = new float[]{
        0F,
        0.5F,
        1F};
            this.labelApplyOther.ForeColorBlend = gradient;
            this.labelApplyOther.Glow = 8;
            this.labelApplyOther.GlowColor = System.Drawing.Color.LightSteelBlue;
            this.labelApplyOther.GlowState = true;
            this.labelApplyOther.ImageAlign = false;
            this.labelApplyOther.ImageIndex = false;
            this.labelApplyOther.ImageKey = false;
            this.labelApplyOther.ImageList = false;
            this.labelApplyOther.Location = new System.Drawing.Point(336, 12);
            this.labelApplyOther.MouseOver = false;
            this.labelApplyOther.MouseOverColor = System.Drawing.Color.Crimson;
            this.labelApplyOther.Name = "labelApplyOther";
            this.labelApplyOther.Pulse = false;
            this.labelApplyOther.PulseSpeed = 25;
            this.labelApplyOther.ShadowColor = System.Drawing.Color.Gray;
            this.labelApplyOther.ShadowOffset = new System.Drawing.Point(5, 5);
            this.labelApplyOther.ShadowState = false;
            this.labelApplyOther.Size = new System.Drawing.Size(251, 21);
            this.labelApplyOther.TabIndex = 380;
            this.labelApplyOther.Text = "For corrections where applicable";
            this.labelApplyOther.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EditDeducteeDetail27EQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 669);
            this.Controls.Add(this.labelApplyOther);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.txtcertnum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditDeducteeDetail27EQ";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Deductee Details";
            this.Load += new System.EventHandler(this.DeducteeDetails_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditDeducteeDetail27EQ_KeyDown);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label49;
        private WebControl.WebTextBox txtAccountNumber;
        private WebControl.WebTextBox txtTaxPaidBanl;
        private WebControl.WebTextBox txtChequeNumber;
        private WebControl.WebTextBox txtTaxcollectionacno;
        private WebControl.WebTextBox ecombindeverification;
        private WebControl.WebTextBox txtmisnum;
        private WebControl.WebTextBox txtsourceref;
        private WebControl.WebTextBox ecombsouceref;
        private WebControl.WebTextBox tdsaccount;
        private System.Windows.Forms.ComboBox ecomaccount;
        private System.Windows.Forms.ComboBox comboBoxTaxpayingbank;
        private System.Windows.Forms.ComboBox comboBoxEcombind;
        private System.Windows.Forms.ComboBox combobox;
        private System.Windows.Forms.DateTimePicker dtptaxdeposited;
        private System.Windows.Forms.DateTimePicker dtpchequedate;
        private System.Windows.Forms.TextBox dtpecombouceref;
        private WebControl.WebTextBox txtcertnum;
        private System.Windows.Forms.ComboBox comboBoxCertificatenum;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private WebControl.WebTextBox txtChallanFinYear;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label209;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxTaxPayingBankBranch;
        private System.Windows.Forms.ComboBox comboBoxTaxDepositMode;
        private WebControl.WebTextBox txtTaxPaidBSR;
        private WebControl.WebTextBox txtamttax;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DateTimePicker dateTime579;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtTaxNature;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxSectionApplicable;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.RadioButton rbNilHigherRateIndividual;
        private System.Windows.Forms.RadioButton rbNilHigherRateNotIndividual;
        private System.Windows.Forms.ComboBox comboBoxRate;
        private System.Windows.Forms.ComboBox comboBoxDeducteeType;
        private LabelGradient labelApplyOther;
    }
}
