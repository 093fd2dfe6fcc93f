namespace RevisedReturn.ReturnForms
{
    partial class RevisedReturn26
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
				"F.Y.",
				"-",
				"2018-2019"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
				"Financial Year",
				"-",
				"2018-2019"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
				"Financial Year",
				"-",
				"2018-2019"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
				"Financial Year",
				"-",
				"2018-2019"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
				"Financial Year",
				"-",
				"2018-2019"}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevisedReturn26));
            this.tab26 = new System.Windows.Forms.TabControl();
            this.tabParticulars26 = new System.Windows.Forms.TabPage();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.label99 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvParticulars = new System.Windows.Forms.ListView();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.lvSummary = new System.Windows.Forms.ListView();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
            this.tabDeductorDetails = new System.Windows.Forms.TabPage();
            this.tabChallanDetails = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.lvChallanDetail = new System.Windows.Forms.ListView();
            this.key = new System.Windows.Forms.ColumnHeader();
            this.BCH_BSR_Code2 = new System.Windows.Forms.ColumnHeader();
            this.Challan_Date2 = new System.Windows.Forms.ColumnHeader();
            this.ChallanNo2 = new System.Windows.Forms.ColumnHeader();
            this.TaxDeposited2 = new System.Windows.Forms.ColumnHeader();
            this.Interest2 = new System.Windows.Forms.ColumnHeader();
            this.Late_Deduction_Fees2 = new System.Windows.Forms.ColumnHeader();
            this.Other_Amount2 = new System.Windows.Forms.ColumnHeader();
            this.Transfer_Voucher_No2 = new System.Windows.Forms.ColumnHeader();
            this.Status_By_Bank = new System.Windows.Forms.ColumnHeader();
            this.Date_of_Book_Entry1 = new System.Windows.Forms.ColumnHeader();
            this.aCode2 = new System.Windows.Forms.ColumnHeader();
            this.aCurrenetYearTds2 = new System.Windows.Forms.ColumnHeader();
            this.aOtherInterestSecurityAmount2 = new System.Windows.Forms.ColumnHeader();
            this.aOtherSourceOfIncome2 = new System.Windows.Forms.ColumnHeader();
            this.aPaidviaJournal2 = new System.Windows.Forms.ColumnHeader();
            this.aTotalDividend2 = new System.Windows.Forms.ColumnHeader();
            this.bCode2 = new System.Windows.Forms.ColumnHeader();
            this.bCurrentYearTds2 = new System.Windows.Forms.ColumnHeader();
            this.bIntOnLoansPercent2 = new System.Windows.Forms.ColumnHeader();
            this.bOtherInterestSecurityAmount2 = new System.Windows.Forms.ColumnHeader();
            this.bOtherSourceOfIncome2 = new System.Windows.Forms.ColumnHeader();
            this.cCode2 = new System.Windows.Forms.ColumnHeader();
            this.cCurrentYearTds2 = new System.Windows.Forms.ColumnHeader();
            this.cIntOnLoansPercent2 = new System.Windows.Forms.ColumnHeader();
            this.cOtherInterestSecurityAmount2 = new System.Windows.Forms.ColumnHeader();
            this.cOtherSourceOfIncome2 = new System.Windows.Forms.ColumnHeader();
            this.challanColumn28 = new System.Windows.Forms.ColumnHeader();
            this.challanColumn29 = new System.Windows.Forms.ColumnHeader();
            this.challanColumn30 = new System.Windows.Forms.ColumnHeader();
            this.challanColumn31 = new System.Windows.Forms.ColumnHeader();
            this.challanColumn32 = new System.Windows.Forms.ColumnHeader();
            this.challanColumn33 = new System.Windows.Forms.ColumnHeader();
            this.challanColumn34 = new System.Windows.Forms.ColumnHeader();
            this.challanColumn35 = new System.Windows.Forms.ColumnHeader();
            this.challanColumn36 = new System.Windows.Forms.ColumnHeader();
            this.challanColumn37 = new System.Windows.Forms.ColumnHeader();
            this.challanColumn38 = new System.Windows.Forms.ColumnHeader();
            this.tab4GroupBox68 = new System.Windows.Forms.GroupBox();
            this.LVUnutilisedChallan = new System.Windows.Forms.ListView();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.ChequeDDNO1 = new System.Windows.Forms.ColumnHeader();
            this.BranchName1 = new System.Windows.Forms.ColumnHeader();
            this.colAmount1 = new System.Windows.Forms.ColumnHeader();
            this.colIndex1 = new System.Windows.Forms.ColumnHeader();
            this.tabDeducteeDetails = new System.Windows.Forms.TabPage();
            this.lvDeducteeDetail = new System.Windows.Forms.ListView();
            this.TAN_GB_Number = new System.Windows.Forms.ColumnHeader();
            this.Unutilization = new System.Windows.Forms.ColumnHeader();
            this.YearEndingOn = new System.Windows.Forms.ColumnHeader();
            this.RecordType4 = new System.Windows.Forms.ColumnHeader();
            this.SerialNoOfForm27 = new System.Windows.Forms.ColumnHeader();
            this.TaxDeducted = new System.Windows.Forms.ColumnHeader();
            this.DateOfForm27 = new System.Windows.Forms.ColumnHeader();
            this.AmountPaidWithoutDeduction = new System.Windows.Forms.ColumnHeader();
            this.b2_ReasonCodeForNoDeduction = new System.Windows.Forms.ColumnHeader();
            this.NameOfPerson = new System.Windows.Forms.ColumnHeader();
            this.NameOfPersonMiddleName = new System.Windows.Forms.ColumnHeader();
            this.NameOfPersonSurName = new System.Windows.Forms.ColumnHeader();
            this.NameOfPersonLastName = new System.Windows.Forms.ColumnHeader();
            this.AddressLine1 = new System.Windows.Forms.ColumnHeader();
            this.AddressLine2 = new System.Windows.Forms.ColumnHeader();
            this.AddressLine3 = new System.Windows.Forms.ColumnHeader();
            this.AddressLine4 = new System.Windows.Forms.ColumnHeader();
            this.StateCodeN = new System.Windows.Forms.ColumnHeader();
            this.PinCode = new System.Windows.Forms.ColumnHeader();
            this.StateCode1 = new System.Windows.Forms.ColumnHeader();
            this.PersonResidentType = new System.Windows.Forms.ColumnHeader();
            this.PANNo = new System.Windows.Forms.ColumnHeader();
            this.PANRefNo = new System.Windows.Forms.ColumnHeader();
            this.SalariedHouse = new System.Windows.Forms.ColumnHeader();
            this.ExemptInterest26 = new System.Windows.Forms.ColumnHeader();
            this.AccNoBSRCode = new System.Windows.Forms.ColumnHeader();
            this.PaymentCode = new System.Windows.Forms.ColumnHeader();
            this.InterestCheque26 = new System.Windows.Forms.ColumnHeader();
            this.InterestChallanNo26 = new System.Windows.Forms.ColumnHeader();
            this.Company = new System.Windows.Forms.ColumnHeader();
            this.UnPaidAmountP = new System.Windows.Forms.ColumnHeader();
            this.InterestAmtUnPaidP = new System.Windows.Forms.ColumnHeader();
            this.AmountforNonDeductionP = new System.Windows.Forms.ColumnHeader();
            this.TaxDeductedNDP = new System.Windows.Forms.ColumnHeader();
            this.Interest1P = new System.Windows.Forms.ColumnHeader();
            this.TotTaxInterestP = new System.Windows.Forms.ColumnHeader();
            this.BranchName = new System.Windows.Forms.ColumnHeader();
            this.cIndex = new System.Windows.Forms.ColumnHeader();
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip15 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printToolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem28 = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertRowAboveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.insertRowBelowToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteSpecialToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRowToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteColumnToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl1 = new System.Windows.Forms.Label();
            this.btnch1 = new System.Windows.Forms.Button();
            this.lbl2 = new System.Windows.Forms.Label();
            this.btnch2 = new System.Windows.Forms.Button();
            this.lbl3 = new System.Windows.Forms.Label();
            this.btnch3 = new System.Windows.Forms.Button();
            this.lbl4 = new System.Windows.Forms.Label();
            this.btnch4 = new System.Windows.Forms.Button();
            this.lbl5 = new System.Windows.Forms.Label();
            this.btnch5 = new System.Windows.Forms.Button();
            this.lbl6 = new System.Windows.Forms.Label();
            this.btnch6 = new System.Windows.Forms.Button();
            this.lbl7 = new System.Windows.Forms.Label();
            this.btnch7 = new System.Windows.Forms.Button();
            this.lbl8 = new System.Windows.Forms.Label();
            this.btnch8 = new System.Windows.Forms.Button();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.ucDeducteeDetail1 = new RevisedReturn.Controls.ucDeducteeDetail();
            this.tab26.SuspendLayout();
            this.tabParticulars26.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabDeductorDetails.SuspendLayout();
            this.tabChallanDetails.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tab4GroupBox68.SuspendLayout();
            this.tabDeducteeDetails.SuspendLayout();
            this.contextMenuStrip15.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab26
            // 
            this.tab26.Controls.Add(this.tabParticulars26);
            this.tab26.Controls.Add(this.tabDeductorDetails);
            this.tab26.Controls.Add(this.tabChallanDetails);
            this.tab26.Controls.Add(this.tabDeducteeDetails);
            this.tab26.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tab26.ImageList = this.imageList3;
            this.tab26.Location = new System.Drawing.Point(12, 12);
            this.tab26.Name = "tab26";
            this.tab26.SelectedIndex = 0;
            this.tab26.Size = new System.Drawing.Size(992, 587);
            this.tab26.TabIndex = 0;
            this.tab26.Click += new System.EventHandler(this.cbo26ColumnName_Click);
            // 
            // tabParticulars26
            // 
            this.tabParticulars26.BackColor = System.Drawing.SystemColors.Menu;
            this.tabParticulars26.Controls.Add(this.btnBrowse);
            this.tabParticulars26.Controls.Add(this.label99);
            this.tabParticulars26.Controls.Add(this.groupBox1);
            this.tabParticulars26.Controls.Add(this.groupBox15);
            this.tabParticulars26.Location = new System.Drawing.Point(4, 23);
            this.tabParticulars26.Name = "tabParticulars26";
            this.tabParticulars26.Padding = new System.Windows.Forms.Padding(3);
            this.tabParticulars26.Size = new System.Drawing.Size(984, 560);
            this.tabParticulars26.TabIndex = 3;
            this.tabParticulars26.Text = "Particulars";
            this.tabParticulars26.UseVisualStyleBackColor = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Image = global::RevisedReturn.Properties.Resources.Browse;
            this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new System.Drawing.Point(517, 99);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(238, 31);
            this.btnBrowse.TabIndex = 329;
            this.btnBrowse.Text = "  Select Path To Certificate (In PDF Format):";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(514, 31);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(221, 15);
            this.label99.TabIndex = 328;
            this.label99.Text = "Revision of Returns erroneously filed";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvParticulars);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(6, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(972, 328);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Details";
            // 
            // lvParticulars
            // 
            this.lvParticulars.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvParticulars.FullRowSelect = true;
            this.lvParticulars.GridLines = true;
            this.lvParticulars.Location = new System.Drawing.Point(6, 23);
            this.lvParticulars.Name = "lvParticulars";
            this.lvParticulars.Size = new System.Drawing.Size(960, 296);
            this.lvParticulars.TabIndex = 0;
            this.lvParticulars.UseCompatibleStateImageBehavior = false;
            this.lvParticulars.View = System.Windows.Forms.View.Details;
            this.lvParticulars.DoubleClick += new System.EventHandler(this.lvAnnualDetailsOf26QCommon_DoubleClick);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.lvSummary);
            this.groupBox15.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox15.Location = new System.Drawing.Point(6, 11);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(502, 126);
            this.groupBox15.TabIndex = 4;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Summary";
            // 
            // lvSummary
            // 
            this.lvSummary.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader51,
            this.columnHeader52,
            this.columnHeader53});
            this.lvSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvSummary.FullRowSelect = true;
            this.lvSummary.GridLines = true;
            this.lvSummary.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5});
            this.lvSummary.Location = new System.Drawing.Point(6, 20);
            this.lvSummary.Name = "lvSummary";
            this.lvSummary.Size = new System.Drawing.Size(490, 98);
            this.lvSummary.TabIndex = 0;
            this.lvSummary.UseCompatibleStateImageBehavior = false;
            this.lvSummary.View = System.Windows.Forms.View.Details;
            this.lvSummary.DoubleClick += new System.EventHandler(this.lvSummary_DoubleClick);
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "Particulars";
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "Parent Data";
            this.columnHeader52.Width = 359;
            // 
            // columnHeader53
            // 
            this.columnHeader53.Text = "Current Data";
            this.columnHeader53.Width = 59;
            // 
            // tabDeductorDetails
            // 
            this.tabDeductorDetails.AutoScroll = true;
            this.tabDeductorDetails.Controls.Add(this.ucDeducteeDetail1);
            this.tabDeductorDetails.ImageIndex = 5;
            this.tabDeductorDetails.Location = new System.Drawing.Point(4, 23);
            this.tabDeductorDetails.Name = "tabDeductorDetails";
            this.tabDeductorDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabDeductorDetails.Size = new System.Drawing.Size(984, 560);
            this.tabDeductorDetails.TabIndex = 0;
            this.tabDeductorDetails.Text = "Deductor Details";
            this.tabDeductorDetails.UseVisualStyleBackColor = true;
            // 
            // tabChallanDetails
            // 
            this.tabChallanDetails.Controls.Add(this.groupBox16);
            this.tabChallanDetails.Controls.Add(this.tab4GroupBox68);
            this.tabChallanDetails.ImageIndex = 4;
            this.tabChallanDetails.Location = new System.Drawing.Point(4, 23);
            this.tabChallanDetails.Name = "tabChallanDetails";
            this.tabChallanDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabChallanDetails.Size = new System.Drawing.Size(984, 560);
            this.tabChallanDetails.TabIndex = 1;
            this.tabChallanDetails.Text = "Challan Details";
            this.tabChallanDetails.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.lvChallanDetail);
            this.groupBox16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox16.Location = new System.Drawing.Point(6, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(672, 546);
            this.groupBox16.TabIndex = 4;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Challan Details";
            // 
            // lvChallanDetail
            // 
            this.lvChallanDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.key,
            this.BCH_BSR_Code2,
            this.Challan_Date2,
            this.ChallanNo2,
            this.TaxDeposited2,
            this.Interest2,
            this.Late_Deduction_Fees2,
            this.Other_Amount2,
            this.Transfer_Voucher_No2,
            this.Status_By_Bank,
            this.Date_of_Book_Entry1,
            this.aCode2,
            this.aCurrenetYearTds2,
            this.aOtherInterestSecurityAmount2,
            this.aOtherSourceOfIncome2,
            this.aPaidviaJournal2,
            this.aTotalDividend2,
            this.bCode2,
            this.bCurrentYearTds2,
            this.bIntOnLoansPercent2,
            this.bOtherInterestSecurityAmount2,
            this.bOtherSourceOfIncome2,
            this.cCode2,
            this.cCurrentYearTds2,
            this.cIntOnLoansPercent2,
            this.cOtherInterestSecurityAmount2,
            this.cOtherSourceOfIncome2,
            this.challanColumn28,
            this.challanColumn29,
            this.challanColumn30,
            this.challanColumn31,
            this.challanColumn32,
            this.challanColumn33,
            this.challanColumn34,
            this.challanColumn35,
            this.challanColumn36,
            this.challanColumn37,
            this.challanColumn38});
            this.lvChallanDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvChallanDetail.FullRowSelect = true;
            this.lvChallanDetail.GridLines = true;
            this.lvChallanDetail.HideSelection = false;
            this.lvChallanDetail.Location = new System.Drawing.Point(6, 19);
            this.lvChallanDetail.Name = "lvChallanDetail";
            this.lvChallanDetail.ShowItemToolTips = true;
            this.lvChallanDetail.Size = new System.Drawing.Size(660, 461);
            this.lvChallanDetail.TabIndex = 0;
            this.lvChallanDetail.UseCompatibleStateImageBehavior = false;
            this.lvChallanDetail.View = System.Windows.Forms.View.Details;
            this.lvChallanDetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvChallanDetail_MouseClick);
            // 
            // key
            // 
            this.key.Text = "key";
            this.key.Width = 97;
            // 
            // BCH_BSR_Code2
            // 
            this.BCH_BSR_Code2.Text = "BCH/BSR Code";
            this.BCH_BSR_Code2.Width = 81;
            // 
            // Challan_Date2
            // 
            this.Challan_Date2.Text = "Challan_Date";
            this.Challan_Date2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Challan_Date2.Width = 100;
            // 
            // ChallanNo2
            // 
            this.ChallanNo2.Text = "Challan No";
            this.ChallanNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChallanNo2.Width = 100;
            // 
            // TaxDeposited2
            // 
            this.TaxDeposited2.Text = "Tax Deposited";
            this.TaxDeposited2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TaxDeposited2.Width = 92;
            // 
            // Interest2
            // 
            this.Interest2.Text = "Interest";
            this.Interest2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Interest2.Width = 86;
            // 
            // Late_Deduction_Fees2
            // 
            this.Late_Deduction_Fees2.Text = "Late Deduction/Fees";
            this.Late_Deduction_Fees2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Late_Deduction_Fees2.Width = 100;
            // 
            // Other_Amount2
            // 
            this.Other_Amount2.Text = "Other Amount";
            this.Other_Amount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Other_Amount2.Width = 82;
            // 
            // Transfer_Voucher_No2
            // 
            this.Transfer_Voucher_No2.Text = "Transfer Voucher No";
            this.Transfer_Voucher_No2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Transfer_Voucher_No2.Width = 100;
            // 
            // Status_By_Bank
            // 
            this.Status_By_Bank.Text = "Status of Challan by Bank";
            this.Status_By_Bank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Status_By_Bank.Width = 100;
            // 
            // Date_of_Book_Entry1
            // 
            this.Date_of_Book_Entry1.Text = "Date of Book Entry";
            this.Date_of_Book_Entry1.Width = 100;
            // 
            // aCode2
            // 
            this.aCode2.Text = "Code";
            this.aCode2.Width = 100;
            // 
            // aCurrenetYearTds2
            // 
            this.aCurrenetYearTds2.Text = "Currenet Year Tds";
            this.aCurrenetYearTds2.Width = 120;
            // 
            // aOtherInterestSecurityAmount2
            // 
            this.aOtherInterestSecurityAmount2.Text = "Other Interest Security Amount";
            this.aOtherInterestSecurityAmount2.Width = 100;
            // 
            // aOtherSourceOfIncome2
            // 
            this.aOtherSourceOfIncome2.Text = "Other Source Of Income";
            this.aOtherSourceOfIncome2.Width = 100;
            // 
            // aPaidviaJournal2
            // 
            this.aPaidviaJournal2.Text = "Paid via Journal";
            this.aPaidviaJournal2.Width = 58;
            // 
            // aTotalDividend2
            // 
            this.aTotalDividend2.Text = "Total Dividend";
            this.aTotalDividend2.Width = 71;
            // 
            // bCode2
            // 
            this.bCode2.Text = "Code";
            this.bCode2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bCode2.Width = 100;
            // 
            // bCurrentYearTds2
            // 
            this.bCurrentYearTds2.Text = "Currenet Year Tds";
            this.bCurrentYearTds2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bCurrentYearTds2.Width = 100;
            // 
            // bIntOnLoansPercent2
            // 
            this.bIntOnLoansPercent2.Text = "Int On Loans %";
            this.bIntOnLoansPercent2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bIntOnLoansPercent2.Width = 100;
            // 
            // bOtherInterestSecurityAmount2
            // 
            this.bOtherInterestSecurityAmount2.Text = "Other Interest Security Amount";
            this.bOtherInterestSecurityAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bOtherInterestSecurityAmount2.Width = 100;
            // 
            // bOtherSourceOfIncome2
            // 
            this.bOtherSourceOfIncome2.Text = "Other Source Of Income";
            this.bOtherSourceOfIncome2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bOtherSourceOfIncome2.Width = 100;
            // 
            // cCode2
            // 
            this.cCode2.Text = "Code";
            this.cCode2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cCode2.Width = 115;
            // 
            // cCurrentYearTds2
            // 
            this.cCurrentYearTds2.Text = "Currenet Year Tds";
            this.cCurrentYearTds2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cCurrentYearTds2.Width = 100;
            // 
            // cIntOnLoansPercent2
            // 
            this.cIntOnLoansPercent2.Text = "Int On Loans %";
            this.cIntOnLoansPercent2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cIntOnLoansPercent2.Width = 100;
            // 
            // cOtherInterestSecurityAmount2
            // 
            this.cOtherInterestSecurityAmount2.Text = "Other Interest Security Amount";
            this.cOtherInterestSecurityAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cOtherInterestSecurityAmount2.Width = 100;
            // 
            // cOtherSourceOfIncome2
            // 
            this.cOtherSourceOfIncome2.Text = "Other Source Of Income";
            this.cOtherSourceOfIncome2.Width = 100;
            // 
            // challanColumn28
            // 
            this.challanColumn28.Text = "Column 28";
            this.challanColumn28.Width = 100;
            // 
            // challanColumn29
            // 
            this.challanColumn29.Text = "Column 29";
            this.challanColumn29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.challanColumn29.Width = 100;
            // 
            // challanColumn30
            // 
            this.challanColumn30.Text = "Column 30";
            this.challanColumn30.Width = 100;
            // 
            // challanColumn31
            // 
            this.challanColumn31.Text = "Column 31";
            this.challanColumn31.Width = 100;
            // 
            // challanColumn32
            // 
            this.challanColumn32.Text = "Column 32";
            this.challanColumn32.Width = 100;
            // 
            // challanColumn33
            // 
            this.challanColumn33.Text = "Column 33";
            this.challanColumn33.Width = 0;
            // 
            // challanColumn34
            // 
            this.challanColumn34.Text = "Column 34";
            this.challanColumn34.Width = 0;
            // 
            // challanColumn35
            // 
            this.challanColumn35.Text = "Column 35";
            this.challanColumn35.Width = 0;
            // 
            // challanColumn36
            // 
            this.challanColumn36.Text = "Column 36";
            this.challanColumn36.Width = 0;
            // 
            // challanColumn37
            // 
            this.challanColumn37.Text = "Column 37";
            this.challanColumn37.Width = 0;
            // 
            // challanColumn38
            // 
            this.challanColumn38.Text = "Column 38";
            this.challanColumn38.Width = 0;
            // 
            // tab4GroupBox68
            // 
            this.tab4GroupBox68.Controls.Add(this.LVUnutilisedChallan);
            this.tab4GroupBox68.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.tab4GroupBox68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab4GroupBox68.Location = new System.Drawing.Point(684, 6);
            this.tab4GroupBox68.Name = "tab4GroupBox68";
            this.tab4GroupBox68.Size = new System.Drawing.Size(294, 342);
            this.tab4GroupBox68.TabIndex = 3;
            this.tab4GroupBox68.TabStop = false;
            this.tab4GroupBox68.Text = "Unutilized Challan Of The Transferee/Transferor Deductor";
            // 
            // LVUnutilisedChallan
            // 
            this.LVUnutilisedChallan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader46,
            this.ChequeDDNO1,
            this.BranchName1,
            this.colAmount1,
            this.colIndex1});
            this.LVUnutilisedChallan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LVUnutilisedChallan.FullRowSelect = true;
            this.LVUnutilisedChallan.GridLines = true;
            this.LVUnutilisedChallan.Location = new System.Drawing.Point(6, 20);
            this.LVUnutilisedChallan.Name = "LVUnutilisedChallan";
            this.LVUnutilisedChallan.Size = new System.Drawing.Size(280, 309);
            this.LVUnutilisedChallan.TabIndex = 0;
            this.LVUnutilisedChallan.UseCompatibleStateImageBehavior = false;
            this.LVUnutilisedChallan.View = System.Windows.Forms.View.Details;
            this.LVUnutilisedChallan.DoubleClick += new System.EventHandler(this.LVUnutilisedChallan_DoubleClick);
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "BSR Code";
            this.columnHeader32.Width = 80;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "Challan No";
            this.columnHeader33.Width = 80;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "Amount Deposited";
            this.columnHeader46.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader46.Width = 110;
            // 
            // ChequeDDNO1
            // 
            this.ChequeDDNO1.Text = "ChequeDDNO";
            this.ChequeDDNO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChequeDDNO1.Width = 0;
            // 
            // BranchName1
            // 
            this.BranchName1.Text = "BranchName";
            this.BranchName1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BranchName1.Width = 0;
            // 
            // colAmount1
            // 
            this.colAmount1.Text = "Amount";
            this.colAmount1.Width = 0;
            // 
            // colIndex1
            // 
            this.colIndex1.Text = "Index";
            this.colIndex1.Width = 0;
            // 
            // tabDeducteeDetails
            // 
            this.tabDeducteeDetails.Controls.Add(this.lvDeducteeDetail);
            this.tabDeducteeDetails.ImageIndex = 18;
            this.tabDeducteeDetails.Location = new System.Drawing.Point(4, 23);
            this.tabDeducteeDetails.Name = "tabDeducteeDetails";
            this.tabDeducteeDetails.Size = new System.Drawing.Size(984, 560);
            this.tabDeducteeDetails.TabIndex = 2;
            this.tabDeducteeDetails.Text = "Deductee Details";
            this.tabDeducteeDetails.UseVisualStyleBackColor = true;
            // 
            // lvDeducteeDetail
            // 
            this.lvDeducteeDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.TAN_GB_Number,
            this.Unutilization,
            this.YearEndingOn,
            this.RecordType4,
            this.SerialNoOfForm27,
            this.TaxDeducted,
            this.DateOfForm27,
            this.AmountPaidWithoutDeduction,
            this.b2_ReasonCodeForNoDeduction,
            this.NameOfPerson,
            this.NameOfPersonMiddleName,
            this.NameOfPersonSurName,
            this.NameOfPersonLastName,
            this.AddressLine1,
            this.AddressLine2,
            this.AddressLine3,
            this.AddressLine4,
            this.StateCodeN,
            this.PinCode,
            this.StateCode1,
            this.PersonResidentType,
            this.PANNo,
            this.PANRefNo,
            this.SalariedHouse,
            this.ExemptInterest26,
            this.AccNoBSRCode,
            this.PaymentCode,
            this.InterestCheque26,
            this.InterestChallanNo26,
            this.Company,
            this.UnPaidAmountP,
            this.InterestAmtUnPaidP,
            this.AmountforNonDeductionP,
            this.TaxDeductedNDP,
            this.Interest1P,
            this.TotTaxInterestP,
            this.BranchName,
            this.cIndex,
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27});
            this.lvDeducteeDetail.FullRowSelect = true;
            this.lvDeducteeDetail.GridLines = true;
            this.lvDeducteeDetail.HideSelection = false;
            this.lvDeducteeDetail.Location = new System.Drawing.Point(1, 3);
            this.lvDeducteeDetail.Name = "lvDeducteeDetail";
            this.lvDeducteeDetail.Size = new System.Drawing.Size(980, 484);
            this.lvDeducteeDetail.TabIndex = 1;
            this.lvDeducteeDetail.UseCompatibleStateImageBehavior = false;
            this.lvDeducteeDetail.View = System.Windows.Forms.View.Details;
            this.lvDeducteeDetail.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvDeducteeDetail_AfterLabelEdit);
            this.lvDeducteeDetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvDeducteeDetail_MouseClick);
            this.lvDeducteeDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvDeducteeDetail_MouseDown);
            // 
            // TAN_GB_Number
            // 
            this.TAN_GB_Number.Text = "Key";
            this.TAN_GB_Number.Width = 56;
            // 
            // Unutilization
            // 
            this.Unutilization.Text = "Deductee Code";
            this.Unutilization.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Unutilization.Width = 70;
            // 
            // YearEndingOn
            // 
            this.YearEndingOn.Text = "TAN GB Number";
            this.YearEndingOn.Width = 99;
            // 
            // RecordType4
            // 
            this.RecordType4.Text = "Section Code";
            this.RecordType4.Width = 80;
            // 
            // SerialNoOfForm27
            // 
            this.SerialNoOfForm27.Text = "Total No. Of Certificates";
            this.SerialNoOfForm27.Width = 171;
            // 
            // TaxDeducted
            // 
            this.TaxDeducted.Text = "Cumulative Deductee No.";
            this.TaxDeducted.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TaxDeducted.Width = 140;
            // 
            // DateOfForm27
            // 
            this.DateOfForm27.Text = "Total TDS Certificate Issued";
            this.DateOfForm27.Width = 85;
            // 
            // AmountPaidWithoutDeduction
            // 
            this.AmountPaidWithoutDeduction.Text = "Total Deducted A";
            this.AmountPaidWithoutDeduction.Width = 93;
            // 
            // b2_ReasonCodeForNoDeduction
            // 
            this.b2_ReasonCodeForNoDeduction.Text = "Net Deducted d = a-c";
            this.b2_ReasonCodeForNoDeduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.b2_ReasonCodeForNoDeduction.Width = 153;
            // 
            // NameOfPerson
            // 
            this.NameOfPerson.Text = "Final Net Deduction";
            this.NameOfPerson.Width = 90;
            // 
            // NameOfPersonMiddleName
            // 
            this.NameOfPersonMiddleName.Text = "Net Payment in Book A-B";
            this.NameOfPersonMiddleName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NameOfPersonMiddleName.Width = 81;
            // 
            // NameOfPersonSurName
            // 
            this.NameOfPersonSurName.Text = "Tax Deposited";
            this.NameOfPersonSurName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NameOfPersonSurName.Width = 68;
            // 
            // NameOfPersonLastName
            // 
            this.NameOfPersonLastName.Text = "Book Entry Date";
            this.NameOfPersonLastName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NameOfPersonLastName.Width = 92;
            // 
            // AddressLine1
            // 
            this.AddressLine1.Text = "Reason";
            this.AddressLine1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AddressLine1.Width = 230;
            // 
            // AddressLine2
            // 
            this.AddressLine2.Text = "Variance";
            this.AddressLine2.Width = 152;
            // 
            // AddressLine3
            // 
            this.AddressLine3.Text = "Val Check if e=c";
            this.AddressLine3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AddressLine3.Width = 133;
            // 
            // AddressLine4
            // 
            this.AddressLine4.Text = "Val Check if c=h";
            this.AddressLine4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AddressLine4.Width = 140;
            // 
            // StateCodeN
            // 
            this.StateCodeN.Text = "Status of Deduction by Bank";
            this.StateCodeN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.StateCodeN.Width = 170;
            // 
            // PinCode
            // 
            this.PinCode.Text = "Status of Deduction Listed";
            this.PinCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PinCode.Width = 170;
            // 
            // StateCode1
            // 
            this.StateCode1.Text = "Belated Deduction";
            this.StateCode1.Width = 270;
            // 
            // PersonResidentType
            // 
            this.PersonResidentType.Text = "Amount";
            this.PersonResidentType.Width = 105;
            // 
            // PANNo
            // 
            this.PANNo.Text = "Amount Before Deduction";
            this.PANNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PANNo.Width = 78;
            // 
            // PANRefNo
            // 
            this.PANRefNo.Text = "Rate";
            this.PANRefNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PANRefNo.Width = 46;
            // 
            // SalariedHouse
            // 
            this.SalariedHouse.Text = "Deduction Dates";
            this.SalariedHouse.Width = 124;
            // 
            // ExemptInterest26
            // 
            this.ExemptInterest26.Text = "Total Amount Paid/Credited";
            this.ExemptInterest26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ExemptInterest26.Width = 110;
            // 
            // AccNoBSRCode
            // 
            this.AccNoBSRCode.Text = "TDS Deposited Amount";
            this.AccNoBSRCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AccNoBSRCode.Width = 110;
            // 
            // PaymentCode
            // 
            this.PaymentCode.Text = "Amount Provided";
            this.PaymentCode.Width = 90;
            // 
            // InterestCheque26
            // 
            this.InterestCheque26.Text = "Rate Difference";
            this.InterestCheque26.Width = 130;
            // 
            // InterestChallanNo26
            // 
            this.InterestChallanNo26.Text = "Key";
            this.InterestChallanNo26.Width = 0;
            // 
            // Company
            // 
            this.Company.Text = "Deductee Code";
            this.Company.Width = 0;
            // 
            // UnPaidAmountP
            // 
            this.UnPaidAmountP.Text = "TAN GB Number";
            this.UnPaidAmountP.Width = 0;
            // 
            // InterestAmtUnPaidP
            // 
            this.InterestAmtUnPaidP.Text = "INterest Amount Unpaid";
            this.InterestAmtUnPaidP.Width = 0;
            // 
            // AmountforNonDeductionP
            // 
            this.AmountforNonDeductionP.Text = "Amount for Non Deduction";
            this.AmountforNonDeductionP.Width = 0;
            // 
            // TaxDeductedNDP
            // 
            this.TaxDeductedNDP.Text = "Tax Deducted";
            this.TaxDeductedNDP.Width = 0;
            // 
            // Interest1P
            // 
            this.Interest1P.Text = "Interest";
            this.Interest1P.Width = 0;
            // 
            // TotTaxInterestP
            // 
            this.TotTaxInterestP.Text = "Tax Interest";
            this.TotTaxInterestP.Width = 0;
            // 
            // BranchName
            // 
            this.BranchName.Text = "BranchName";
            this.BranchName.Width = 0;
            // 
            // cIndex
            // 
            this.cIndex.Text = "cIndex";
            this.cIndex.Width = 0;
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "form26q20001.ICO");
            this.imageList3.Images.SetKeyName(1, "calendar(png).png");
            this.imageList3.Images.SetKeyName(2, "form26q20001(A1).png");
            this.imageList3.Images.SetKeyName(3, "close16x16.ico");
            this.imageList3.Images.SetKeyName(4, "cheque.jpg");
            this.imageList3.Images.SetKeyName(5, "ico24.ico");
            this.imageList3.Images.SetKeyName(6, "form26q20001(A3).png");
            this.imageList3.Images.SetKeyName(7, "form26q20001(A4).png");
            this.imageList3.Images.SetKeyName(8, "form26q20001(A51).png");
            this.imageList3.Images.SetKeyName(9, "form26q20001(A52).png");
            this.imageList3.Images.SetKeyName(10, "form26q20001(A53).png");
            this.imageList3.Images.SetKeyName(11, "form26q20001(A6).png");
            this.imageList3.Images.SetKeyName(12, "form26q20001(A71).png");
            this.imageList3.Images.SetKeyName(13, "form26q20001(A72).png");
            this.imageList3.Images.SetKeyName(14, "form26q20001(A8).png");
            this.imageList3.Images.SetKeyName(15, "form26q20001(B).png");
            this.imageList3.Images.SetKeyName(16, "form26q20001(C1).png");
            this.imageList3.Images.SetKeyName(17, "form26q20001(C2).png");
            this.imageList3.Images.SetKeyName(18, "ico22.ico");
            this.imageList3.Images.SetKeyName(19, "ico15c.ico");
            this.imageList3.Images.SetKeyName(20, "form26q20001(D).png");
            this.imageList3.Images.SetKeyName(21, "form26q20001(E).png");
            this.imageList3.Images.SetKeyName(22, "information.png");
            this.imageList3.Images.SetKeyName(23, "Exit.ico");
            this.imageList3.Images.SetKeyName(24, "ico14.ico");
            // 
            // contextMenuStrip15
            // 
            this.contextMenuStrip15.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printToolStripMenuItem28,
            this.printPreviewToolStripMenuItem28,
            this.closeToolStripMenuItem26,
            this.closeToolStripMenuItem27});
            this.contextMenuStrip15.Name = "contextMenuStrip15";
            this.contextMenuStrip15.Size = new System.Drawing.Size(227, 92);
            this.contextMenuStrip15.Text = "next08page7";
            // 
            // printToolStripMenuItem28
            // 
            this.printToolStripMenuItem28.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem28.Image")));
            this.printToolStripMenuItem28.Name = "printToolStripMenuItem28";
            this.printToolStripMenuItem28.ShortcutKeyDisplayString = "Ctrl + P";
            this.printToolStripMenuItem28.Size = new System.Drawing.Size(226, 22);
            this.printToolStripMenuItem28.Text = "Print Preview on Excel";
            this.printToolStripMenuItem28.Click += new System.EventHandler(this.printPreviewToolStripMenuItem28_Click);
            // 
            // printPreviewToolStripMenuItem28
            // 
            this.printPreviewToolStripMenuItem28.Image = ((System.Drawing.Image)(resources.GetObject("printPreviewToolStripMenuItem28.Image")));
            this.printPreviewToolStripMenuItem28.Name = "printPreviewToolStripMenuItem28";
            this.printPreviewToolStripMenuItem28.ShortcutKeyDisplayString = "Ctrl + Alt + P";
            this.printPreviewToolStripMenuItem28.Size = new System.Drawing.Size(226, 22);
            this.printPreviewToolStripMenuItem28.Text = "Print Preview";
            this.printPreviewToolStripMenuItem28.Click += new System.EventHandler(this.printPreviewToolStripMenuItem28a_Click);
            // 
            // closeToolStripMenuItem26
            // 
            this.closeToolStripMenuItem26.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem26.Image")));
            this.closeToolStripMenuItem26.Name = "closeToolStripMenuItem26";
            this.closeToolStripMenuItem26.ShortcutKeyDisplayString = "Ctrl + F4";
            this.closeToolStripMenuItem26.Size = new System.Drawing.Size(226, 22);
            this.closeToolStripMenuItem26.Text = "Close";
            this.closeToolStripMenuItem26.Click += new System.EventHandler(this.closeToolStripMenuItem26_Click);
            // 
            // closeToolStripMenuItem27
            // 
            this.closeToolStripMenuItem27.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem27.Image")));
            this.closeToolStripMenuItem27.Name = "closeToolStripMenuItem27";
            this.closeToolStripMenuItem27.ShortcutKeyDisplayString = "F8";
            this.closeToolStripMenuItem27.Size = new System.Drawing.Size(226, 22);
            this.closeToolStripMenuItem27.Text = "Exit Returns";
            this.closeToolStripMenuItem27.Click += new System.EventHandler(this.closeToolStripMenuItem27_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertRowAboveToolStripMenuItem1,
            this.insertRowBelowToolStripMenuItem1,
            this.cutToolStripMenuItem2,
            this.pasteToolStripMenuItem1,
            this.pasteSpecialToolStripMenuItem1,
            this.copyToolStripMenuItem2,
            this.deleteRowToolStripMenuItem2,
            this.deleteColumnToolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(293, 180);
            // 
            // insertRowAboveToolStripMenuItem1
            // 
            this.insertRowAboveToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("insertRowAboveToolStripMenuItem1.Image")));
            this.insertRowAboveToolStripMenuItem1.Name = "insertRowAboveToolStripMenuItem1";
            this.insertRowAboveToolStripMenuItem1.ShortcutKeyDisplayString = "Ctrl + T";
            this.insertRowAboveToolStripMenuItem1.Size = new System.Drawing.Size(292, 22);
            this.insertRowAboveToolStripMenuItem1.Text = "&Insert Row Above";
            this.insertRowAboveToolStripMenuItem1.Click += new System.EventHandler(this.insertRowAboveToolStripMenuItem1_Click);
            // 
            // insertRowBelowToolStripMenuItem1
            // 
            this.insertRowBelowToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("insertRowBelowToolStripMenuItem1.Image")));
            this.insertRowBelowToolStripMenuItem1.Name = "insertRowBelowToolStripMenuItem1";
            this.insertRowBelowToolStripMenuItem1.ShortcutKeyDisplayString = "Ctrl + G";
            this.insertRowBelowToolStripMenuItem1.Size = new System.Drawing.Size(292, 22);
            this.insertRowBelowToolStripMenuItem1.Text = "In&sert Row";
            this.insertRowBelowToolStripMenuItem1.Click += new System.EventHandler(this.insertRowBelowToolStripMenuItem1_Click);
            // 
            // cutToolStripMenuItem2
            // 
            this.cutToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem2.Image")));
            this.cutToolStripMenuItem2.Name = "cutToolStripMenuItem2";
            this.cutToolStripMenuItem2.ShortcutKeyDisplayString = "Ctrl + X";
            this.cutToolStripMenuItem2.Size = new System.Drawing.Size(292, 22);
            this.cutToolStripMenuItem2.Text = "Cut";
            this.cutToolStripMenuItem2.Click += new System.EventHandler(this.cutToolStripMenuItem2_Click);
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem1.Image")));
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.ShortcutKeyDisplayString = "Ctrl + V";
            this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(292, 22);
            this.pasteToolStripMenuItem1.Text = "Paste";
            this.pasteToolStripMenuItem1.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
            // 
            // pasteSpecialToolStripMenuItem1
            // 
            this.pasteSpecialToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("pasteSpecialToolStripMenuItem1.Image")));
            this.pasteSpecialToolStripMenuItem1.Name = "pasteSpecialToolStripMenuItem1";
            this.pasteSpecialToolStripMenuItem1.ShortcutKeyDisplayString = "Ctrl + Shift + V";
            this.pasteSpecialToolStripMenuItem1.Size = new System.Drawing.Size(292, 22);
            this.pasteSpecialToolStripMenuItem1.Text = "Paste Special";
            this.pasteSpecialToolStripMenuItem1.Click += new System.EventHandler(this.pasteSpecialToolStripMenuItem1_Click);
            // 
            // copyToolStripMenuItem2
            // 
            this.copyToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem2.Image")));
            this.copyToolStripMenuItem2.Name = "copyToolStripMenuItem2";
            this.copyToolStripMenuItem2.ShortcutKeyDisplayString = "Ctrl + C";
            this.copyToolStripMenuItem2.Size = new System.Drawing.Size(292, 22);
            this.copyToolStripMenuItem2.Text = "Copy";
            this.copyToolStripMenuItem2.Click += new System.EventHandler(this.copyToolStripMenuItem2_Click);
            // 
            // deleteRowToolStripMenuItem2
            // 
            this.deleteRowToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("deleteRowToolStripMenuItem2.Image")));
            this.deleteRowToolStripMenuItem2.Name = "deleteRowToolStripMenuItem2";
            this.deleteRowToolStripMenuItem2.ShortcutKeyDisplayString = "Ctrl + D";
            this.deleteRowToolStripMenuItem2.Size = new System.Drawing.Size(292, 22);
            this.deleteRowToolStripMenuItem2.Text = "&Delete Row";
            this.deleteRowToolStripMenuItem2.Click += new System.EventHandler(this.deleteRowToolStripMenuItem2_Click);
            // 
            // deleteColumnToolStripMenuItem2
            // 
            this.deleteColumnToolStripMenuItem2.Image = global::RevisedReturn.Properties.Resources.duplicate;
            this.deleteColumnToolStripMenuItem2.Name = "deleteColumnToolStripMenuItem2";
            this.deleteColumnToolStripMenuItem2.ShortcutKeyDisplayString = "Ctrl + R";
            this.deleteColumnToolStripMenuItem2.Size = new System.Drawing.Size(292, 22);
            this.deleteColumnToolStripMenuItem2.Text = "&Duplicate Row";
            this.deleteColumnToolStripMenuItem2.Click += new System.EventHandler(this.deleteColumnToolStripMenuItem2_Click);
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.Location = new System.Drawing.Point(419, 617);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(93, 18);
            this.lbl1.TabIndex = 319;
            this.lbl1.Text = "34 Variances";
            // 
            // btnch1
            // 
            this.btnch1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnch1.Location = new System.Drawing.Point(398, 615);
            this.btnch1.Name = "btnch1";
            this.btnch1.Size = new System.Drawing.Size(20, 20);
            this.btnch1.TabIndex = 318;
            this.btnch1.UseVisualStyleBackColor = false;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.Location = new System.Drawing.Point(119, 617);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(48, 18);
            this.lbl2.TabIndex = 317;
            this.lbl2.Text = "Typed";
            // 
            // btnch2
            // 
            this.btnch2.BackColor = System.Drawing.Color.Yellow;
            this.btnch2.Location = new System.Drawing.Point(97, 617);
            this.btnch2.Name = "btnch2";
            this.btnch2.Size = new System.Drawing.Size(20, 20);
            this.btnch2.TabIndex = 316;
            this.btnch2.UseVisualStyleBackColor = false;
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.Location = new System.Drawing.Point(210, 617);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(77, 18);
            this.lbl3.TabIndex = 315;
            this.lbl3.Text = "(74 cells)";
            // 
            // btnch3
            // 
            this.btnch3.BackColor = System.Drawing.Color.Orange;
            this.btnch3.Location = new System.Drawing.Point(179, 615);
            this.btnch3.Name = "btnch3";
            this.btnch3.Size = new System.Drawing.Size(20, 20);
            this.btnch3.TabIndex = 314;
            this.btnch3.UseVisualStyleBackColor = false;
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4.Location = new System.Drawing.Point(32, 616);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(49, 18);
            this.lbl4.TabIndex = 313;
            this.lbl4.Text = "Blank";
            // 
            // btnch4
            // 
            this.btnch4.BackColor = System.Drawing.Color.LightGreen;
            this.btnch4.Location = new System.Drawing.Point(11, 615);
            this.btnch4.Name = "btnch4";
            this.btnch4.Size = new System.Drawing.Size(20, 20);
            this.btnch4.TabIndex = 312;
            this.btnch4.UseVisualStyleBackColor = false;
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5.Location = new System.Drawing.Point(324, 617);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(58, 18);
            this.lbl5.TabIndex = 311;
            this.lbl5.Text = "Invalid";
            // 
            // btnch5
            // 
            this.btnch5.BackColor = System.Drawing.Color.Red;
            this.btnch5.Location = new System.Drawing.Point(297, 615);
            this.btnch5.Name = "btnch5";
            this.btnch5.Size = new System.Drawing.Size(20, 20);
            this.btnch5.TabIndex = 310;
            this.btnch5.UseVisualStyleBackColor = false;
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6.Location = new System.Drawing.Point(554, 613);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(127, 18);
            this.lbl6.TabIndex = 321;
            this.lbl6.Text = "Error Message";
            // 
            // btnch6
            // 
            this.btnch6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnch6.Location = new System.Drawing.Point(528, 614);
            this.btnch6.Name = "btnch6";
            this.btnch6.Size = new System.Drawing.Size(20, 20);
            this.btnch6.TabIndex = 320;
            this.btnch6.UseVisualStyleBackColor = false;
            // 
            // lbl7
            // 
            this.lbl7.AutoSize = true;
            this.lbl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl7.Location = new System.Drawing.Point(703, 611);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(120, 18);
            this.lbl7.TabIndex = 323;
            this.lbl7.Text = "6 - cells autofill";
            // 
            // btnch7
            // 
            this.btnch7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnch7.Location = new System.Drawing.Point(680, 611);
            this.btnch7.Name = "btnch7";
            this.btnch7.Size = new System.Drawing.Size(20, 20);
            this.btnch7.TabIndex = 322;
            this.btnch7.UseVisualStyleBackColor = false;
            // 
            // lbl8
            // 
            this.lbl8.AutoSize = true;
            this.lbl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl8.Location = new System.Drawing.Point(857, 608);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(119, 18);
            this.lbl8.TabIndex = 325;
            this.lbl8.Text = "21 - cells keyin";
            // 
            // btnch8
            // 
            this.btnch8.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnch8.Location = new System.Drawing.Point(831, 609);
            this.btnch8.Name = "btnch8";
            this.btnch8.Size = new System.Drawing.Size(20, 20);
            this.btnch8.TabIndex = 324;
            this.btnch8.UseVisualStyleBackColor = false;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "DrClosing";
            this.columnHeader25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader25.Width = 130;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "CrClosing";
            this.columnHeader26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader26.Width = 180;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "OpeningDate";
            this.columnHeader27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader27.Width = 130;
            // 
            // ucDeducteeDetail1
            // 
            this.ucDeducteeDetail1.AutoScroll = true;
            this.ucDeducteeDetail1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucDeducteeDetail1.Location = new System.Drawing.Point(7, 8);
            this.ucDeducteeDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucDeducteeDetail1.Name = "ucDeducteeDetail1";
            this.ucDeducteeDetail1.Size = new System.Drawing.Size(956, 678);
            this.ucDeducteeDetail1.TabIndex = 1;
            // 
            // RevisedReturn26
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 644);
            this.Controls.Add(this.lbl8);
            this.Controls.Add(this.btnch8);
            this.Controls.Add(this.lbl7);
            this.Controls.Add(this.btnch7);
            this.Controls.Add(this.lbl6);
            this.Controls.Add(this.btnch6);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.btnch1);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.btnch3);
            this.Controls.Add(this.btnch2);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.btnch4);
            this.Controls.Add(this.lbl5);
            this.Controls.Add(this.btnch5);
            this.Controls.Add(this.tab26);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RevisedReturn26";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RevisedReturn26";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RevisedReturn26_FormClosing);
            this.Load += new System.EventHandler(this.RevisedReturn26_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RevisedReturn26_KeyDown);
            this.tab26.ResumeLayout(false);
            this.tabParticulars26.ResumeLayout(false);
            this.tabParticulars26.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.tabDeductorDetails.ResumeLayout(false);
            this.tabChallanDetails.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.tab4GroupBox68.ResumeLayout(false);
            this.tabDeducteeDetails.ResumeLayout(false);
            this.contextMenuStrip15.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TabControl tab26;
        public System.Windows.Forms.TabPage tabParticulars26;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ListView lvParticulars;
        private System.Windows.Forms.GroupBox groupBox15;
        public System.Windows.Forms.ListView lvSummary;
        private System.Windows.Forms.ColumnHeader columnHeader51;
        private System.Windows.Forms.ColumnHeader columnHeader52;
        private System.Windows.Forms.ColumnHeader columnHeader53;
        public System.Windows.Forms.TabPage tabDeductorDetails;
        public System.Windows.Forms.TabPage tabChallanDetails;
        private System.Windows.Forms.GroupBox groupBox16;
        public System.Windows.Forms.ListView lvChallanDetail;
        private System.Windows.Forms.ColumnHeader key;
        private System.Windows.Forms.ColumnHeader BCH_BSR_Code2;
        private System.Windows.Forms.ColumnHeader Challan_Date2;
        private System.Windows.Forms.ColumnHeader ChallanNo2;
        private System.Windows.Forms.ColumnHeader TaxDeposited2;
        private System.Windows.Forms.ColumnHeader Interest2;
        private System.Windows.Forms.ColumnHeader Late_Deduction_Fees2;
        private System.Windows.Forms.ColumnHeader Other_Amount2;
        private System.Windows.Forms.ColumnHeader Transfer_Voucher_No2;
        private System.Windows.Forms.ColumnHeader Status_By_Bank;
        private System.Windows.Forms.ColumnHeader Date_of_Book_Entry1;
        private System.Windows.Forms.ColumnHeader aCode2;
        private System.Windows.Forms.ColumnHeader aCurrenetYearTds2;
        private System.Windows.Forms.ColumnHeader aOtherInterestSecurityAmount2;
        private System.Windows.Forms.ColumnHeader aOtherSourceOfIncome2;
        private System.Windows.Forms.ColumnHeader aPaidviaJournal2;
        private System.Windows.Forms.ColumnHeader aTotalDividend2;
        private System.Windows.Forms.ColumnHeader bCode2;
        private System.Windows.Forms.ColumnHeader bCurrentYearTds2;
        private System.Windows.Forms.ColumnHeader bIntOnLoansPercent2;
        private System.Windows.Forms.ColumnHeader bOtherInterestSecurityAmount2;
        private System.Windows.Forms.ColumnHeader bOtherSourceOfIncome2;
        private System.Windows.Forms.ColumnHeader cCode2;
        private System.Windows.Forms.ColumnHeader cCurrentYearTds2;
        private System.Windows.Forms.ColumnHeader cIntOnLoansPercent2;
        private System.Windows.Forms.ColumnHeader cOtherInterestSecurityAmount2;
        private System.Windows.Forms.ColumnHeader cOtherSourceOfIncome2;
        private System.Windows.Forms.GroupBox tab4GroupBox68;
        public System.Windows.Forms.ListView LVUnutilisedChallan;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader46;
        private System.Windows.Forms.ColumnHeader ChequeDDNO1;
        private System.Windows.Forms.ColumnHeader BranchName1;
        private System.Windows.Forms.ColumnHeader colAmount1;
        private System.Windows.Forms.ColumnHeader colIndex1;
        public System.Windows.Forms.TabPage tabDeducteeDetails;
        public System.Windows.Forms.ListView lvDeducteeDetail;
        private System.Windows.Forms.ColumnHeader TAN_GB_Number;
        private System.Windows.Forms.ColumnHeader Unutilization;
        private System.Windows.Forms.ColumnHeader YearEndingOn;
        private System.Windows.Forms.ColumnHeader RecordType4;
        private System.Windows.Forms.ColumnHeader SerialNoOfForm27;
        private System.Windows.Forms.ColumnHeader TaxDeducted;
        private System.Windows.Forms.ColumnHeader DateOfForm27;
        private System.Windows.Forms.ColumnHeader AmountPaidWithoutDeduction;
        private System.Windows.Forms.ColumnHeader b2_ReasonCodeForNoDeduction;
        private System.Windows.Forms.ColumnHeader NameOfPerson;
        private System.Windows.Forms.ColumnHeader NameOfPersonMiddleName;
        private System.Windows.Forms.ColumnHeader NameOfPersonSurName;
        private System.Windows.Forms.ColumnHeader NameOfPersonLastName;
        private System.Windows.Forms.ColumnHeader AddressLine1;
        private System.Windows.Forms.ColumnHeader AddressLine2;
        private System.Windows.Forms.ColumnHeader AddressLine3;
        private System.Windows.Forms.ColumnHeader AddressLine4;
        private System.Windows.Forms.ColumnHeader StateCodeN;
        private System.Windows.Forms.ColumnHeader PinCode;
        private System.Windows.Forms.ColumnHeader StateCode1;
        private System.Windows.Forms.ColumnHeader PersonResidentType;
        private System.Windows.Forms.ColumnHeader PANNo;
        private System.Windows.Forms.ColumnHeader PANRefNo;
        private System.Windows.Forms.ColumnHeader SalariedHouse;
        private System.Windows.Forms.ColumnHeader ExemptInterest26;
        private System.Windows.Forms.ColumnHeader AccNoBSRCode;
        private System.Windows.Forms.ColumnHeader PaymentCode;
        private System.Windows.Forms.ColumnHeader InterestCheque26;
        private System.Windows.Forms.ColumnHeader InterestChallanNo26;
        private System.Windows.Forms.ColumnHeader Company;
        private System.Windows.Forms.ColumnHeader UnPaidAmountP;
        private System.Windows.Forms.ColumnHeader InterestAmtUnPaidP;
        private System.Windows.Forms.ColumnHeader AmountforNonDeductionP;
        private System.Windows.Forms.ColumnHeader TaxDeductedNDP;
        private System.Windows.Forms.ColumnHeader Interest1P;
        private System.Windows.Forms.ColumnHeader TotTaxInterestP;
        private System.Windows.Forms.ColumnHeader BranchName;
        private System.Windows.Forms.ColumnHeader cIndex;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip15;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem27;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem insertRowAboveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem insertRowBelowToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pasteSpecialToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem deleteColumnToolStripMenuItem2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Button btnch1;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Button btnch2;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Button btnch3;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Button btnch4;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Button btnch5;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Button btnch6;
        private System.Windows.Forms.Label lbl7;
        private System.Windows.Forms.Button btnch7;
        private System.Windows.Forms.Label lbl8;
        private System.Windows.Forms.Button btnch8;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        public RevisedReturn.Controls.ucDeducteeDetail ucDeducteeDetail1;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size ClientSize;
        private System.Windows.Forms.ColumnHeader challanColumn28;
        private System.Windows.Forms.ColumnHeader challanColumn29;
        private System.Windows.Forms.ColumnHeader challanColumn30;
        private System.Windows.Forms.ColumnHeader challanColumn31;
        private System.Windows.Forms.ColumnHeader challanColumn32;
        private System.Windows.Forms.ColumnHeader challanColumn33;
        private System.Windows.Forms.ColumnHeader challanColumn34;
        private System.Windows.Forms.ColumnHeader challanColumn35;
        private System.Windows.Forms.ColumnHeader challanColumn36;
        private System.Windows.Forms.ColumnHeader challanColumn37;
        private System.Windows.Forms.ColumnHeader challanColumn38;
    }
}
