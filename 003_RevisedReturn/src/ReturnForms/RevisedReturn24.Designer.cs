namespace RevisedReturn.ReturnForms
{
    partial class RevisedReturn24 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevisedReturn24));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "NJ-INO2 50.0 (i) Salary",
            "IND 3",
            "585359.00"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "NJ-INO3 51.0 (ia) Interest from others other than Govt. (Other than Bank)",
            "IND 4",
            "585359.00"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "NJ-INO4 53.0 (ic) Interest on compensation on acquisition of certain immovable pr" +
                "operty",
            "IND 5",
            "585359.00"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "NJ-INO5 57.0 (l) Income under the head “Other Sources” other than those referred" +
                " to in entries (m) and (n) below",
            "IND 7",
            "585359.00"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "NJ-INO6 58.0 (la) Grossed up amount of dividend income referred to in section 115-" +
                "O",
            "IND 8",
            "585359.00"}, -1);
            this.imgTabs = new System.Windows.Forms.ImageList(this.components);
            this.cmsFull = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuFullExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFullCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFullPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFullPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFullWord = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFullZip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFullUpdateDeductor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFullDuplicate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportZip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEdit1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEdit1Excel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit1Csv = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit1Print = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit1Zip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit1Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEdit2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEdit2Excel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit2Csv = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit2Print = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit2Zip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit2Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tabSalaryDetails = new System.Windows.Forms.TabPage();
            this.lvSalDet = new System.Windows.Forms.ListView();
            this.colSdSNo = new System.Windows.Forms.ColumnHeader();
            this.colSdName = new System.Windows.Forms.ColumnHeader();
            this.colSdPan = new System.Windows.Forms.ColumnHeader();
            this.colSdAdd1 = new System.Windows.Forms.ColumnHeader();
            this.colSdAdd2 = new System.Windows.Forms.ColumnHeader();
            this.colSdAdd3 = new System.Windows.Forms.ColumnHeader();
            this.colSdAdd4 = new System.Windows.Forms.ColumnHeader();
            this.colSdAdd5 = new System.Windows.Forms.ColumnHeader();
            this.colSdCity = new System.Windows.Forms.ColumnHeader();
            this.colSdState = new System.Windows.Forms.ColumnHeader();
            this.colSdPin = new System.Windows.Forms.ColumnHeader();
            this.colSdMobileNo = new System.Windows.Forms.ColumnHeader();
            this.colSdEmail = new System.Windows.Forms.ColumnHeader();
            this.colSdDeducteeId = new System.Windows.Forms.ColumnHeader();
            this.colSdAy = new System.Windows.Forms.ColumnHeader();
            this.colSdEligibleForAddl = new System.Windows.Forms.ColumnHeader();
            this.colSdForm16Received = new System.Windows.Forms.ColumnHeader();
            this.colSdTdsReceived = new System.Windows.Forms.ColumnHeader();
            this.colSdPreviousEmployer = new System.Windows.Forms.ColumnHeader();
            this.colSdDateOfJoining = new System.Windows.Forms.ColumnHeader();
            this.colSdDateOfLeaving = new System.Windows.Forms.ColumnHeader();
            this.colSdTotalIncome = new System.Windows.Forms.ColumnHeader();
            this.colSdTaxOnTotalIncome = new System.Windows.Forms.ColumnHeader();
            this.colSdEducationalCess = new System.Windows.Forms.ColumnHeader();
            this.colSdTaxesPaid = new System.Windows.Forms.ColumnHeader();
            this.colSdTaxDue = new System.Windows.Forms.ColumnHeader();
            this.colSdTaxPayableRefundable = new System.Windows.Forms.ColumnHeader();
            this.colSdTaxDifference = new System.Windows.Forms.ColumnHeader();
            this.colSdBranchCode = new System.Windows.Forms.ColumnHeader();
            this.colSdGroupCode = new System.Windows.Forms.ColumnHeader();
            this.colSdNoOfMonths = new System.Windows.Forms.ColumnHeader();
            this.colSdQtrStartDate = new System.Windows.Forms.ColumnHeader();
            this.colSdQtrEndDate = new System.Windows.Forms.ColumnHeader();
            this.tabSalaryDetailNew = new System.Windows.Forms.TabPage();
            this.lvSalDetNew = new System.Windows.Forms.ListView();
            this.colSdnSNo = new System.Windows.Forms.ColumnHeader();
            this.colSdnPan = new System.Windows.Forms.ColumnHeader();
            this.colSdnName = new System.Windows.Forms.ColumnHeader();
            this.colSdnAdd1 = new System.Windows.Forms.ColumnHeader();
            this.colSdnAdd2 = new System.Windows.Forms.ColumnHeader();
            this.colSdnAdd3 = new System.Windows.Forms.ColumnHeader();
            this.colSdnSalary171 = new System.Windows.Forms.ColumnHeader();
            this.colSdnPerquisites172 = new System.Windows.Forms.ColumnHeader();
            this.colSdnAdd4 = new System.Windows.Forms.ColumnHeader();
            this.colSdnAdd5 = new System.Windows.Forms.ColumnHeader();
            this.colSdnAdd6 = new System.Windows.Forms.ColumnHeader();
            this.colSdnAdd7 = new System.Windows.Forms.ColumnHeader();
            this.colSdnAdd8 = new System.Windows.Forms.ColumnHeader();
            this.colSdnCity = new System.Windows.Forms.ColumnHeader();
            this.colSdnState = new System.Windows.Forms.ColumnHeader();
            this.colSdnPin = new System.Windows.Forms.ColumnHeader();
            this.colSdnMobileNo = new System.Windows.Forms.ColumnHeader();
            this.colSdnEmail = new System.Windows.Forms.ColumnHeader();
            this.colSdnDeducteeId = new System.Windows.Forms.ColumnHeader();
            this.colSdnAy = new System.Windows.Forms.ColumnHeader();
            this.colSdnEligibleForAddl = new System.Windows.Forms.ColumnHeader();
            this.colSdnForm16Recd = new System.Windows.Forms.ColumnHeader();
            this.colSdnForm16BRecd = new System.Windows.Forms.ColumnHeader();
            this.colSdnTdsRecd = new System.Windows.Forms.ColumnHeader();
            this.colSdnPreviousEmployer = new System.Windows.Forms.ColumnHeader();
            this.colSdnDateOfJoining = new System.Windows.Forms.ColumnHeader();
            this.colSdnDateOfLeaving = new System.Windows.Forms.ColumnHeader();
            this.colSdnDateOfJoining171iv = new System.Windows.Forms.ColumnHeader();
            this.colSdnSec171v = new System.Windows.Forms.ColumnHeader();
            this.colSdnTaxOnTotalIncome = new System.Windows.Forms.ColumnHeader();
            this.colSdnTotalIncome = new System.Windows.Forms.ColumnHeader();
            this.colSdnEducationCess = new System.Windows.Forms.ColumnHeader();
            this.colSdnTaxOnOtherIncome = new System.Windows.Forms.ColumnHeader();
            this.colSdnEducationCess2 = new System.Windows.Forms.ColumnHeader();
            this.colSdnTaxPayableRefundable = new System.Windows.Forms.ColumnHeader();
            this.colSdnTaxPayableRefundable2 = new System.Windows.Forms.ColumnHeader();
            this.colSdnSecTaxPayableRefund = new System.Windows.Forms.ColumnHeader();
            this.colSdnSecEduCess = new System.Windows.Forms.ColumnHeader();
            this.colSdnTotalTax = new System.Windows.Forms.ColumnHeader();
            this.colSdnTaxesPaid = new System.Windows.Forms.ColumnHeader();
            this.colSdnTotalTaxPayableRefund = new System.Windows.Forms.ColumnHeader();
            this.colSdnTaxOnTotalOtherInc = new System.Windows.Forms.ColumnHeader();
            this.colSdnTaxDifference = new System.Windows.Forms.ColumnHeader();
            this.colSdnBranchCode = new System.Windows.Forms.ColumnHeader();
            this.colSdnGroupCode = new System.Windows.Forms.ColumnHeader();
            this.colSdnNoOfMonths = new System.Windows.Forms.ColumnHeader();
            this.colSdnQtrStartDate = new System.Windows.Forms.ColumnHeader();
            this.colSdnQtrEndDate = new System.Windows.Forms.ColumnHeader();
            this.colSdnRecipientStatus = new System.Windows.Forms.ColumnHeader();
            this.colSdnAssesseeCode = new System.Windows.Forms.ColumnHeader();
            this.colSdnResidentialStatus = new System.Windows.Forms.ColumnHeader();
            this.colSdnTotalDaysInIndia = new System.Windows.Forms.ColumnHeader();
            this.colSdnTaxAsPerRateInForce = new System.Windows.Forms.ColumnHeader();
            this.colSdnTaxRelief = new System.Windows.Forms.ColumnHeader();
            this.colSdnTaxOnAvgRate = new System.Windows.Forms.ColumnHeader();
            this.colSdnReliefSection = new System.Windows.Forms.ColumnHeader();
            this.colSdnSolutionIncRelief = new System.Windows.Forms.ColumnHeader();
            this.colSdnTaxableIncome = new System.Windows.Forms.ColumnHeader();
            this.colSdnDed80G = new System.Windows.Forms.ColumnHeader();
            this.colSdnSheetType = new System.Windows.Forms.ColumnHeader();
            this.colSdnRowId = new System.Windows.Forms.ColumnHeader();
            this.colSdnChallanNo = new System.Windows.Forms.ColumnHeader();
            this.colSdnDedSect = new System.Windows.Forms.ColumnHeader();
            this.colSdnBsrCode = new System.Windows.Forms.ColumnHeader();
            this.colSdnChallanDate = new System.Windows.Forms.ColumnHeader();
            this.tabDeducteeDetails = new System.Windows.Forms.TabPage();
            this.lvDeducteeDetail = new System.Windows.Forms.ListView();
            this.tabChallanDetails = new System.Windows.Forms.TabPage();
            this.grpUnutilisedChallan = new System.Windows.Forms.GroupBox();
            this.LVUnutilisedChallan = new System.Windows.Forms.ListView();
            this.colUcChallanNo = new System.Windows.Forms.ColumnHeader();
            this.colUcId = new System.Windows.Forms.ColumnHeader();
            this.colUcTotalTax = new System.Windows.Forms.ColumnHeader();
            this.colUcSurcharge = new System.Windows.Forms.ColumnHeader();
            this.colUcEduCess = new System.Windows.Forms.ColumnHeader();
            this.colUcInterest = new System.Windows.Forms.ColumnHeader();
            this.colUcFee = new System.Windows.Forms.ColumnHeader();
            this.grpChallanDetails = new System.Windows.Forms.GroupBox();
            this.lvChallanDetail = new System.Windows.Forms.ListView();
            this.colCdSNo = new System.Windows.Forms.ColumnHeader();
            this.colCdChallanNo = new System.Windows.Forms.ColumnHeader();
            this.colCdChallanDate = new System.Windows.Forms.ColumnHeader();
            this.colCdBsrCode = new System.Windows.Forms.ColumnHeader();
            this.colCdTenderDate = new System.Windows.Forms.ColumnHeader();
            this.colCdTotalTax = new System.Windows.Forms.ColumnHeader();
            this.colCdSurcharge = new System.Windows.Forms.ColumnHeader();
            this.colCdEduCess = new System.Windows.Forms.ColumnHeader();
            this.colCdInterest = new System.Windows.Forms.ColumnHeader();
            this.colCdFee = new System.Windows.Forms.ColumnHeader();
            this.colCdOtherPayment = new System.Windows.Forms.ColumnHeader();
            this.colCdTaxInterestPayment = new System.Windows.Forms.ColumnHeader();
            this.colCdPaymentMode = new System.Windows.Forms.ColumnHeader();
            this.colCdBankReferenceNo = new System.Windows.Forms.ColumnHeader();
            this.colCdStatus = new System.Windows.Forms.ColumnHeader();
            this.colCdQuarter = new System.Windows.Forms.ColumnHeader();
            this.colCdDepositedBy = new System.Windows.Forms.ColumnHeader();
            this.colCdDepositedOnBehalfOf = new System.Windows.Forms.ColumnHeader();
            this.colCdBankBranch = new System.Windows.Forms.ColumnHeader();
            this.colCdBankBranchAddress = new System.Windows.Forms.ColumnHeader();
            this.colCdBankBranchCity = new System.Windows.Forms.ColumnHeader();
            this.colCdBankBranchZip = new System.Windows.Forms.ColumnHeader();
            this.colCdAssessingOfficerCode = new System.Windows.Forms.ColumnHeader();
            this.colCdAssessmentYear = new System.Windows.Forms.ColumnHeader();
            this.colCdMinorHeadCode = new System.Windows.Forms.ColumnHeader();
            this.colCdTaxDepositBy = new System.Windows.Forms.ColumnHeader();
            this.colCdTaxDepositedOnBehalfOf = new System.Windows.Forms.ColumnHeader();
            this.colCdBankBranchState = new System.Windows.Forms.ColumnHeader();
            this.colCdFiller = new System.Windows.Forms.ColumnHeader();
            this.colCdMajorHeadCode = new System.Windows.Forms.ColumnHeader();
            this.colCdFormWithoutTaxChallan = new System.Windows.Forms.ColumnHeader();
            this.colCdHiddenChallanNo = new System.Windows.Forms.ColumnHeader();
            this.colCdHiddenChallanDate = new System.Windows.Forms.ColumnHeader();
            this.colCdHiddenBsrCode = new System.Windows.Forms.ColumnHeader();
            this.colCdChallanSerialNo = new System.Windows.Forms.ColumnHeader();
            this.colCdRowId = new System.Windows.Forms.ColumnHeader();
            this.colCdSection = new System.Windows.Forms.ColumnHeader();
            this.tabDeductorDetails = new System.Windows.Forms.TabPage();
            this.ucDeducteeDetail1 = new RevisedReturn.Controls.ucDeducteeDetail();
            this.tab24 = new System.Windows.Forms.TabControl();
            this.tabSummary = new System.Windows.Forms.TabPage();
            this.Button1 = new System.Windows.Forms.Button();
            this.lblAmountsInRupees = new System.Windows.Forms.Label();
            this.grpParticulars = new System.Windows.Forms.GroupBox();
            this.lvParticulars = new System.Windows.Forms.ListView();
            this.grpTotalSummary = new System.Windows.Forms.GroupBox();
            this.lvSummary = new System.Windows.Forms.ListView();
            this.colSumNature = new System.Windows.Forms.ColumnHeader();
            this.colSumAmount = new System.Windows.Forms.ColumnHeader();
            this.colSumBlank = new System.Windows.Forms.ColumnHeader();
            this.tabSalaryDetailNew2018 = new System.Windows.Forms.TabPage();
            this.lvSalarydetailnew = new System.Windows.Forms.ListView();
            this.colSd18SNo = new System.Windows.Forms.ColumnHeader();
            this.colSd18Pan = new System.Windows.Forms.ColumnHeader();
            this.colSd18Name = new System.Windows.Forms.ColumnHeader();
            this.colSd18Add1 = new System.Windows.Forms.ColumnHeader();
            this.colSd18Add2 = new System.Windows.Forms.ColumnHeader();
            this.colSd18Add3 = new System.Windows.Forms.ColumnHeader();
            this.colSd18Salary171 = new System.Windows.Forms.ColumnHeader();
            this.colSd18Perquisites172 = new System.Windows.Forms.ColumnHeader();
            this.colSd18ProfitsInLieu = new System.Windows.Forms.ColumnHeader();
            this.colSd18Balance = new System.Windows.Forms.ColumnHeader();
            this.colSd18ExemptionSec10 = new System.Windows.Forms.ColumnHeader();
            this.colSd18Sec89WrongRelief = new System.Windows.Forms.ColumnHeader();
            this.colSd18Total = new System.Windows.Forms.ColumnHeader();
            this.colSd18EntertainmentAllowance = new System.Windows.Forms.ColumnHeader();
            this.colSd18TaxOnEmployment = new System.Windows.Forms.ColumnHeader();
            this.colSd18IncomeUnderSalary = new System.Windows.Forms.ColumnHeader();
            this.colSd18HouseProperty = new System.Windows.Forms.ColumnHeader();
            this.colSd18ChapterVIADeductions = new System.Windows.Forms.ColumnHeader();
            this.colSd18GrossTotalIncome = new System.Windows.Forms.ColumnHeader();
            this.colSd18TotalIncomeIncluded = new System.Windows.Forms.ColumnHeader();
            this.colSd18IncomeUnderSalary2 = new System.Windows.Forms.ColumnHeader();
            this.colSd18TaxableIncome = new System.Windows.Forms.ColumnHeader();
            this.colSd18SheetType = new System.Windows.Forms.ColumnHeader();
            this.colSd18IncomeTax = new System.Windows.Forms.ColumnHeader();
            this.colSd18Surcharge = new System.Windows.Forms.ColumnHeader();
            this.colSd18EducationCess = new System.Windows.Forms.ColumnHeader();
            this.colSd18TaxPayableRefundable = new System.Windows.Forms.ColumnHeader();
            this.colSd18SectionIncomeTax = new System.Windows.Forms.ColumnHeader();
            this.colSd18SectionCess = new System.Windows.Forms.ColumnHeader();
            this.colSd18SectionGrossTotal = new System.Windows.Forms.ColumnHeader();
            this.colSd18OtherIncome = new System.Windows.Forms.ColumnHeader();
            this.colSd18NetAgricultureIncome = new System.Windows.Forms.ColumnHeader();
            this.colSd18TaxOnAvgRate = new System.Windows.Forms.ColumnHeader();
            this.colSd18Sec89Relief = new System.Windows.Forms.ColumnHeader();
            this.colSd18ReliefSection = new System.Windows.Forms.ColumnHeader();
            this.colSd18SolutionIncRelief = new System.Windows.Forms.ColumnHeader();
            this.colSd18DedSec24Ineligible = new System.Windows.Forms.ColumnHeader();
            this.colSd18Ded80G = new System.Windows.Forms.ColumnHeader();
            this.colSd18DatasetVersion = new System.Windows.Forms.ColumnHeader();
            this.colSd18TaxableIncome2 = new System.Windows.Forms.ColumnHeader();
            this.colSd18TotalTaxOtherThanSpecialRate = new System.Windows.Forms.ColumnHeader();
            this.colSd18ReliefThird = new System.Windows.Forms.ColumnHeader();
            this.colSd18SolutionIncRelief2 = new System.Windows.Forms.ColumnHeader();
            this.colSd18ReliefSectionSecond = new System.Windows.Forms.ColumnHeader();
            this.colSd18SolutionIncReliefSecond = new System.Windows.Forms.ColumnHeader();
            this.colSd18ReliefSectionThird = new System.Windows.Forms.ColumnHeader();
            this.colSd18SolutionIncReliefThird = new System.Windows.Forms.ColumnHeader();
            this.colSd18SheetTransactionType = new System.Windows.Forms.ColumnHeader();
            this.colSd18EduCessForeignTaxCredit = new System.Windows.Forms.ColumnHeader();
            this.colSd18TotalChapterVIA = new System.Windows.Forms.ColumnHeader();
            this.colSd18ReliefSec2nd = new System.Windows.Forms.ColumnHeader();
            this.colSd18ReliefSection3rd = new System.Windows.Forms.ColumnHeader();
            this.colSd18RefundOrTaxPayable = new System.Windows.Forms.ColumnHeader();
            this.colSd18TaxAsPerRateInForce = new System.Windows.Forms.ColumnHeader();
            this.colSd18GeneratedOn = new System.Windows.Forms.ColumnHeader();
            this.colSd18TenderDate = new System.Windows.Forms.ColumnHeader();
            this.colSd18TaxOnAvgRateNewRegime = new System.Windows.Forms.ColumnHeader();
            this.colSd18BasicSalary = new System.Windows.Forms.ColumnHeader();
            this.colSd18PerquisitesValue = new System.Windows.Forms.ColumnHeader();
            this.colSd18DateOfSalary = new System.Windows.Forms.ColumnHeader();
            this.colSd18GrossSalary = new System.Windows.Forms.ColumnHeader();
            this.colSd18AmountAsPerSchDeduction1 = new System.Windows.Forms.ColumnHeader();
            this.colSd18Sec10Sec16TotalDeduction = new System.Windows.Forms.ColumnHeader();
            this.colSd18MedsEmpExcsDons = new System.Windows.Forms.ColumnHeader();
            this.colSd18DescriptionProfTax = new System.Windows.Forms.ColumnHeader();
            this.colSd18AnnChargeableOtherSrc89A = new System.Windows.Forms.ColumnHeader();
            this.colSd18HousePropOccupied = new System.Windows.Forms.ColumnHeader();
            this.colSd18DescriptionHousePropLoss1 = new System.Windows.Forms.ColumnHeader();
            this.colSd18InternalRevRoundOffUsa = new System.Windows.Forms.ColumnHeader();
            this.colSd18OpeningBalanceDtaa = new System.Windows.Forms.ColumnHeader();
            this.colSd18DescriptionOtherSource = new System.Windows.Forms.ColumnHeader();
            this.colSd18LocalTaxTaxableLiab = new System.Windows.Forms.ColumnHeader();
            this.colSd18UnexemptedSec16EmpBonus = new System.Windows.Forms.ColumnHeader();
            this.colSd18BalanceSetOffAllowedAy = new System.Windows.Forms.ColumnHeader();
            this.colSd18RecipientStatus = new System.Windows.Forms.ColumnHeader();
            this.colSd18AssesseeCode = new System.Windows.Forms.ColumnHeader();
            this.colSd18ResidentialStatus = new System.Windows.Forms.ColumnHeader();
            this.colSd18TotalDaysInIndia = new System.Windows.Forms.ColumnHeader();
            this.colSd18OpeningBalSec89 = new System.Windows.Forms.ColumnHeader();
            this.colSd18AgrIncomeMinAlter = new System.Windows.Forms.ColumnHeader();
            this.colSd18OpeningBalSec24 = new System.Windows.Forms.ColumnHeader();
            this.colSd18DueDateOfReturn = new System.Windows.Forms.ColumnHeader();
            this.colSd18ImageDate24 = new System.Windows.Forms.ColumnHeader();
            this.colSd18Contractor = new System.Windows.Forms.ColumnHeader();
            this.colSd18CarryForwardType = new System.Windows.Forms.ColumnHeader();
            this.colSd18TaxOnAvgRate2nd = new System.Windows.Forms.ColumnHeader();
            this.colSd18AssetCodeSec89 = new System.Windows.Forms.ColumnHeader();
            this.colSd18TaxableIncome89 = new System.Windows.Forms.ColumnHeader();
            this.colSd18TotalTaxBeforeRebate = new System.Windows.Forms.ColumnHeader();
            this.colSd18TaxPayable112A = new System.Windows.Forms.ColumnHeader();
            this.colSd18Sec89ExemptionNepal = new System.Windows.Forms.ColumnHeader();
            this.colSd18Blank1 = new System.Windows.Forms.ColumnHeader();
            this.colSd18Blank2 = new System.Windows.Forms.ColumnHeader();
            this.colSd18CfwTypZ = new System.Windows.Forms.ColumnHeader();
            this.colSd18ImgDtExp = new System.Windows.Forms.ColumnHeader();
            this.colSd18Blank3 = new System.Windows.Forms.ColumnHeader();
            this.colSd18RowId = new System.Windows.Forms.ColumnHeader();
            this.lblAlreadyFiled = new System.Windows.Forms.Label();
            this.btnAlreadyFiledColor = new System.Windows.Forms.Button();
            this.lblFiled = new System.Windows.Forms.Label();
            this.btnFiledColor = new System.Windows.Forms.Button();
            this.lblModified = new System.Windows.Forms.Label();
            this.btnModifiedColor = new System.Windows.Forms.Button();
            this.lblSaved = new System.Windows.Forms.Label();
            this.btnSavedColor = new System.Windows.Forms.Button();
            this.lblNoTax = new System.Windows.Forms.Label();
            this.btnNoTaxColor = new System.Windows.Forms.Button();
            this.btnTaxOnRupee2Color = new System.Windows.Forms.Button();
            this.lblTaxOnRupee2 = new System.Windows.Forms.Label();
            this.lblTaxOnRupee1 = new System.Windows.Forms.Label();
            this.btnTaxOnRupee1Color = new System.Windows.Forms.Button();
            this.lblConsolidated = new System.Windows.Forms.Label();
            this.btnConsolidatedColor = new System.Windows.Forms.Button();
            this.cmsEdit3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuEdit3Excel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit3Csv = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit3Print = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit3Zip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit3Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFull.SuspendLayout();
            this.cmsExport.SuspendLayout();
            this.cmsEdit1.SuspendLayout();
            this.cmsEdit2.SuspendLayout();
            this.tabSalaryDetails.SuspendLayout();
            this.tabSalaryDetailNew.SuspendLayout();
            this.tabDeducteeDetails.SuspendLayout();
            this.tabChallanDetails.SuspendLayout();
            this.grpUnutilisedChallan.SuspendLayout();
            this.grpChallanDetails.SuspendLayout();
            this.tabDeductorDetails.SuspendLayout();
            this.tab24.SuspendLayout();
            this.tabSummary.SuspendLayout();
            this.grpParticulars.SuspendLayout();
            this.grpTotalSummary.SuspendLayout();
            this.tabSalaryDetailNew2018.SuspendLayout();
            this.cmsEdit3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgTabs
            // 
            for (int img = 0; img < 25; img++) this.imgTabs.Images.Add(new System.Drawing.Bitmap(16, 16)); // blank placeholders: the image stream is not in the tree
            this.imgTabs.TransparentColor = System.Drawing.Color.Transparent;
            this.imgTabs.Images.SetKeyName(0, "IMG00D7.ICO");
            this.imgTabs.Images.SetKeyName(1, "IMG00D8.ICO");
            this.imgTabs.Images.SetKeyName(2, "IMG00D9.ICO");
            this.imgTabs.Images.SetKeyName(3, "IMG00DA.ICO");
            this.imgTabs.Images.SetKeyName(4, "IMG00DB.ICO");
            this.imgTabs.Images.SetKeyName(5, "IMG00DC.ICO");
            this.imgTabs.Images.SetKeyName(6, "IMG00DD.ICO");
            this.imgTabs.Images.SetKeyName(7, "IMG00DE.ICO");
            this.imgTabs.Images.SetKeyName(8, "IMG00DF.ICO");
            this.imgTabs.Images.SetKeyName(9, "IMG00E0.ICO");
            this.imgTabs.Images.SetKeyName(10, "IMG00E1.ICO");
            this.imgTabs.Images.SetKeyName(11, "IMG00E2.ICO");
            this.imgTabs.Images.SetKeyName(12, "IMG00E3.ICO");
            this.imgTabs.Images.SetKeyName(13, "IMG00E4.ICO");
            this.imgTabs.Images.SetKeyName(14, "IMG00E5.ICO");
            this.imgTabs.Images.SetKeyName(15, "IMG00E6.ICO");
            this.imgTabs.Images.SetKeyName(16, "IMG00E7.ICO");
            this.imgTabs.Images.SetKeyName(17, "IMG00E8.ICO");
            this.imgTabs.Images.SetKeyName(18, "IMG00E9.ICO");
            this.imgTabs.Images.SetKeyName(19, "IMG00EA.ICO");
            this.imgTabs.Images.SetKeyName(20, "IMG00EB.ICO");
            this.imgTabs.Images.SetKeyName(21, "IMG00EC.ICO");
            this.imgTabs.Images.SetKeyName(22, "IMG00ED.ICO");
            this.imgTabs.Images.SetKeyName(23, "IMG00EE.ICO");
            this.imgTabs.Images.SetKeyName(24, "IMG00EF.ICO");
            // 
            // cmsFull
            // 
            this.cmsFull.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFullExcel,
            this.mnuFullCsv,
            this.mnuFullPrint,
            this.mnuFullPreview,
            this.mnuFullWord,
            this.mnuFullZip,
            this.mnuFullUpdateDeductor,
            this.mnuFullDuplicate});
            this.cmsFull.Name = "cmsFull";
            this.cmsFull.Size = new System.Drawing.Size(293, 180);
            // 
            // mnuFullExcel
            // 
            this.mnuFullExcel.Image = ((System.Drawing.Image)(resources.GetObject("caf2d3880f73f4553f187fac13ea9a1a9.Image")));
            this.mnuFullExcel.Name = "mnuFullExcel";
            this.mnuFullExcel.ShortcutKeyDisplayString = "Alt+E";
            this.mnuFullExcel.Size = new System.Drawing.Size(292, 22);
            this.mnuFullExcel.Text = "Excel";
            this.mnuFullExcel.Click += new System.EventHandler(this.mnuExcel_Click);
            // 
            // mnuFullCsv
            // 
            this.mnuFullCsv.Image = ((System.Drawing.Image)(resources.GetObject("c77633ad82e3614a08131a3a784ddd423.Image")));
            this.mnuFullCsv.Name = "mnuFullCsv";
            this.mnuFullCsv.ShortcutKeyDisplayString = "Alt+C";
            this.mnuFullCsv.Size = new System.Drawing.Size(292, 22);
            this.mnuFullCsv.Text = "CSV";
            // 
            // mnuFullPrint
            // 
            this.mnuFullPrint.Image = ((System.Drawing.Image)(resources.GetObject("c6a671dde6768dec9c82a3267a68b4fa6.Image")));
            this.mnuFullPrint.Name = "mnuFullPrint";
            this.mnuFullPrint.ShortcutKeyDisplayString = "Alt+P";
            this.mnuFullPrint.Size = new System.Drawing.Size(292, 22);
            this.mnuFullPrint.Text = "Print";
            // 
            // mnuFullPreview
            // 
            this.mnuFullPreview.Image = ((System.Drawing.Image)(resources.GetObject("c20507dd33978e8a210f3668e721ff397.Image")));
            this.mnuFullPreview.Name = "mnuFullPreview";
            this.mnuFullPreview.ShortcutKeyDisplayString = "Alt+O";
            this.mnuFullPreview.Size = new System.Drawing.Size(292, 22);
            this.mnuFullPreview.Text = "Preview";
            // 
            // mnuFullWord
            // 
            this.mnuFullWord.Image = ((System.Drawing.Image)(resources.GetObject("c9b7685a037bbd9b89f422daa28adcd32.Image")));
            this.mnuFullWord.Name = "mnuFullWord";
            this.mnuFullWord.ShortcutKeyDisplayString = "Alt+W";
            this.mnuFullWord.Size = new System.Drawing.Size(292, 22);
            this.mnuFullWord.Text = "Word";
            // 
            // mnuFullZip
            // 
            this.mnuFullZip.Image = ((System.Drawing.Image)(resources.GetObject("cfe84f812e45c18704f8efd5a00cfd245.Image")));
            this.mnuFullZip.Name = "mnuFullZip";
            this.mnuFullZip.ShortcutKeyDisplayString = "Alt+Z";
            this.mnuFullZip.Size = new System.Drawing.Size(292, 22);
            this.mnuFullZip.Text = "Zip";
            // 
            // mnuFullUpdateDeductor
            // 
            this.mnuFullUpdateDeductor.Image = ((System.Drawing.Image)(resources.GetObject("c07c029b9f57343d47d765e00c8118e40.Image")));
            this.mnuFullUpdateDeductor.Name = "mnuFullUpdateDeductor";
            this.mnuFullUpdateDeductor.ShortcutKeyDisplayString = "Alt+U";
            this.mnuFullUpdateDeductor.Size = new System.Drawing.Size(292, 22);
            this.mnuFullUpdateDeductor.Text = "Update Deductor Details";
            // 
            // mnuFullDuplicate
            // 
            this.mnuFullDuplicate.Image = global::RevisedReturn.Properties.Resources.duplicate;
            this.mnuFullDuplicate.Name = "mnuFullDuplicate";
            this.mnuFullDuplicate.ShortcutKeyDisplayString = "Alt+Y";
            this.mnuFullDuplicate.Size = new System.Drawing.Size(292, 22);
            this.mnuFullDuplicate.Text = "Duplicate";
            // 
            // cmsExport
            // 
            this.cmsExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExportExcel,
            this.mnuExportCsv,
            this.mnuExportZip,
            this.mnuExportPrint});
            this.cmsExport.Name = "contextMenuStrip1";
            this.cmsExport.Size = new System.Drawing.Size(227, 92);
            this.cmsExport.Text = "Excel";
            // 
            // mnuExportExcel
            // 
            this.mnuExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("cf0856dc29cb5afa489c7f4aca14add76.Image")));
            this.mnuExportExcel.Name = "mnuExportExcel";
            this.mnuExportExcel.ShortcutKeyDisplayString = "Alt+E";
            this.mnuExportExcel.Size = new System.Drawing.Size(226, 22);
            this.mnuExportExcel.Text = "Excel";
            this.mnuExportExcel.Click += new System.EventHandler(this.mnuExcel_Click);
            // 
            // mnuExportCsv
            // 
            this.mnuExportCsv.Image = ((System.Drawing.Image)(resources.GetObject("c8fb77f309f1b0b3d3ab2df357466137f.Image")));
            this.mnuExportCsv.Name = "mnuExportCsv";
            this.mnuExportCsv.ShortcutKeyDisplayString = "Alt+C";
            this.mnuExportCsv.Size = new System.Drawing.Size(226, 22);
            this.mnuExportCsv.Text = "CSV";
            // 
            // mnuExportZip
            // 
            this.mnuExportZip.Image = ((System.Drawing.Image)(resources.GetObject("cde1c15f73b8ce947aec4d70a2b07a3e0.Image")));
            this.mnuExportZip.Name = "mnuExportZip";
            this.mnuExportZip.ShortcutKeyDisplayString = "Alt+Z";
            this.mnuExportZip.Size = new System.Drawing.Size(226, 22);
            this.mnuExportZip.Text = "Zip";
            // 
            // mnuExportPrint
            // 
            this.mnuExportPrint.Image = ((System.Drawing.Image)(resources.GetObject("c79df2decad2359677d4f3bacf8979206.Image")));
            this.mnuExportPrint.Name = "mnuExportPrint";
            this.mnuExportPrint.ShortcutKeyDisplayString = "Alt+P";
            this.mnuExportPrint.Size = new System.Drawing.Size(226, 22);
            this.mnuExportPrint.Text = "Print";
            // 
            // cmsEdit1
            // 
            this.cmsEdit1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEdit1Excel,
            this.mnuEdit1Csv,
            this.mnuEdit1Print,
            this.mnuEdit1Zip,
            this.mnuEdit1Delete});
            this.cmsEdit1.Name = "cmsEdit1";
            this.cmsEdit1.Size = new System.Drawing.Size(193, 114);
            // 
            // mnuEdit1Excel
            // 
            this.mnuEdit1Excel.Image = ((System.Drawing.Image)(resources.GetObject("cb9602d057991da5e207e5a8ab46e3db1.Image")));
            this.mnuEdit1Excel.Name = "mnuEdit1Excel";
            this.mnuEdit1Excel.ShortcutKeyDisplayString = "Alt+E";
            this.mnuEdit1Excel.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit1Excel.Text = "Excel";
            this.mnuEdit1Excel.Click += new System.EventHandler(this.mnuExcel_Click);
            // 
            // mnuEdit1Csv
            // 
            this.mnuEdit1Csv.Image = ((System.Drawing.Image)(resources.GetObject("c2f9910611aa38e7bc6aa1efaff312f69.Image")));
            this.mnuEdit1Csv.Name = "mnuEdit1Csv";
            this.mnuEdit1Csv.ShortcutKeyDisplayString = "Alt+C";
            this.mnuEdit1Csv.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit1Csv.Text = "CSV";
            // 
            // mnuEdit1Print
            // 
            this.mnuEdit1Print.Image = ((System.Drawing.Image)(resources.GetObject("c353a539071bd1a2ac9638c61b98dedc7.Image")));
            this.mnuEdit1Print.Name = "mnuEdit1Print";
            this.mnuEdit1Print.ShortcutKeyDisplayString = "Alt+P";
            this.mnuEdit1Print.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit1Print.Text = "Print";
            // 
            // mnuEdit1Zip
            // 
            this.mnuEdit1Zip.Image = ((System.Drawing.Image)(resources.GetObject("c555d4561364bdbd14c524526a540e922.Image")));
            this.mnuEdit1Zip.Name = "mnuEdit1Zip";
            this.mnuEdit1Zip.ShortcutKeyDisplayString = "Alt+Z";
            this.mnuEdit1Zip.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit1Zip.Text = "Zip";
            // 
            // mnuEdit1Delete
            // 
            this.mnuEdit1Delete.Image = global::RevisedReturn.Properties.Resources.delete;
            this.mnuEdit1Delete.Name = "mnuEdit1Delete";
            this.mnuEdit1Delete.ShortcutKeys = System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt;
            this.mnuEdit1Delete.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit1Delete.Text = "Delete";
            this.mnuEdit1Delete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // cmsEdit2
            // 
            this.cmsEdit2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEdit2Excel,
            this.mnuEdit2Csv,
            this.mnuEdit2Print,
            this.mnuEdit2Zip,
            this.mnuEdit2Delete});
            this.cmsEdit2.Name = "cmsEdit1";
            this.cmsEdit2.Size = new System.Drawing.Size(193, 114);
            // 
            // mnuEdit2Excel
            // 
            this.mnuEdit2Excel.Image = ((System.Drawing.Image)(resources.GetObject("cc3d7f1135390f8514b218736cce85f77.Image")));
            this.mnuEdit2Excel.Name = "mnuEdit2Excel";
            this.mnuEdit2Excel.ShortcutKeyDisplayString = "Alt+E";
            this.mnuEdit2Excel.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit2Excel.Text = "Excel";
            this.mnuEdit2Excel.Click += new System.EventHandler(this.mnuExcel_Click);
            // 
            // mnuEdit2Csv
            // 
            this.mnuEdit2Csv.Image = ((System.Drawing.Image)(resources.GetObject("c9a144b28cbf8a06dec05e2ce3d934975.Image")));
            this.mnuEdit2Csv.Name = "mnuEdit2Csv";
            this.mnuEdit2Csv.ShortcutKeyDisplayString = "Alt+C";
            this.mnuEdit2Csv.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit2Csv.Text = "CSV";
            // 
            // mnuEdit2Print
            // 
            this.mnuEdit2Print.Image = ((System.Drawing.Image)(resources.GetObject("c76842c61a5090bcd30688f2956d5a5a5.Image")));
            this.mnuEdit2Print.Name = "mnuEdit2Print";
            this.mnuEdit2Print.ShortcutKeyDisplayString = "Alt+P";
            this.mnuEdit2Print.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit2Print.Text = "Print";
            // 
            // mnuEdit2Zip
            // 
            this.mnuEdit2Zip.Image = ((System.Drawing.Image)(resources.GetObject("cdb61a0652e037acaf7c30d1b927711b1.Image")));
            this.mnuEdit2Zip.Name = "mnuEdit2Zip";
            this.mnuEdit2Zip.ShortcutKeyDisplayString = "Alt+Z";
            this.mnuEdit2Zip.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit2Zip.Text = "Zip";
            // 
            // mnuEdit2Delete
            // 
            this.mnuEdit2Delete.Image = global::RevisedReturn.Properties.Resources.delete;
            this.mnuEdit2Delete.Name = "mnuEdit2Delete";
            this.mnuEdit2Delete.ShortcutKeys = System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt;
            this.mnuEdit2Delete.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit2Delete.Text = "Delete";
            this.mnuEdit2Delete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // tabSalaryDetails
            // 
            this.tabSalaryDetails.Controls.Add(this.lvSalDet);
            this.tabSalaryDetails.Location = new System.Drawing.Point(4, 23);
            this.tabSalaryDetails.Name = "tabSalaryDetails";
            this.tabSalaryDetails.Size = new System.Drawing.Size(984, 477);
            this.tabSalaryDetails.TabIndex = 5;
            this.tabSalaryDetails.Text = "Salary Details";
            this.tabSalaryDetails.UseVisualStyleBackColor = true;
            // 
            // lvSalDet
            // 
            this.lvSalDet.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSdSNo,
            this.colSdName,
            this.colSdPan,
            this.colSdAdd1,
            this.colSdAdd2,
            this.colSdAdd3,
            this.colSdAdd4,
            this.colSdAdd5,
            this.colSdCity,
            this.colSdState,
            this.colSdPin,
            this.colSdMobileNo,
            this.colSdEmail,
            this.colSdDeducteeId,
            this.colSdAy,
            this.colSdEligibleForAddl,
            this.colSdForm16Received,
            this.colSdTdsReceived,
            this.colSdPreviousEmployer,
            this.colSdDateOfJoining,
            this.colSdDateOfLeaving,
            this.colSdTotalIncome,
            this.colSdTaxOnTotalIncome,
            this.colSdEducationalCess,
            this.colSdTaxesPaid,
            this.colSdTaxDue,
            this.colSdTaxPayableRefundable,
            this.colSdTaxDifference,
            this.colSdBranchCode,
            this.colSdGroupCode,
            this.colSdNoOfMonths,
            this.colSdQtrStartDate,
            this.colSdQtrEndDate});
            this.lvSalDet.FullRowSelect = true;
            this.lvSalDet.GridLines = true;
            this.lvSalDet.Location = new System.Drawing.Point(1, 5);
            this.lvSalDet.Name = "lvSalDet";
            this.lvSalDet.Size = new System.Drawing.Size(980, 484);
            this.lvSalDet.TabIndex = 1;
            this.lvSalDet.UseCompatibleStateImageBehavior = false;
            this.lvSalDet.View = System.Windows.Forms.View.Details;
            this.lvSalDet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvSalDet_MouseDown);
            // 
            // colSdSNo
            // 
            this.colSdSNo.Text = "S. No.";
            // 
            // colSdName
            // 
            this.colSdName.Text = "Name";
            this.colSdName.Width = 90;
            // 
            // colSdPan
            // 
            this.colSdPan.Text = "PAN";
            this.colSdPan.Width = 80;
            // 
            // colSdAdd1
            // 
            this.colSdAdd1.Text = "Add1";
            this.colSdAdd1.Width = 120;
            // 
            // colSdAdd2
            // 
            this.colSdAdd2.Text = "Add2";
            // 
            // colSdAdd3
            // 
            this.colSdAdd3.Text = "Add3";
            this.colSdAdd3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdAdd3.Width = 80;
            // 
            // colSdAdd4
            // 
            this.colSdAdd4.Text = "Add4";
            this.colSdAdd4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdAdd4.Width = 80;
            // 
            // colSdAdd5
            // 
            this.colSdAdd5.Text = "Add5";
            this.colSdAdd5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdAdd5.Width = 90;
            // 
            // colSdCity
            // 
            this.colSdCity.Text = "City";
            this.colSdCity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdCity.Width = 80;
            // 
            // colSdState
            // 
            this.colSdState.Text = "State";
            this.colSdState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdState.Width = 80;
            // 
            // colSdPin
            // 
            this.colSdPin.Text = "PIN";
            this.colSdPin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdPin.Width = 100;
            // 
            // colSdMobileNo
            // 
            this.colSdMobileNo.Text = "Mobile No";
            this.colSdMobileNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdMobileNo.Width = 90;
            // 
            // colSdEmail
            // 
            this.colSdEmail.Text = "Email";
            this.colSdEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdEmail.Width = 80;
            // 
            // colSdDeducteeId
            // 
            this.colSdDeducteeId.Text = "Deductee ID";
            this.colSdDeducteeId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdDeducteeId.Width = 110;
            // 
            // colSdAy
            // 
            this.colSdAy.Text = "A.Y";
            this.colSdAy.Width = 90;
            // 
            // colSdEligibleForAddl
            // 
            this.colSdEligibleForAddl.Text = "Eligible for addl";
            this.colSdEligibleForAddl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdEligibleForAddl.Width = 110;
            // 
            // colSdForm16Received
            // 
            this.colSdForm16Received.Text = "Form16 Received";
            this.colSdForm16Received.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdForm16Received.Width = 100;
            // 
            // colSdTdsReceived
            // 
            this.colSdTdsReceived.Text = "TDS Received";
            this.colSdTdsReceived.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdTdsReceived.Width = 100;
            // 
            // colSdPreviousEmployer
            // 
            this.colSdPreviousEmployer.Text = "Previous Employer";
            this.colSdPreviousEmployer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdPreviousEmployer.Width = 120;
            // 
            // colSdDateOfJoining
            // 
            this.colSdDateOfJoining.Text = "Date of Joining";
            this.colSdDateOfJoining.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdDateOfJoining.Width = 80;
            // 
            // colSdDateOfLeaving
            // 
            this.colSdDateOfLeaving.Text = "Date of Leaving";
            this.colSdDateOfLeaving.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdDateOfLeaving.Width = 80;
            // 
            // colSdTotalIncome
            // 
            this.colSdTotalIncome.Text = "Total Income";
            this.colSdTotalIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdTotalIncome.Width = 100;
            // 
            // colSdTaxOnTotalIncome
            // 
            this.colSdTaxOnTotalIncome.Text = "Tax on Total Income";
            this.colSdTaxOnTotalIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdTaxOnTotalIncome.Width = 80;
            // 
            // colSdEducationalCess
            // 
            this.colSdEducationalCess.Text = "Educational cess";
            this.colSdEducationalCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdEducationalCess.Width = 100;
            // 
            // colSdTaxesPaid
            // 
            this.colSdTaxesPaid.Text = "Taxes Paid - Inc Tax Clln";
            this.colSdTaxesPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdTaxesPaid.Width = 110;
            // 
            // colSdTaxDue
            // 
            this.colSdTaxDue.Text = "Tax Due";
            this.colSdTaxDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdTaxDue.Width = 80;
            // 
            // colSdTaxPayableRefundable
            // 
            this.colSdTaxPayableRefundable.Text = "Tax Payable / Refundable";
            this.colSdTaxPayableRefundable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdTaxPayableRefundable.Width = 120;
            // 
            // colSdTaxDifference
            // 
            this.colSdTaxDifference.Text = "Tax Difference";
            this.colSdTaxDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdTaxDifference.Width = 150;
            // 
            // colSdBranchCode
            // 
            this.colSdBranchCode.Text = "Branch Code";
            this.colSdBranchCode.Width = 0;
            // 
            // colSdGroupCode
            // 
            this.colSdGroupCode.Text = "Group Code";
            this.colSdGroupCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdGroupCode.Width = 0;
            // 
            // colSdNoOfMonths
            // 
            this.colSdNoOfMonths.Text = "No. of Months";
            this.colSdNoOfMonths.Width = 0;
            // 
            // colSdQtrStartDate
            // 
            this.colSdQtrStartDate.Text = "Qtr Start Date";
            this.colSdQtrStartDate.Width = 0;
            // 
            // colSdQtrEndDate
            // 
            this.colSdQtrEndDate.Text = "Qtr End Date";
            this.colSdQtrEndDate.Width = 0;
            // 
            // tabSalaryDetailNew
            // 
            this.tabSalaryDetailNew.Controls.Add(this.lvSalDetNew);
            this.tabSalaryDetailNew.ImageIndex = 13;
            this.tabSalaryDetailNew.Location = new System.Drawing.Point(4, 23);
            this.tabSalaryDetailNew.Name = "tabSalaryDetailNew";
            this.tabSalaryDetailNew.Size = new System.Drawing.Size(984, 477);
            this.tabSalaryDetailNew.TabIndex = 4;
            this.tabSalaryDetailNew.Text = "Salary Details New";
            this.tabSalaryDetailNew.UseVisualStyleBackColor = true;
            // 
            // lvSalDetNew
            // 
            this.lvSalDetNew.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSdnSNo,
            this.colSdnPan,
            this.colSdnName,
            this.colSdnAdd1,
            this.colSdnAdd2,
            this.colSdnAdd3,
            this.colSdnSalary171,
            this.colSdnPerquisites172,
            this.colSdnAdd4,
            this.colSdnAdd5,
            this.colSdnAdd6,
            this.colSdnAdd7,
            this.colSdnAdd8,
            this.colSdnCity,
            this.colSdnState,
            this.colSdnPin,
            this.colSdnMobileNo,
            this.colSdnEmail,
            this.colSdnDeducteeId,
            this.colSdnAy,
            this.colSdnEligibleForAddl,
            this.colSdnForm16Recd,
            this.colSdnForm16BRecd,
            this.colSdnTdsRecd,
            this.colSdnPreviousEmployer,
            this.colSdnDateOfJoining,
            this.colSdnDateOfLeaving,
            this.colSdnDateOfJoining171iv,
            this.colSdnSec171v,
            this.colSdnTaxOnTotalIncome,
            this.colSdnTotalIncome,
            this.colSdnEducationCess,
            this.colSdnTaxOnOtherIncome,
            this.colSdnEducationCess2,
            this.colSdnTaxPayableRefundable,
            this.colSdnTaxPayableRefundable2,
            this.colSdnSecTaxPayableRefund,
            this.colSdnSecEduCess,
            this.colSdnTotalTax,
            this.colSdnTaxesPaid,
            this.colSdnTotalTaxPayableRefund,
            this.colSdnTaxOnTotalOtherInc,
            this.colSdnTaxDifference,
            this.colSdnBranchCode,
            this.colSdnGroupCode,
            this.colSdnNoOfMonths,
            this.colSdnQtrStartDate,
            this.colSdnQtrEndDate,
            this.colSdnRecipientStatus,
            this.colSdnAssesseeCode,
            this.colSdnResidentialStatus,
            this.colSdnTotalDaysInIndia,
            this.colSdnTaxAsPerRateInForce,
            this.colSdnTaxRelief,
            this.colSdnTaxOnAvgRate,
            this.colSdnReliefSection,
            this.colSdnSolutionIncRelief,
            this.colSdnTaxableIncome,
            this.colSdnDed80G,
            this.colSdnSheetType,
            this.colSdnRowId,
            this.colSdnChallanNo,
            this.colSdnDedSect,
            this.colSdnBsrCode,
            this.colSdnChallanDate});
            this.lvSalDetNew.FullRowSelect = true;
            this.lvSalDetNew.GridLines = true;
            this.lvSalDetNew.Location = new System.Drawing.Point(1, 5);
            this.lvSalDetNew.Name = "lvSalDetNew";
            this.lvSalDetNew.Size = new System.Drawing.Size(980, 484);
            this.lvSalDetNew.TabIndex = 1;
            this.lvSalDetNew.UseCompatibleStateImageBehavior = false;
            this.lvSalDetNew.View = System.Windows.Forms.View.Details;
            this.lvSalDetNew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvSalDetNew_MouseDown);
            // 
            // colSdnSNo
            // 
            this.colSdnSNo.Text = "S. No.";
            // 
            // colSdnPan
            // 
            this.colSdnPan.Text = "PAN";
            this.colSdnPan.Width = 90;
            // 
            // colSdnName
            // 
            this.colSdnName.Text = "Name";
            this.colSdnName.Width = 110;
            // 
            // colSdnAdd1
            // 
            this.colSdnAdd1.Text = "Add1";
            this.colSdnAdd1.Width = 80;
            // 
            // colSdnAdd2
            // 
            this.colSdnAdd2.Text = "Add2";
            this.colSdnAdd2.Width = 80;
            // 
            // colSdnAdd3
            // 
            this.colSdnAdd3.Text = "Add3";
            this.colSdnAdd3.Width = 80;
            // 
            // colSdnSalary171
            // 
            this.colSdnSalary171.Text = "Salary as per Provisions of Section 17 (1)";
            this.colSdnSalary171.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnSalary171.Width = 130;
            // 
            // colSdnPerquisites172
            // 
            this.colSdnPerquisites172.Text = "Value of Perquisites under Section 17(2) (As per Form No.12BA, wherever applicable)";
            this.colSdnPerquisites172.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnPerquisites172.Width = 130;
            // 
            // colSdnAdd4
            // 
            this.colSdnAdd4.Text = "Add4";
            this.colSdnAdd4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnAdd4.Width = 90;
            // 
            // colSdnAdd5
            // 
            this.colSdnAdd5.Text = "Add5";
            this.colSdnAdd5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnAdd5.Width = 80;
            // 
            // colSdnAdd6
            // 
            this.colSdnAdd6.Text = "Add6";
            this.colSdnAdd6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnAdd6.Width = 80;
            // 
            // colSdnAdd7
            // 
            this.colSdnAdd7.Text = "Add7";
            // 
            // colSdnAdd8
            // 
            this.colSdnAdd8.Text = "Add8";
            this.colSdnAdd8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnAdd8.Width = 120;
            // 
            // colSdnCity
            // 
            this.colSdnCity.Text = "City";
            this.colSdnCity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnCity.Width = 90;
            // 
            // colSdnState
            // 
            this.colSdnState.Text = "State";
            this.colSdnState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnState.Width = 110;
            // 
            // colSdnPin
            // 
            this.colSdnPin.Text = "PIN";
            this.colSdnPin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnPin.Width = 100;
            // 
            // colSdnMobileNo
            // 
            this.colSdnMobileNo.Text = "Mobile No";
            this.colSdnMobileNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnMobileNo.Width = 110;
            // 
            // colSdnEmail
            // 
            this.colSdnEmail.Text = "Email";
            this.colSdnEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnEmail.Width = 110;
            // 
            // colSdnDeducteeId
            // 
            this.colSdnDeducteeId.Text = "Deductee ID";
            this.colSdnDeducteeId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnDeducteeId.Width = 120;
            // 
            // colSdnAy
            // 
            this.colSdnAy.Text = "A.Y";
            this.colSdnAy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnAy.Width = 120;
            // 
            // colSdnEligibleForAddl
            // 
            this.colSdnEligibleForAddl.Text = "Eligible for addl";
            this.colSdnEligibleForAddl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnEligibleForAddl.Width = 110;
            // 
            // colSdnForm16Recd
            // 
            this.colSdnForm16Recd.Text = "Form16 Recd";
            this.colSdnForm16Recd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnForm16Recd.Width = 90;
            // 
            // colSdnForm16BRecd
            // 
            this.colSdnForm16BRecd.Text = "Form16B Recd";
            this.colSdnForm16BRecd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnForm16BRecd.Width = 90;
            // 
            // colSdnTdsRecd
            // 
            this.colSdnTdsRecd.Text = "TDS Recd";
            this.colSdnTdsRecd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnTdsRecd.Width = 90;
            // 
            // colSdnPreviousEmployer
            // 
            this.colSdnPreviousEmployer.Text = "Previous Employer";
            this.colSdnPreviousEmployer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnPreviousEmployer.Width = 120;
            // 
            // colSdnDateOfJoining
            // 
            this.colSdnDateOfJoining.Text = "Date of Joining";
            this.colSdnDateOfJoining.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnDateOfJoining.Width = 120;
            // 
            // colSdnDateOfLeaving
            // 
            this.colSdnDateOfLeaving.Text = "Date of Leaving";
            this.colSdnDateOfLeaving.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnDateOfLeaving.Width = 140;
            // 
            // colSdnDateOfJoining171iv
            // 
            this.colSdnDateOfJoining171iv.Text = "Date of Joining (17(1) (iv))";
            this.colSdnDateOfJoining171iv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnDateOfJoining171iv.Width = 140;
            // 
            // colSdnSec171v
            // 
            this.colSdnSec171v.Text = "Sec 17 (1) (v)";
            this.colSdnSec171v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnSec171v.Width = 90;
            // 
            // colSdnTaxOnTotalIncome
            // 
            this.colSdnTaxOnTotalIncome.Text = "Tax on Total Income";
            this.colSdnTaxOnTotalIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnTaxOnTotalIncome.Width = 80;
            // 
            // colSdnTotalIncome
            // 
            this.colSdnTotalIncome.Text = "Total Income";
            this.colSdnTotalIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnTotalIncome.Width = 130;
            // 
            // colSdnEducationCess
            // 
            this.colSdnEducationCess.Text = "Education Cess";
            this.colSdnEducationCess.Width = 110;
            // 
            // colSdnTaxOnOtherIncome
            // 
            this.colSdnTaxOnOtherIncome.Text = "Tax on Income other than Total Income";
            this.colSdnTaxOnOtherIncome.Width = 150;
            // 
            // colSdnEducationCess2
            // 
            this.colSdnEducationCess2.Text = "Education cess";
            this.colSdnEducationCess2.Width = 100;
            // 
            // colSdnTaxPayableRefundable
            // 
            this.colSdnTaxPayableRefundable.Text = "Tax Payable / Refundable";
            this.colSdnTaxPayableRefundable.Width = 110;
            // 
            // colSdnTaxPayableRefundable2
            // 
            this.colSdnTaxPayableRefundable2.Text = "Tax Payable / Refundable";
            this.colSdnTaxPayableRefundable2.Width = 100;
            // 
            // colSdnSecTaxPayableRefund
            // 
            this.colSdnSecTaxPayableRefund.Text = "Sec Tax Payble/Refnd";
            this.colSdnSecTaxPayableRefund.Width = 110;
            // 
            // colSdnSecEduCess
            // 
            this.colSdnSecEduCess.Text = "Sec Edu cess";
            this.colSdnSecEduCess.Width = 100;
            // 
            // colSdnTotalTax
            // 
            this.colSdnTotalTax.Text = "Total Tax";
            this.colSdnTotalTax.Width = 110;
            // 
            // colSdnTaxesPaid
            // 
            this.colSdnTaxesPaid.Text = "Taxes Paid-Inc Tax Clln";
            this.colSdnTaxesPaid.Width = 100;
            // 
            // colSdnTotalTaxPayableRefund
            // 
            this.colSdnTotalTaxPayableRefund.Text = "Total Tax Paybl/Refnd";
            this.colSdnTotalTaxPayableRefund.Width = 110;
            // 
            // colSdnTaxOnTotalOtherInc
            // 
            this.colSdnTaxOnTotalOtherInc.Text = "Tax on Total/Other Inc";
            this.colSdnTaxOnTotalOtherInc.Width = 120;
            // 
            // colSdnTaxDifference
            // 
            this.colSdnTaxDifference.Text = "Tax Difference";
            this.colSdnTaxDifference.Width = 150;
            // 
            // colSdnBranchCode
            // 
            this.colSdnBranchCode.Text = "Branch Code";
            this.colSdnBranchCode.Width = 100;
            // 
            // colSdnGroupCode
            // 
            this.colSdnGroupCode.Text = "Group Code";
            this.colSdnGroupCode.Width = 110;
            // 
            // colSdnNoOfMonths
            // 
            this.colSdnNoOfMonths.Text = "No. of Months";
            this.colSdnNoOfMonths.Width = 100;
            // 
            // colSdnQtrStartDate
            // 
            this.colSdnQtrStartDate.Text = "Qtr Start Date";
            this.colSdnQtrStartDate.Width = 110;
            // 
            // colSdnQtrEndDate
            // 
            this.colSdnQtrEndDate.Text = "Qtr End Date";
            this.colSdnQtrEndDate.Width = 100;
            // 
            // colSdnRecipientStatus
            // 
            this.colSdnRecipientStatus.Text = "Recepient Status";
            this.colSdnRecipientStatus.Width = 110;
            // 
            // colSdnAssesseeCode
            // 
            this.colSdnAssesseeCode.Text = "Assessee Code";
            this.colSdnAssesseeCode.Width = 100;
            // 
            // colSdnResidentialStatus
            // 
            this.colSdnResidentialStatus.Text = "Residential Status";
            this.colSdnResidentialStatus.Width = 110;
            // 
            // colSdnTotalDaysInIndia
            // 
            this.colSdnTotalDaysInIndia.Text = "Total Days In India";
            this.colSdnTotalDaysInIndia.Width = 100;
            // 
            // colSdnTaxAsPerRateInForce
            // 
            this.colSdnTaxAsPerRateInForce.Text = "Tax as per Reate in Force";
            this.colSdnTaxAsPerRateInForce.Width = 150;
            // 
            // colSdnTaxRelief
            // 
            this.colSdnTaxRelief.Text = "Tax Relief";
            this.colSdnTaxRelief.Width = 100;
            // 
            // colSdnTaxOnAvgRate
            // 
            this.colSdnTaxOnAvgRate.Text = "Tax on avrg rate";
            this.colSdnTaxOnAvgRate.Width = 100;
            // 
            // colSdnReliefSection
            // 
            this.colSdnReliefSection.Text = "Relief Section";
            this.colSdnReliefSection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnReliefSection.Width = 100;
            // 
            // colSdnSolutionIncRelief
            // 
            this.colSdnSolutionIncRelief.Text = "Soltn Inc Relieid";
            this.colSdnSolutionIncRelief.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnSolutionIncRelief.Width = 120;
            // 
            // colSdnTaxableIncome
            // 
            this.colSdnTaxableIncome.Text = "Taxable Income";
            this.colSdnTaxableIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnTaxableIncome.Width = 110;
            // 
            // colSdnDed80G
            // 
            this.colSdnDed80G.Text = "Ded. 80G";
            this.colSdnDed80G.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSdnDed80G.Width = 100;
            // 
            // colSdnSheetType
            // 
            this.colSdnSheetType.Text = "Sheet Type";
            this.colSdnSheetType.Width = 98;
            // 
            // colSdnRowId
            // 
            this.colSdnRowId.Text = "ROW ID";
            this.colSdnRowId.Width = 0;
            // 
            // colSdnChallanNo
            // 
            this.colSdnChallanNo.Text = "Challan No";
            this.colSdnChallanNo.Width = 0;
            // 
            // colSdnDedSect
            // 
            this.colSdnDedSect.Text = "Ded Sect";
            this.colSdnDedSect.Width = 0;
            // 
            // colSdnBsrCode
            // 
            this.colSdnBsrCode.Text = "BSR Code";
            this.colSdnBsrCode.Width = 0;
            // 
            // colSdnChallanDate
            // 
            this.colSdnChallanDate.Text = "Challan Date";
            this.colSdnChallanDate.Width = 0;
            // 
            // tabDeducteeDetails
            // 
            this.tabDeducteeDetails.Controls.Add(this.lvDeducteeDetail);
            this.tabDeducteeDetails.ImageIndex = 18;
            this.tabDeducteeDetails.Location = new System.Drawing.Point(4, 23);
            this.tabDeducteeDetails.Name = "tabDeducteeDetails";
            this.tabDeducteeDetails.Size = new System.Drawing.Size(984, 477);
            this.tabDeducteeDetails.TabIndex = 2;
            this.tabDeducteeDetails.Text = "Deductee Details";
            this.tabDeducteeDetails.UseVisualStyleBackColor = true;
            // 
            // lvDeducteeDetail
            // 
            this.lvDeducteeDetail.FullRowSelect = true;
            this.lvDeducteeDetail.GridLines = true;
            this.lvDeducteeDetail.Location = new System.Drawing.Point(1, 5);
            this.lvDeducteeDetail.Name = "lvDeducteeDetail";
            this.lvDeducteeDetail.Size = new System.Drawing.Size(980, 484);
            this.lvDeducteeDetail.TabIndex = 2;
            this.lvDeducteeDetail.UseCompatibleStateImageBehavior = false;
            this.lvDeducteeDetail.View = System.Windows.Forms.View.Details;
            this.lvDeducteeDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvDeducteeDetail_MouseDown);
            // 
            // tabChallanDetails
            // 
            this.tabChallanDetails.Controls.Add(this.grpUnutilisedChallan);
            this.tabChallanDetails.Controls.Add(this.grpChallanDetails);
            this.tabChallanDetails.ImageIndex = 4;
            this.tabChallanDetails.Location = new System.Drawing.Point(4, 23);
            this.tabChallanDetails.Name = "tabChallanDetails";
            this.tabChallanDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabChallanDetails.Size = new System.Drawing.Size(984, 477);
            this.tabChallanDetails.TabIndex = 1;
            this.tabChallanDetails.Text = "Challan Details";
            this.tabChallanDetails.UseVisualStyleBackColor = true;
            // 
            // grpUnutilisedChallan
            // 
            this.grpUnutilisedChallan.Controls.Add(this.LVUnutilisedChallan);
            this.grpUnutilisedChallan.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.grpUnutilisedChallan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpUnutilisedChallan.Location = new System.Drawing.Point(684, 6);
            this.grpUnutilisedChallan.Name = "grpUnutilisedChallan";
            this.grpUnutilisedChallan.Size = new System.Drawing.Size(294, 342);
            this.grpUnutilisedChallan.TabIndex = 8;
            this.grpUnutilisedChallan.TabStop = false;
            this.grpUnutilisedChallan.Text = "Unutilised Challan";
            // 
            // LVUnutilisedChallan
            // 
            this.LVUnutilisedChallan.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colUcChallanNo,
            this.colUcId,
            this.colUcTotalTax,
            this.colUcSurcharge,
            this.colUcEduCess,
            this.colUcInterest,
            this.colUcFee});
            this.LVUnutilisedChallan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LVUnutilisedChallan.FullRowSelect = true;
            this.LVUnutilisedChallan.GridLines = true;
            this.LVUnutilisedChallan.Location = new System.Drawing.Point(8, 20);
            this.LVUnutilisedChallan.Name = "LVUnutilisedChallan";
            this.LVUnutilisedChallan.Size = new System.Drawing.Size(280, 309);
            this.LVUnutilisedChallan.TabIndex = 0;
            this.LVUnutilisedChallan.UseCompatibleStateImageBehavior = false;
            this.LVUnutilisedChallan.View = System.Windows.Forms.View.Details;
            this.LVUnutilisedChallan.DoubleClick += new System.EventHandler(this.LVUnutilisedChallan_DoubleClick);
            // 
            // colUcChallanNo
            // 
            this.colUcChallanNo.Text = "Challan No";
            this.colUcChallanNo.Width = 80;
            // 
            // colUcId
            // 
            this.colUcId.Text = "ID";
            this.colUcId.Width = 0;
            // 
            // colUcTotalTax
            // 
            this.colUcTotalTax.Text = "Total Tax";
            this.colUcTotalTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colUcTotalTax.Width = 179;
            // 
            // colUcSurcharge
            // 
            this.colUcSurcharge.Text = "Surcharge";
            this.colUcSurcharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colUcSurcharge.Width = 0;
            // 
            // colUcEduCess
            // 
            this.colUcEduCess.Text = "Edu Cess";
            this.colUcEduCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colUcEduCess.Width = 0;
            // 
            // colUcInterest
            // 
            this.colUcInterest.Text = "Interest";
            this.colUcInterest.Width = 0;
            // 
            // colUcFee
            // 
            this.colUcFee.Text = "Fee";
            this.colUcFee.Width = 0;
            // 
            // grpChallanDetails
            // 
            this.grpChallanDetails.Controls.Add(this.lvChallanDetail);
            this.grpChallanDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpChallanDetails.Location = new System.Drawing.Point(6, 6);
            this.grpChallanDetails.Name = "grpChallanDetails";
            this.grpChallanDetails.Size = new System.Drawing.Size(672, 583);
            this.grpChallanDetails.TabIndex = 9;
            this.grpChallanDetails.TabStop = false;
            this.grpChallanDetails.Text = "Challan Details";
            // 
            // lvChallanDetail
            // 
            this.lvChallanDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCdSNo,
            this.colCdChallanNo,
            this.colCdChallanDate,
            this.colCdBsrCode,
            this.colCdTenderDate,
            this.colCdTotalTax,
            this.colCdSurcharge,
            this.colCdEduCess,
            this.colCdInterest,
            this.colCdFee,
            this.colCdOtherPayment,
            this.colCdTaxInterestPayment,
            this.colCdPaymentMode,
            this.colCdBankReferenceNo,
            this.colCdStatus,
            this.colCdQuarter,
            this.colCdDepositedBy,
            this.colCdDepositedOnBehalfOf,
            this.colCdBankBranch,
            this.colCdBankBranchAddress,
            this.colCdBankBranchCity,
            this.colCdBankBranchZip,
            this.colCdAssessingOfficerCode,
            this.colCdAssessmentYear,
            this.colCdMinorHeadCode,
            this.colCdTaxDepositBy,
            this.colCdTaxDepositedOnBehalfOf,
            this.colCdBankBranchState,
            this.colCdFiller,
            this.colCdMajorHeadCode,
            this.colCdFormWithoutTaxChallan,
            this.colCdHiddenChallanNo,
            this.colCdHiddenChallanDate,
            this.colCdHiddenBsrCode,
            this.colCdChallanSerialNo,
            this.colCdRowId,
            this.colCdSection});
            this.lvChallanDetail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvChallanDetail.FullRowSelect = true;
            this.lvChallanDetail.GridLines = true;
            this.lvChallanDetail.Location = new System.Drawing.Point(6, 20);
            this.lvChallanDetail.Name = "lvChallanDetail";
            this.lvChallanDetail.Size = new System.Drawing.Size(660, 461);
            this.lvChallanDetail.TabIndex = 0;
            this.lvChallanDetail.UseCompatibleStateImageBehavior = false;
            this.lvChallanDetail.View = System.Windows.Forms.View.Details;
            this.lvChallanDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvChallanDetail_MouseDown);
            // 
            // colCdSNo
            // 
            this.colCdSNo.Text = "S. No.";
            this.colCdSNo.Width = 76;
            // 
            // colCdChallanNo
            // 
            this.colCdChallanNo.Text = "Challan No";
            this.colCdChallanNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdChallanNo.Width = 89;
            // 
            // colCdChallanDate
            // 
            this.colCdChallanDate.Text = "Challan Date";
            this.colCdChallanDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdChallanDate.Width = 100;
            // 
            // colCdBsrCode
            // 
            this.colCdBsrCode.Text = "BSR Code";
            this.colCdBsrCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdBsrCode.Width = 96;
            // 
            // colCdTenderDate
            // 
            this.colCdTenderDate.Text = "Tender Date";
            this.colCdTenderDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdTenderDate.Width = 87;
            // 
            // colCdTotalTax
            // 
            this.colCdTotalTax.Text = "Total Tax";
            this.colCdTotalTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdTotalTax.Width = 85;
            // 
            // colCdSurcharge
            // 
            this.colCdSurcharge.Text = "Surcharge";
            this.colCdSurcharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdSurcharge.Width = 61;
            // 
            // colCdEduCess
            // 
            this.colCdEduCess.Text = "Edu Cess";
            this.colCdEduCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdEduCess.Width = 353;
            // 
            // colCdInterest
            // 
            this.colCdInterest.Text = "Interet";
            this.colCdInterest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdInterest.Width = 176;
            // 
            // colCdFee
            // 
            this.colCdFee.Text = "Fee";
            this.colCdFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdFee.Width = 188;
            // 
            // colCdOtherPayment
            // 
            this.colCdOtherPayment.Text = "Other Payment";
            this.colCdOtherPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdOtherPayment.Width = 184;
            // 
            // colCdTaxInterestPayment
            // 
            this.colCdTaxInterestPayment.Text = "Tax Interest Payment";
            this.colCdTaxInterestPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdTaxInterestPayment.Width = 237;
            // 
            // colCdPaymentMode
            // 
            this.colCdPaymentMode.Text = "Payment Mode";
            this.colCdPaymentMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdPaymentMode.Width = 139;
            // 
            // colCdBankReferenceNo
            // 
            this.colCdBankReferenceNo.Text = "Bank Reference Number";
            this.colCdBankReferenceNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdBankReferenceNo.Width = 335;
            // 
            // colCdStatus
            // 
            this.colCdStatus.Text = "Status";
            this.colCdStatus.Width = 90;
            // 
            // colCdQuarter
            // 
            this.colCdQuarter.Text = "Quarter";
            this.colCdQuarter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdQuarter.Width = 79;
            // 
            // colCdDepositedBy
            // 
            this.colCdDepositedBy.Text = "Deposited By";
            this.colCdDepositedBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdDepositedBy.Width = 182;
            // 
            // colCdDepositedOnBehalfOf
            // 
            this.colCdDepositedOnBehalfOf.Text = "Deposited On Behalf Of";
            this.colCdDepositedOnBehalfOf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdDepositedOnBehalfOf.Width = 256;
            // 
            // colCdBankBranch
            // 
            this.colCdBankBranch.Text = "Bank Branch";
            this.colCdBankBranch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdBankBranch.Width = 283;
            // 
            // colCdBankBranchAddress
            // 
            this.colCdBankBranchAddress.Text = "Bank Branch Address";
            this.colCdBankBranchAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdBankBranchAddress.Width = 302;
            // 
            // colCdBankBranchCity
            // 
            this.colCdBankBranchCity.Text = "Bank Branch City";
            this.colCdBankBranchCity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdBankBranchCity.Width = 121;
            // 
            // colCdBankBranchZip
            // 
            this.colCdBankBranchZip.Text = "Bank Branch ZIP";
            this.colCdBankBranchZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdBankBranchZip.Width = 111;
            // 
            // colCdAssessingOfficerCode
            // 
            this.colCdAssessingOfficerCode.Text = "Assessing Officer Code";
            this.colCdAssessingOfficerCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdAssessingOfficerCode.Width = 232;
            // 
            // colCdAssessmentYear
            // 
            this.colCdAssessmentYear.Text = "Assessment Yr. / Financial Yr.";
            this.colCdAssessmentYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdAssessmentYear.Width = 348;
            // 
            // colCdMinorHeadCode
            // 
            this.colCdMinorHeadCode.Text = "Minor Head Code";
            this.colCdMinorHeadCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdMinorHeadCode.Width = 142;
            // 
            // colCdTaxDepositBy
            // 
            this.colCdTaxDepositBy.Text = "Tax Deposit By";
            this.colCdTaxDepositBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdTaxDepositBy.Width = 92;
            // 
            // colCdTaxDepositedOnBehalfOf
            // 
            this.colCdTaxDepositedOnBehalfOf.Text = "Tax Deposited On Behalf Of";
            this.colCdTaxDepositedOnBehalfOf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdTaxDepositedOnBehalfOf.Width = 180;
            // 
            // colCdBankBranchState
            // 
            this.colCdBankBranchState.Text = "Bank Branch State";
            this.colCdBankBranchState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdBankBranchState.Width = 164;
            // 
            // colCdFiller
            // 
            this.colCdFiller.Text = "Filler";
            this.colCdFiller.Width = 83;
            // 
            // colCdMajorHeadCode
            // 
            this.colCdMajorHeadCode.Text = "Major Head Code";
            this.colCdMajorHeadCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colCdMajorHeadCode.Width = 134;
            // 
            // colCdFormWithoutTaxChallan
            // 
            this.colCdFormWithoutTaxChallan.Text = "Form Without Tax Challan";
            this.colCdFormWithoutTaxChallan.Width = 186;
            // 
            // colCdHiddenChallanNo
            // 
            this.colCdHiddenChallanNo.Text = "Challan No";
            this.colCdHiddenChallanNo.Width = 0;
            // 
            // colCdHiddenChallanDate
            // 
            this.colCdHiddenChallanDate.Text = "Challan Date";
            this.colCdHiddenChallanDate.Width = 0;
            // 
            // colCdHiddenBsrCode
            // 
            this.colCdHiddenBsrCode.Text = "BSR Code";
            this.colCdHiddenBsrCode.Width = 0;
            // 
            // colCdChallanSerialNo
            // 
            this.colCdChallanSerialNo.Text = "Challan Serial No";
            this.colCdChallanSerialNo.Width = 0;
            // 
            // colCdRowId
            // 
            this.colCdRowId.Text = "ROW ID";
            this.colCdRowId.Width = 0;
            // 
            // colCdSection
            // 
            this.colCdSection.Text = "Section";
            this.colCdSection.Width = 0;
            // 
            // tabDeductorDetails
            // 
            this.tabDeductorDetails.AutoScroll = true;
            this.tabDeductorDetails.Controls.Add(this.ucDeducteeDetail1);
            this.tabDeductorDetails.ImageIndex = 5;
            this.tabDeductorDetails.Location = new System.Drawing.Point(4, 23);
            this.tabDeductorDetails.Name = "tabDeductorDetails";
            this.tabDeductorDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabDeductorDetails.Size = new System.Drawing.Size(984, 477);
            this.tabDeductorDetails.TabIndex = 0;
            this.tabDeductorDetails.Text = "Deductor Details";
            this.tabDeductorDetails.UseVisualStyleBackColor = true;
            // 
            // ucDeducteeDetail1
            // 
            this.ucDeducteeDetail1.AutoScroll = true;
            this.ucDeducteeDetail1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucDeducteeDetail1.Location = new System.Drawing.Point(7, 10);
            this.ucDeducteeDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucDeducteeDetail1.Name = "ucDeducteeDetail1";
            this.ucDeducteeDetail1.Size = new System.Drawing.Size(940, 678);
            this.ucDeducteeDetail1.TabIndex = 0;
            // 
            // tab24
            // 
            this.tab24.Controls.Add(this.tabSummary);
            this.tab24.Controls.Add(this.tabDeductorDetails);
            this.tab24.Controls.Add(this.tabChallanDetails);
            this.tab24.Controls.Add(this.tabDeducteeDetails);
            this.tab24.Controls.Add(this.tabSalaryDetailNew);
            this.tab24.Controls.Add(this.tabSalaryDetails);
            this.tab24.Controls.Add(this.tabSalaryDetailNew2018);
            this.tab24.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tab24.ImageList = this.imgTabs;
            this.tab24.Location = new System.Drawing.Point(12, 12);
            this.tab24.Name = "tab24";
            this.tab24.SelectedIndex = 0;
            this.tab24.Size = new System.Drawing.Size(992, 504);
            this.tab24.TabIndex = 2;
            // 
            // tabSummary
            // 
            this.tabSummary.Controls.Add(this.Button1);
            this.tabSummary.Controls.Add(this.lblAmountsInRupees);
            this.tabSummary.Controls.Add(this.grpParticulars);
            this.tabSummary.Controls.Add(this.grpTotalSummary);
            this.tabSummary.Location = new System.Drawing.Point(4, 23);
            this.tabSummary.Name = "tabSummary";
            this.tabSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tabSummary.Size = new System.Drawing.Size(984, 477);
            this.tabSummary.TabIndex = 6;
            this.tabSummary.Text = "Summary";
            this.tabSummary.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(808, 57);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(65, 25);
            this.Button1.TabIndex = 329;
            this.Button1.Text = "Button1";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Visible = false;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // lblAmountsInRupees
            // 
            this.lblAmountsInRupees.AutoSize = true;
            this.lblAmountsInRupees.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountsInRupees.Location = new System.Drawing.Point(514, 25);
            this.lblAmountsInRupees.Name = "lblAmountsInRupees";
            this.lblAmountsInRupees.Size = new System.Drawing.Size(221, 15);
            this.lblAmountsInRupees.TabIndex = 328;
            this.lblAmountsInRupees.Text = "ALL AMOUNTS ARE IN RUPEES.";
            // 
            // grpParticulars
            // 
            this.grpParticulars.Controls.Add(this.lvParticulars);
            this.grpParticulars.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.grpParticulars.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpParticulars.Location = new System.Drawing.Point(6, 148);
            this.grpParticulars.Name = "grpParticulars";
            this.grpParticulars.Size = new System.Drawing.Size(972, 323);
            this.grpParticulars.TabIndex = 7;
            this.grpParticulars.TabStop = false;
            this.grpParticulars.Text = "Particulars";
            // 
            // lvParticulars
            // 
            this.lvParticulars.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvParticulars.FullRowSelect = true;
            this.lvParticulars.GridLines = true;
            this.lvParticulars.Location = new System.Drawing.Point(6, 20);
            this.lvParticulars.Name = "lvParticulars";
            this.lvParticulars.Size = new System.Drawing.Size(960, 296);
            this.lvParticulars.TabIndex = 0;
            this.lvParticulars.UseCompatibleStateImageBehavior = false;
            this.lvParticulars.View = System.Windows.Forms.View.Details;
            this.lvParticulars.DoubleClick += new System.EventHandler(this.lvParticulars_DoubleClick);
            // 
            // grpTotalSummary
            // 
            this.grpTotalSummary.Controls.Add(this.lvSummary);
            this.grpTotalSummary.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.grpTotalSummary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpTotalSummary.Location = new System.Drawing.Point(6, 5);
            this.grpTotalSummary.Name = "grpTotalSummary";
            this.grpTotalSummary.Size = new System.Drawing.Size(502, 137);
            this.grpTotalSummary.TabIndex = 6;
            this.grpTotalSummary.TabStop = false;
            this.grpTotalSummary.Text = "Total Summary";
            // 
            // lvSummary
            // 
            this.lvSummary.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSumNature,
            this.colSumAmount,
            this.colSumBlank});
            this.lvSummary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lvSummary.Size = new System.Drawing.Size(490, 111);
            this.lvSummary.TabIndex = 0;
            this.lvSummary.UseCompatibleStateImageBehavior = false;
            this.lvSummary.View = System.Windows.Forms.View.Details;
            this.lvSummary.DoubleClick += new System.EventHandler(this.lvSummary_DoubleClick);
            // 
            // colSumNature
            // 
            this.colSumNature.Text = "Nature";
            // 
            // colSumAmount
            // 
            this.colSumAmount.Text = "Amount";
            this.colSumAmount.Width = 359;
            // 
            // colSumBlank
            // 
            this.colSumBlank.Text = "";
            this.colSumBlank.Width = 59;
            // 
            // tabSalaryDetailNew2018
            // 
            this.tabSalaryDetailNew2018.Controls.Add(this.lvSalarydetailnew);
            this.tabSalaryDetailNew2018.Location = new System.Drawing.Point(4, 23);
            this.tabSalaryDetailNew2018.Name = "tabSalaryDetailNew2018";
            this.tabSalaryDetailNew2018.Padding = new System.Windows.Forms.Padding(3);
            this.tabSalaryDetailNew2018.Size = new System.Drawing.Size(984, 477);
            this.tabSalaryDetailNew2018.TabIndex = 7;
            this.tabSalaryDetailNew2018.Text = "Salary Details New 2018";
            this.tabSalaryDetailNew2018.UseVisualStyleBackColor = true;
            // 
            // lvSalarydetailnew
            // 
            this.lvSalarydetailnew.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSd18SNo,
            this.colSd18Pan,
            this.colSd18Name,
            this.colSd18Add1,
            this.colSd18Add2,
            this.colSd18Add3,
            this.colSd18Salary171,
            this.colSd18Perquisites172,
            this.colSd18ProfitsInLieu,
            this.colSd18Balance,
            this.colSd18ExemptionSec10,
            this.colSd18Sec89WrongRelief,
            this.colSd18Total,
            this.colSd18EntertainmentAllowance,
            this.colSd18TaxOnEmployment,
            this.colSd18IncomeUnderSalary,
            this.colSd18HouseProperty,
            this.colSd18ChapterVIADeductions,
            this.colSd18GrossTotalIncome,
            this.colSd18TotalIncomeIncluded,
            this.colSd18IncomeUnderSalary2,
            this.colSd18TaxableIncome,
            this.colSd18SheetType,
            this.colSd18IncomeTax,
            this.colSd18Surcharge,
            this.colSd18EducationCess,
            this.colSd18TaxPayableRefundable,
            this.colSd18SectionIncomeTax,
            this.colSd18SectionCess,
            this.colSd18SectionGrossTotal,
            this.colSd18OtherIncome,
            this.colSd18NetAgricultureIncome,
            this.colSd18TaxOnAvgRate,
            this.colSd18Sec89Relief,
            this.colSd18ReliefSection,
            this.colSd18SolutionIncRelief,
            this.colSd18DedSec24Ineligible,
            this.colSd18Ded80G,
            this.colSd18DatasetVersion,
            this.colSd18TaxableIncome2,
            this.colSd18TotalTaxOtherThanSpecialRate,
            this.colSd18ReliefThird,
            this.colSd18SolutionIncRelief2,
            this.colSd18ReliefSectionSecond,
            this.colSd18SolutionIncReliefSecond,
            this.colSd18ReliefSectionThird,
            this.colSd18SolutionIncReliefThird,
            this.colSd18SheetTransactionType,
            this.colSd18EduCessForeignTaxCredit,
            this.colSd18TotalChapterVIA,
            this.colSd18ReliefSec2nd,
            this.colSd18ReliefSection3rd,
            this.colSd18RefundOrTaxPayable,
            this.colSd18TaxAsPerRateInForce,
            this.colSd18GeneratedOn,
            this.colSd18TenderDate,
            this.colSd18TaxOnAvgRateNewRegime,
            this.colSd18BasicSalary,
            this.colSd18PerquisitesValue,
            this.colSd18DateOfSalary,
            this.colSd18GrossSalary,
            this.colSd18AmountAsPerSchDeduction1,
            this.colSd18Sec10Sec16TotalDeduction,
            this.colSd18MedsEmpExcsDons,
            this.colSd18DescriptionProfTax,
            this.colSd18AnnChargeableOtherSrc89A,
            this.colSd18HousePropOccupied,
            this.colSd18DescriptionHousePropLoss1,
            this.colSd18InternalRevRoundOffUsa,
            this.colSd18OpeningBalanceDtaa,
            this.colSd18DescriptionOtherSource,
            this.colSd18LocalTaxTaxableLiab,
            this.colSd18UnexemptedSec16EmpBonus,
            this.colSd18BalanceSetOffAllowedAy,
            this.colSd18RecipientStatus,
            this.colSd18AssesseeCode,
            this.colSd18ResidentialStatus,
            this.colSd18TotalDaysInIndia,
            this.colSd18OpeningBalSec89,
            this.colSd18AgrIncomeMinAlter,
            this.colSd18OpeningBalSec24,
            this.colSd18DueDateOfReturn,
            this.colSd18ImageDate24,
            this.colSd18Contractor,
            this.colSd18CarryForwardType,
            this.colSd18TaxOnAvgRate2nd,
            this.colSd18AssetCodeSec89,
            this.colSd18TaxableIncome89,
            this.colSd18TotalTaxBeforeRebate,
            this.colSd18TaxPayable112A,
            this.colSd18Sec89ExemptionNepal,
            this.colSd18Blank1,
            this.colSd18Blank2,
            this.colSd18CfwTypZ,
            this.colSd18ImgDtExp,
            this.colSd18Blank3,
            this.colSd18RowId});
            this.lvSalarydetailnew.FullRowSelect = true;
            this.lvSalarydetailnew.GridLines = true;
            this.lvSalarydetailnew.Location = new System.Drawing.Point(2, 0);
            this.lvSalarydetailnew.Name = "lvSalarydetailnew";
            this.lvSalarydetailnew.Size = new System.Drawing.Size(980, 484);
            this.lvSalarydetailnew.TabIndex = 2;
            this.lvSalarydetailnew.UseCompatibleStateImageBehavior = false;
            this.lvSalarydetailnew.View = System.Windows.Forms.View.Details;
            this.lvSalarydetailnew.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvSalarydetailnew_MouseClick);
            // 
            // colSd18SNo
            // 
            this.colSd18SNo.Text = "S. No.";
            // 
            // colSd18Pan
            // 
            this.colSd18Pan.Text = "PAN";
            this.colSd18Pan.Width = 90;
            // 
            // colSd18Name
            // 
            this.colSd18Name.Text = "Name";
            this.colSd18Name.Width = 110;
            // 
            // colSd18Add1
            // 
            this.colSd18Add1.Text = "Add1";
            this.colSd18Add1.Width = 80;
            // 
            // colSd18Add2
            // 
            this.colSd18Add2.Text = "Add2";
            this.colSd18Add2.Width = 80;
            // 
            // colSd18Add3
            // 
            this.colSd18Add3.Text = "Add3";
            this.colSd18Add3.Width = 80;
            // 
            // colSd18Salary171
            // 
            this.colSd18Salary171.Text = "Salary as per Provisions of Section 17 (1)";
            this.colSd18Salary171.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18Salary171.Width = 130;
            // 
            // colSd18Perquisites172
            // 
            this.colSd18Perquisites172.Text = "Value of Perquisites under Section 17(2) (As per Form No.12BA, wherever applicable)" +
    "";
            this.colSd18Perquisites172.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18Perquisites172.Width = 130;
            // 
            // colSd18ProfitsInLieu
            // 
            this.colSd18ProfitsInLieu.Text = "Profits in lieu of salary";
            this.colSd18ProfitsInLieu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18ProfitsInLieu.Width = 90;
            // 
            // colSd18Balance
            // 
            this.colSd18Balance.Text = "Balance";
            this.colSd18Balance.Width = 150;
            // 
            // colSd18ExemptionSec10
            // 
            this.colSd18ExemptionSec10.Text = "Exemption under section 10";
            this.colSd18ExemptionSec10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18ExemptionSec10.Width = 100;
            // 
            // colSd18Sec89WrongRelief
            // 
            this.colSd18Sec89WrongRelief.Text = "Amount of tax wrongly relief under section 89";
            this.colSd18Sec89WrongRelief.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18Sec89WrongRelief.Width = 130;
            // 
            // colSd18Total
            // 
            this.colSd18Total.Text = "Total";
            this.colSd18Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18EntertainmentAllowance
            // 
            this.colSd18EntertainmentAllowance.Text = "Entertainment Allowance";
            this.colSd18EntertainmentAllowance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18EntertainmentAllowance.Width = 120;
            // 
            // colSd18TaxOnEmployment
            // 
            this.colSd18TaxOnEmployment.Text = "Tax on Employment";
            this.colSd18TaxOnEmployment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18TaxOnEmployment.Width = 90;
            // 
            // colSd18IncomeUnderSalary
            // 
            this.colSd18IncomeUnderSalary.Text = "Income chargeable under the head Salary";
            this.colSd18IncomeUnderSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18IncomeUnderSalary.Width = 110;
            // 
            // colSd18HouseProperty
            // 
            this.colSd18HouseProperty.Text = "Add House Property";
            this.colSd18HouseProperty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18HouseProperty.Width = 100;
            // 
            // colSd18ChapterVIADeductions
            // 
            this.colSd18ChapterVIADeductions.Text = "Less:Deductions Under Chapter VI-A";
            this.colSd18ChapterVIADeductions.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18ChapterVIADeductions.Width = 110;
            // 
            // colSd18GrossTotalIncome
            // 
            this.colSd18GrossTotalIncome.Text = "Gross Total Income";
            this.colSd18GrossTotalIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18GrossTotalIncome.Width = 110;
            // 
            // colSd18TotalIncomeIncluded
            // 
            this.colSd18TotalIncomeIncluded.Text = "Total Income [Included in Gross Total Income]";
            this.colSd18TotalIncomeIncluded.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18TotalIncomeIncluded.Width = 120;
            // 
            // colSd18IncomeUnderSalary2
            // 
            this.colSd18IncomeUnderSalary2.Text = "Income chargeable under the head Salary";
            this.colSd18IncomeUnderSalary2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18IncomeUnderSalary2.Width = 120;
            // 
            // colSd18TaxableIncome
            // 
            this.colSd18TaxableIncome.Text = "Taxable Income";
            this.colSd18TaxableIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18TaxableIncome.Width = 110;
            // 
            // colSd18SheetType
            // 
            this.colSd18SheetType.Text = "Sheet Type";
            this.colSd18SheetType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18SheetType.Width = 90;
            // 
            // colSd18IncomeTax
            // 
            this.colSd18IncomeTax.Text = "Income Tax";
            this.colSd18IncomeTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18IncomeTax.Width = 90;
            // 
            // colSd18Surcharge
            // 
            this.colSd18Surcharge.Text = "Surcharge";
            this.colSd18Surcharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18Surcharge.Width = 90;
            // 
            // colSd18EducationCess
            // 
            this.colSd18EducationCess.Text = "Education Cess";
            this.colSd18EducationCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18EducationCess.Width = 120;
            // 
            // colSd18TaxPayableRefundable
            // 
            this.colSd18TaxPayableRefundable.Text = "Tax Payable / Refundable";
            this.colSd18TaxPayableRefundable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18TaxPayableRefundable.Width = 120;
            // 
            // colSd18SectionIncomeTax
            // 
            this.colSd18SectionIncomeTax.Text = "Section Income tax";
            this.colSd18SectionIncomeTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18SectionCess
            // 
            this.colSd18SectionCess.Text = "Section Cess";
            this.colSd18SectionCess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18SectionCess.Width = 140;
            // 
            // colSd18SectionGrossTotal
            // 
            this.colSd18SectionGrossTotal.Text = "Section Gross Total";
            this.colSd18SectionGrossTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18OtherIncome
            // 
            this.colSd18OtherIncome.Text = "Other Income";
            this.colSd18OtherIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18OtherIncome.Width = 140;
            // 
            // colSd18NetAgricultureIncome
            // 
            this.colSd18NetAgricultureIncome.Text = "Net Agriculture Income";
            this.colSd18NetAgricultureIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18TaxOnAvgRate
            // 
            this.colSd18TaxOnAvgRate.Text = "Tax on avrg rate";
            this.colSd18TaxOnAvgRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18TaxOnAvgRate.Width = 90;
            // 
            // colSd18Sec89Relief
            // 
            this.colSd18Sec89Relief.Text = "Sec 89 Relief";
            this.colSd18Sec89Relief.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18ReliefSection
            // 
            this.colSd18ReliefSection.Text = "Relief Section";
            this.colSd18ReliefSection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18ReliefSection.Width = 80;
            // 
            // colSd18SolutionIncRelief
            // 
            this.colSd18SolutionIncRelief.Text = "Soltn Inc Relief";
            this.colSd18SolutionIncRelief.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18DedSec24Ineligible
            // 
            this.colSd18DedSec24Ineligible.Text = "Ded. Sec 24 in eligible";
            this.colSd18DedSec24Ineligible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18DedSec24Ineligible.Width = 130;
            // 
            // colSd18Ded80G
            // 
            this.colSd18Ded80G.Text = "Ded. 80G";
            this.colSd18Ded80G.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18DatasetVersion
            // 
            this.colSd18DatasetVersion.Text = "Dataset Version";
            this.colSd18DatasetVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18DatasetVersion.Width = 110;
            // 
            // colSd18TaxableIncome2
            // 
            this.colSd18TaxableIncome2.Text = "Taxable income";
            this.colSd18TaxableIncome2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18TotalTaxOtherThanSpecialRate
            // 
            this.colSd18TotalTaxOtherThanSpecialRate.Text = "Total Tax other than special rate";
            this.colSd18TotalTaxOtherThanSpecialRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18TotalTaxOtherThanSpecialRate.Width = 150;
            // 
            // colSd18ReliefThird
            // 
            this.colSd18ReliefThird.Text = "Relief third";
            this.colSd18ReliefThird.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18SolutionIncRelief2
            // 
            this.colSd18SolutionIncRelief2.Text = "Soltn Inc Relieid";
            this.colSd18SolutionIncRelief2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18ReliefSectionSecond
            // 
            this.colSd18ReliefSectionSecond.Text = "Relief Section Second";
            this.colSd18ReliefSectionSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18ReliefSectionSecond.Width = 100;
            // 
            // colSd18SolutionIncReliefSecond
            // 
            this.colSd18SolutionIncReliefSecond.Text = "Soltn Inc Relieid Second";
            this.colSd18SolutionIncReliefSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18ReliefSectionThird
            // 
            this.colSd18ReliefSectionThird.Text = "Relief section third";
            this.colSd18ReliefSectionThird.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18SolutionIncReliefThird
            // 
            this.colSd18SolutionIncReliefThird.Text = "Soltn Inc relieid third";
            this.colSd18SolutionIncReliefThird.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18SolutionIncReliefThird.Width = 110;
            // 
            // colSd18SheetTransactionType
            // 
            this.colSd18SheetTransactionType.Text = "Sheet Transtion Type";
            this.colSd18SheetTransactionType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18EduCessForeignTaxCredit
            // 
            this.colSd18EduCessForeignTaxCredit.Text = "Educ Cess Frgn Tax Cr";
            this.colSd18EduCessForeignTaxCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18TotalChapterVIA
            // 
            this.colSd18TotalChapterVIA.Text = "Total Chapter VI-A";
            this.colSd18TotalChapterVIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18TotalChapterVIA.Width = 100;
            // 
            // colSd18ReliefSec2nd
            // 
            this.colSd18ReliefSec2nd.Text = "Relief sec 2nd";
            this.colSd18ReliefSec2nd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18ReliefSec2nd.Width = 110;
            // 
            // colSd18ReliefSection3rd
            // 
            this.colSd18ReliefSection3rd.Text = "Relief section 3rd";
            this.colSd18ReliefSection3rd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18ReliefSection3rd.Width = 100;
            // 
            // colSd18RefundOrTaxPayable
            // 
            this.colSd18RefundOrTaxPayable.Text = "Refund Or Tax payable";
            this.colSd18RefundOrTaxPayable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18RefundOrTaxPayable.Width = 110;
            // 
            // colSd18TaxAsPerRateInForce
            // 
            this.colSd18TaxAsPerRateInForce.Text = "Tax as per rate in force";
            this.colSd18TaxAsPerRateInForce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18TaxAsPerRateInForce.Width = 100;
            // 
            // colSd18GeneratedOn
            // 
            this.colSd18GeneratedOn.Text = "Generated On";
            this.colSd18GeneratedOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18GeneratedOn.Width = 110;
            // 
            // colSd18TenderDate
            // 
            this.colSd18TenderDate.Text = "Tender Date";
            this.colSd18TenderDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18TenderDate.Width = 120;
            // 
            // colSd18TaxOnAvgRateNewRegime
            // 
            this.colSd18TaxOnAvgRateNewRegime.Text = "Tax on avrg rate (New Regime)";
            this.colSd18TaxOnAvgRateNewRegime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18TaxOnAvgRateNewRegime.Width = 150;
            // 
            // colSd18BasicSalary
            // 
            this.colSd18BasicSalary.Text = "Basic salary";
            this.colSd18BasicSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18BasicSalary.Width = 100;
            // 
            // colSd18PerquisitesValue
            // 
            this.colSd18PerquisitesValue.Text = "Perquisites value";
            this.colSd18PerquisitesValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18PerquisitesValue.Width = 110;
            // 
            // colSd18DateOfSalary
            // 
            this.colSd18DateOfSalary.Text = "Date of Salary";
            this.colSd18DateOfSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18DateOfSalary.Width = 100;
            // 
            // colSd18GrossSalary
            // 
            this.colSd18GrossSalary.Text = "Gross Salary";
            this.colSd18GrossSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18GrossSalary.Width = 110;
            // 
            // colSd18AmountAsPerSchDeduction1
            // 
            this.colSd18AmountAsPerSchDeduction1.Text = "Amount as per Sch-Deduction 1";
            this.colSd18AmountAsPerSchDeduction1.Width = 100;
            // 
            // colSd18Sec10Sec16TotalDeduction
            // 
            this.colSd18Sec10Sec16TotalDeduction.Text = "Sec 10 &Sec16 total Deduction";
            this.colSd18Sec10Sec16TotalDeduction.Width = 110;
            // 
            // colSd18MedsEmpExcsDons
            // 
            this.colSd18MedsEmpExcsDons.Text = "Meds Emp Excs Dons";
            this.colSd18MedsEmpExcsDons.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18MedsEmpExcsDons.Width = 100;
            // 
            // colSd18DescriptionProfTax
            // 
            this.colSd18DescriptionProfTax.Text = "Description prof tax";
            this.colSd18DescriptionProfTax.Width = 110;
            // 
            // colSd18AnnChargeableOtherSrc89A
            // 
            this.colSd18AnnChargeableOtherSrc89A.Text = "Ann chrgbe Othr Src 89A";
            this.colSd18AnnChargeableOtherSrc89A.Width = 100;
            // 
            // colSd18HousePropOccupied
            // 
            this.colSd18HousePropOccupied.Text = "HP House prop Occupied";
            this.colSd18HousePropOccupied.Width = 150;
            // 
            // colSd18DescriptionHousePropLoss1
            // 
            this.colSd18DescriptionHousePropLoss1.Text = "Descrption House Prop LOss 1";
            this.colSd18DescriptionHousePropLoss1.Width = 100;
            // 
            // colSd18InternalRevRoundOffUsa
            // 
            this.colSd18InternalRevRoundOffUsa.Text = "Internal Rev Round Off USA";
            this.colSd18InternalRevRoundOffUsa.Width = 100;
            // 
            // colSd18OpeningBalanceDtaa
            // 
            this.colSd18OpeningBalanceDtaa.Text = "Opening Balance DTAA";
            this.colSd18OpeningBalanceDtaa.Width = 100;
            // 
            // colSd18DescriptionOtherSource
            // 
            this.colSd18DescriptionOtherSource.Text = "Description Other Source";
            this.colSd18DescriptionOtherSource.Width = 120;
            // 
            // colSd18LocalTaxTaxableLiab
            // 
            this.colSd18LocalTaxTaxableLiab.Text = "Local Tx Taxable Liab";
            this.colSd18LocalTaxTaxableLiab.Width = 110;
            // 
            // colSd18UnexemptedSec16EmpBonus
            // 
            this.colSd18UnexemptedSec16EmpBonus.Text = "Unexmted Sc 16 Emp Boun";
            this.colSd18UnexemptedSec16EmpBonus.Width = 100;
            // 
            // colSd18BalanceSetOffAllowedAy
            // 
            this.colSd18BalanceSetOffAllowedAy.Text = "Balance Set off alwd Ay";
            this.colSd18BalanceSetOffAllowedAy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSd18BalanceSetOffAllowedAy.Width = 98;
            // 
            // colSd18RecipientStatus
            // 
            this.colSd18RecipientStatus.Text = "Recepient Status";
            this.colSd18RecipientStatus.Width = 110;
            // 
            // colSd18AssesseeCode
            // 
            this.colSd18AssesseeCode.Text = "Assessee Code";
            this.colSd18AssesseeCode.Width = 110;
            // 
            // colSd18ResidentialStatus
            // 
            this.colSd18ResidentialStatus.Text = "Residential Status";
            this.colSd18ResidentialStatus.Width = 110;
            // 
            // colSd18TotalDaysInIndia
            // 
            this.colSd18TotalDaysInIndia.Text = "Total Days In India";
            this.colSd18TotalDaysInIndia.Width = 110;
            // 
            // colSd18OpeningBalSec89
            // 
            this.colSd18OpeningBalSec89.Text = "Opening Bal Sec 89";
            this.colSd18OpeningBalSec89.Width = 80;
            // 
            // colSd18AgrIncomeMinAlter
            // 
            this.colSd18AgrIncomeMinAlter.Text = "Agr Income min Alter";
            this.colSd18AgrIncomeMinAlter.Width = 110;
            // 
            // colSd18OpeningBalSec24
            // 
            this.colSd18OpeningBalSec24.Text = "Opening Bal Sec 24";
            this.colSd18OpeningBalSec24.Width = 110;
            // 
            // colSd18DueDateOfReturn
            // 
            this.colSd18DueDateOfReturn.Text = "Due date of return";
            this.colSd18DueDateOfReturn.Width = 110;
            // 
            // colSd18ImageDate24
            // 
            this.colSd18ImageDate24.Text = "24 Image Date";
            this.colSd18ImageDate24.Width = 100;
            // 
            // colSd18Contractor
            // 
            this.colSd18Contractor.Text = "Contractor";
            // 
            // colSd18CarryForwardType
            // 
            this.colSd18CarryForwardType.Text = "C FW TYP";
            // 
            // colSd18TaxOnAvgRate2nd
            // 
            this.colSd18TaxOnAvgRate2nd.Text = "C Tax On Avrg Rt 2nd";
            // 
            // colSd18AssetCodeSec89
            // 
            this.colSd18AssetCodeSec89.Text = "Assest Code sec 89";
            this.colSd18AssetCodeSec89.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18TaxableIncome89
            // 
            this.colSd18TaxableIncome89.Text = " Taxable income 89";
            this.colSd18TaxableIncome89.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18TotalTaxBeforeRebate
            // 
            this.colSd18TotalTaxBeforeRebate.Text = "Total Tax Befor Rebate";
            this.colSd18TotalTaxBeforeRebate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18TaxPayable112A
            // 
            this.colSd18TaxPayable112A.Text = "Tax payble on 112a";
            this.colSd18TaxPayable112A.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colSd18Sec89ExemptionNepal
            // 
            this.colSd18Sec89ExemptionNepal.Text = "89 Exemptiuntion for Nepal";
            // 
            // colSd18Blank1
            // 
            this.colSd18Blank1.Text = "";
            this.colSd18Blank1.Width = 0;
            // 
            // colSd18Blank2
            // 
            this.colSd18Blank2.Width = 0;
            // 
            // colSd18CfwTypZ
            // 
            this.colSd18CfwTypZ.Text = "CFWTYPZ";
            this.colSd18CfwTypZ.Width = 0;
            // 
            // colSd18ImgDtExp
            // 
            this.colSd18ImgDtExp.Text = "CIMGDTEXP";
            this.colSd18ImgDtExp.Width = 0;
            // 
            // colSd18Blank3
            // 
            this.colSd18Blank3.Width = 0;
            // 
            // colSd18RowId
            // 
            this.colSd18RowId.Text = "RowId";
            this.colSd18RowId.Width = 70;
            // 
            // lblAlreadyFiled
            // 
            this.lblAlreadyFiled.AutoSize = true;
            this.lblAlreadyFiled.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlreadyFiled.Location = new System.Drawing.Point(394, 617);
            this.lblAlreadyFiled.Name = "lblAlreadyFiled";
            this.lblAlreadyFiled.Size = new System.Drawing.Size(93, 18);
            this.lblAlreadyFiled.TabIndex = 329;
            this.lblAlreadyFiled.Text = "Already filed";
            // 
            // btnAlreadyFiledColor
            // 
            this.btnAlreadyFiledColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnAlreadyFiledColor.Location = new System.Drawing.Point(373, 615);
            this.btnAlreadyFiledColor.Name = "btnAlreadyFiledColor";
            this.btnAlreadyFiledColor.Size = new System.Drawing.Size(20, 20);
            this.btnAlreadyFiledColor.TabIndex = 328;
            this.btnAlreadyFiledColor.UseVisualStyleBackColor = false;
            // 
            // lblFiled
            // 
            this.lblFiled.AutoSize = true;
            this.lblFiled.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiled.Location = new System.Drawing.Point(119, 617);
            this.lblFiled.Name = "lblFiled";
            this.lblFiled.Size = new System.Drawing.Size(48, 18);
            this.lblFiled.TabIndex = 327;
            this.lblFiled.Text = "Filed";
            // 
            // btnFiledColor
            // 
            this.btnFiledColor.BackColor = System.Drawing.Color.Yellow;
            this.btnFiledColor.Location = new System.Drawing.Point(98, 615);
            this.btnFiledColor.Name = "btnFiledColor";
            this.btnFiledColor.Size = new System.Drawing.Size(20, 20);
            this.btnFiledColor.TabIndex = 326;
            this.btnFiledColor.UseVisualStyleBackColor = false;
            // 
            // lblModified
            // 
            this.lblModified.AutoSize = true;
            this.lblModified.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModified.Location = new System.Drawing.Point(196, 617);
            this.lblModified.Name = "lblModified";
            this.lblModified.Size = new System.Drawing.Size(77, 18);
            this.lblModified.TabIndex = 325;
            this.lblModified.Text = "Modified";
            // 
            // btnModifiedColor
            // 
            this.btnModifiedColor.BackColor = System.Drawing.Color.Orange;
            this.btnModifiedColor.Location = new System.Drawing.Point(175, 615);
            this.btnModifiedColor.Name = "btnModifiedColor";
            this.btnModifiedColor.Size = new System.Drawing.Size(20, 20);
            this.btnModifiedColor.TabIndex = 324;
            this.btnModifiedColor.UseVisualStyleBackColor = false;
            // 
            // lblSaved
            // 
            this.lblSaved.AutoSize = true;
            this.lblSaved.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaved.Location = new System.Drawing.Point(40, 616);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.Size = new System.Drawing.Size(49, 18);
            this.lblSaved.TabIndex = 323;
            this.lblSaved.Text = "Saved";
            // 
            // btnSavedColor
            // 
            this.btnSavedColor.BackColor = System.Drawing.Color.LightGreen;
            this.btnSavedColor.Location = new System.Drawing.Point(19, 615);
            this.btnSavedColor.Name = "btnSavedColor";
            this.btnSavedColor.Size = new System.Drawing.Size(20, 20);
            this.btnSavedColor.TabIndex = 322;
            this.btnSavedColor.UseVisualStyleBackColor = false;
            // 
            // lblNoTax
            // 
            this.lblNoTax.AutoSize = true;
            this.lblNoTax.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoTax.Location = new System.Drawing.Point(305, 617);
            this.lblNoTax.Name = "lblNoTax";
            this.lblNoTax.Size = new System.Drawing.Size(58, 18);
            this.lblNoTax.TabIndex = 321;
            this.lblNoTax.Text = "No Tax";
            // 
            // btnNoTaxColor
            // 
            this.btnNoTaxColor.BackColor = System.Drawing.Color.Red;
            this.btnNoTaxColor.Location = new System.Drawing.Point(284, 615);
            this.btnNoTaxColor.Name = "btnNoTaxColor";
            this.btnNoTaxColor.Size = new System.Drawing.Size(20, 20);
            this.btnNoTaxColor.TabIndex = 320;
            this.btnNoTaxColor.UseVisualStyleBackColor = false;
            // 
            // btnTaxOnRupee2Color
            // 
            this.btnTaxOnRupee2Color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnTaxOnRupee2Color.Location = new System.Drawing.Point(497, 614);
            this.btnTaxOnRupee2Color.Name = "btnTaxOnRupee2Color";
            this.btnTaxOnRupee2Color.Size = new System.Drawing.Size(20, 20);
            this.btnTaxOnRupee2Color.TabIndex = 330;
            this.btnTaxOnRupee2Color.UseVisualStyleBackColor = false;
            // 
            // lblTaxOnRupee2
            // 
            this.lblTaxOnRupee2.AutoSize = true;
            this.lblTaxOnRupee2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxOnRupee2.Location = new System.Drawing.Point(523, 614);
            this.lblTaxOnRupee2.Name = "lblTaxOnRupee2";
            this.lblTaxOnRupee2.Size = new System.Drawing.Size(127, 18);
            this.lblTaxOnRupee2.TabIndex = 331;
            this.lblTaxOnRupee2.Text = "Tax On Rupee 2";
            // 
            // lblTaxOnRupee1
            // 
            this.lblTaxOnRupee1.AutoSize = true;
            this.lblTaxOnRupee1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxOnRupee1.Location = new System.Drawing.Point(827, 608);
            this.lblTaxOnRupee1.Name = "lblTaxOnRupee1";
            this.lblTaxOnRupee1.Size = new System.Drawing.Size(119, 18);
            this.lblTaxOnRupee1.TabIndex = 335;
            this.lblTaxOnRupee1.Text = "Tax on Rupee 1";
            // 
            // btnTaxOnRupee1Color
            // 
            this.btnTaxOnRupee1Color.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnTaxOnRupee1Color.Location = new System.Drawing.Point(801, 609);
            this.btnTaxOnRupee1Color.Name = "btnTaxOnRupee1Color";
            this.btnTaxOnRupee1Color.Size = new System.Drawing.Size(20, 20);
            this.btnTaxOnRupee1Color.TabIndex = 334;
            this.btnTaxOnRupee1Color.UseVisualStyleBackColor = false;
            // 
            // lblConsolidated
            // 
            this.lblConsolidated.AutoSize = true;
            this.lblConsolidated.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConsolidated.Location = new System.Drawing.Point(673, 611);
            this.lblConsolidated.Name = "lblConsolidated";
            this.lblConsolidated.Size = new System.Drawing.Size(120, 18);
            this.lblConsolidated.TabIndex = 333;
            this.lblConsolidated.Text = "Consolidated";
            // 
            // btnConsolidatedColor
            // 
            this.btnConsolidatedColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnConsolidatedColor.Location = new System.Drawing.Point(650, 611);
            this.btnConsolidatedColor.Name = "btnConsolidatedColor";
            this.btnConsolidatedColor.Size = new System.Drawing.Size(20, 20);
            this.btnConsolidatedColor.TabIndex = 332;
            this.btnConsolidatedColor.UseVisualStyleBackColor = false;
            // 
            // cmsEdit3
            // 
            this.cmsEdit3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEdit3Excel,
            this.mnuEdit3Csv,
            this.mnuEdit3Print,
            this.mnuEdit3Zip,
            this.mnuEdit3Delete});
            this.cmsEdit3.Name = "cmsEdit1";
            this.cmsEdit3.Size = new System.Drawing.Size(193, 114);
            // 
            // mnuEdit3Excel
            // 
            this.mnuEdit3Excel.Image = ((System.Drawing.Image)(resources.GetObject("ca74421fac5644488168311edce236175.Image")));
            this.mnuEdit3Excel.Name = "mnuEdit3Excel";
            this.mnuEdit3Excel.ShortcutKeyDisplayString = "Alt+E";
            this.mnuEdit3Excel.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit3Excel.Text = "Excel";
            this.mnuEdit3Excel.Click += new System.EventHandler(this.mnuExcel_Click);
            // 
            // mnuEdit3Csv
            // 
            this.mnuEdit3Csv.Image = ((System.Drawing.Image)(resources.GetObject("cd31d1e6d06bae501ae0ed22ec4577f53.Image")));
            this.mnuEdit3Csv.Name = "mnuEdit3Csv";
            this.mnuEdit3Csv.ShortcutKeyDisplayString = "Alt+C";
            this.mnuEdit3Csv.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit3Csv.Text = "CSV";
            // 
            // mnuEdit3Print
            // 
            this.mnuEdit3Print.Image = ((System.Drawing.Image)(resources.GetObject("cbfb97161134e8b6d5bc2591cf40d4cfc.Image")));
            this.mnuEdit3Print.Name = "mnuEdit3Print";
            this.mnuEdit3Print.ShortcutKeyDisplayString = "Alt+P";
            this.mnuEdit3Print.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit3Print.Text = "Print";
            // 
            // mnuEdit3Zip
            // 
            this.mnuEdit3Zip.Image = ((System.Drawing.Image)(resources.GetObject("c26f3c0347c81d6884ed5e13ffb6f0cfc.Image")));
            this.mnuEdit3Zip.Name = "mnuEdit3Zip";
            this.mnuEdit3Zip.ShortcutKeyDisplayString = "Alt+Z";
            this.mnuEdit3Zip.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit3Zip.Text = "Zip";
            // 
            // mnuEdit3Delete
            // 
            this.mnuEdit3Delete.Image = global::RevisedReturn.Properties.Resources.delete;
            this.mnuEdit3Delete.Name = "mnuEdit3Delete";
            this.mnuEdit3Delete.ShortcutKeys = System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt;
            this.mnuEdit3Delete.Size = new System.Drawing.Size(192, 22);
            this.mnuEdit3Delete.Text = "Delete";
            this.mnuEdit3Delete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // RevisedReturn24
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 644);
            this.Controls.Add(this.lblTaxOnRupee1);
            this.Controls.Add(this.btnTaxOnRupee1Color);
            this.Controls.Add(this.lblTaxOnRupee2);
            this.Controls.Add(this.btnTaxOnRupee2Color);
            this.Controls.Add(this.lblConsolidated);
            this.Controls.Add(this.btnConsolidatedColor);
            this.Controls.Add(this.lblAlreadyFiled);
            this.Controls.Add(this.btnAlreadyFiledColor);
            this.Controls.Add(this.lblFiled);
            this.Controls.Add(this.btnFiledColor);
            this.Controls.Add(this.lblModified);
            this.Controls.Add(this.btnModifiedColor);
            this.Controls.Add(this.lblSaved);
            this.Controls.Add(this.btnSavedColor);
            this.Controls.Add(this.lblNoTax);
            this.Controls.Add(this.btnNoTaxColor);
            this.Controls.Add(this.tab24);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RevisedReturn24";
            this.ShowInTaskbar = false;
            this.Text = "RevisedReturn24";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RevisedReturn24_FormClosing);
            this.Load += new System.EventHandler(this.RevisedReturn24_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RevisedReturn24_KeyDown);
            this.cmsFull.ResumeLayout(false);
            this.cmsExport.ResumeLayout(false);
            this.cmsEdit1.ResumeLayout(false);
            this.cmsEdit2.ResumeLayout(false);
            this.tabSalaryDetails.ResumeLayout(false);
            this.tabSalaryDetailNew.ResumeLayout(false);
            this.tabDeducteeDetails.ResumeLayout(false);
            this.tabChallanDetails.ResumeLayout(false);
            this.grpUnutilisedChallan.ResumeLayout(false);
            this.grpChallanDetails.ResumeLayout(false);
            this.tabDeductorDetails.ResumeLayout(false);
            this.tab24.ResumeLayout(false);
            this.tabSummary.ResumeLayout(false);
            this.tabSummary.PerformLayout();
            this.grpParticulars.ResumeLayout(false);
            this.grpTotalSummary.ResumeLayout(false);
            this.tabSalaryDetailNew2018.ResumeLayout(false);
            this.cmsEdit3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        // The controls the layout creates (declared nowhere else).
        private System.Windows.Forms.ImageList imgTabs;
        private System.Windows.Forms.ContextMenuStrip cmsFull;
        private System.Windows.Forms.ToolStripMenuItem mnuFullExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuFullCsv;
        private System.Windows.Forms.ToolStripMenuItem mnuFullPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuFullPreview;
        private System.Windows.Forms.ToolStripMenuItem mnuFullWord;
        private System.Windows.Forms.ToolStripMenuItem mnuFullZip;
        private System.Windows.Forms.ToolStripMenuItem mnuFullUpdateDeductor;
        private System.Windows.Forms.ToolStripMenuItem mnuFullDuplicate;
        private System.Windows.Forms.ContextMenuStrip cmsExport;
        private System.Windows.Forms.ToolStripMenuItem mnuExportExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuExportCsv;
        private System.Windows.Forms.ToolStripMenuItem mnuExportZip;
        private System.Windows.Forms.ToolStripMenuItem mnuExportPrint;
        private System.Windows.Forms.ContextMenuStrip cmsEdit1;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit1Excel;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit1Csv;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit1Print;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit1Zip;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit1Delete;
        private System.Windows.Forms.ContextMenuStrip cmsEdit2;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit2Excel;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit2Csv;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit2Print;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit2Zip;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit2Delete;
        private System.Windows.Forms.ColumnHeader colSdSNo;
        private System.Windows.Forms.ColumnHeader colSdName;
        private System.Windows.Forms.ColumnHeader colSdPan;
        private System.Windows.Forms.ColumnHeader colSdAdd1;
        private System.Windows.Forms.ColumnHeader colSdAdd2;
        private System.Windows.Forms.ColumnHeader colSdAdd3;
        private System.Windows.Forms.ColumnHeader colSdAdd4;
        private System.Windows.Forms.ColumnHeader colSdAdd5;
        private System.Windows.Forms.ColumnHeader colSdCity;
        private System.Windows.Forms.ColumnHeader colSdState;
        private System.Windows.Forms.ColumnHeader colSdPin;
        private System.Windows.Forms.ColumnHeader colSdMobileNo;
        private System.Windows.Forms.ColumnHeader colSdEmail;
        private System.Windows.Forms.ColumnHeader colSdDeducteeId;
        private System.Windows.Forms.ColumnHeader colSdAy;
        private System.Windows.Forms.ColumnHeader colSdEligibleForAddl;
        private System.Windows.Forms.ColumnHeader colSdForm16Received;
        private System.Windows.Forms.ColumnHeader colSdTdsReceived;
        private System.Windows.Forms.ColumnHeader colSdPreviousEmployer;
        private System.Windows.Forms.ColumnHeader colSdDateOfJoining;
        private System.Windows.Forms.ColumnHeader colSdDateOfLeaving;
        private System.Windows.Forms.ColumnHeader colSdTotalIncome;
        private System.Windows.Forms.ColumnHeader colSdTaxOnTotalIncome;
        private System.Windows.Forms.ColumnHeader colSdEducationalCess;
        private System.Windows.Forms.ColumnHeader colSdTaxesPaid;
        private System.Windows.Forms.ColumnHeader colSdTaxDue;
        private System.Windows.Forms.ColumnHeader colSdTaxPayableRefundable;
        private System.Windows.Forms.ColumnHeader colSdTaxDifference;
        private System.Windows.Forms.ColumnHeader colSdBranchCode;
        private System.Windows.Forms.ColumnHeader colSdGroupCode;
        private System.Windows.Forms.ColumnHeader colSdNoOfMonths;
        private System.Windows.Forms.ColumnHeader colSdQtrStartDate;
        private System.Windows.Forms.ColumnHeader colSdQtrEndDate;
        private System.Windows.Forms.ColumnHeader colSdnSNo;
        private System.Windows.Forms.ColumnHeader colSdnPan;
        private System.Windows.Forms.ColumnHeader colSdnName;
        private System.Windows.Forms.ColumnHeader colSdnAdd1;
        private System.Windows.Forms.ColumnHeader colSdnAdd2;
        private System.Windows.Forms.ColumnHeader colSdnAdd3;
        private System.Windows.Forms.ColumnHeader colSdnSalary171;
        private System.Windows.Forms.ColumnHeader colSdnPerquisites172;
        private System.Windows.Forms.ColumnHeader colSdnAdd4;
        private System.Windows.Forms.ColumnHeader colSdnAdd5;
        private System.Windows.Forms.ColumnHeader colSdnAdd6;
        private System.Windows.Forms.ColumnHeader colSdnAdd7;
        private System.Windows.Forms.ColumnHeader colSdnAdd8;
        private System.Windows.Forms.ColumnHeader colSdnCity;
        private System.Windows.Forms.ColumnHeader colSdnState;
        private System.Windows.Forms.ColumnHeader colSdnPin;
        private System.Windows.Forms.ColumnHeader colSdnMobileNo;
        private System.Windows.Forms.ColumnHeader colSdnEmail;
        private System.Windows.Forms.ColumnHeader colSdnDeducteeId;
        private System.Windows.Forms.ColumnHeader colSdnAy;
        private System.Windows.Forms.ColumnHeader colSdnEligibleForAddl;
        private System.Windows.Forms.ColumnHeader colSdnForm16Recd;
        private System.Windows.Forms.ColumnHeader colSdnForm16BRecd;
        private System.Windows.Forms.ColumnHeader colSdnTdsRecd;
        private System.Windows.Forms.ColumnHeader colSdnPreviousEmployer;
        private System.Windows.Forms.ColumnHeader colSdnDateOfJoining;
        private System.Windows.Forms.ColumnHeader colSdnDateOfLeaving;
        private System.Windows.Forms.ColumnHeader colSdnDateOfJoining171iv;
        private System.Windows.Forms.ColumnHeader colSdnSec171v;
        private System.Windows.Forms.ColumnHeader colSdnTaxOnTotalIncome;
        private System.Windows.Forms.ColumnHeader colSdnTotalIncome;
        private System.Windows.Forms.ColumnHeader colSdnEducationCess;
        private System.Windows.Forms.ColumnHeader colSdnTaxOnOtherIncome;
        private System.Windows.Forms.ColumnHeader colSdnEducationCess2;
        private System.Windows.Forms.ColumnHeader colSdnTaxPayableRefundable;
        private System.Windows.Forms.ColumnHeader colSdnTaxPayableRefundable2;
        private System.Windows.Forms.ColumnHeader colSdnSecTaxPayableRefund;
        private System.Windows.Forms.ColumnHeader colSdnSecEduCess;
        private System.Windows.Forms.ColumnHeader colSdnTotalTax;
        private System.Windows.Forms.ColumnHeader colSdnTaxesPaid;
        private System.Windows.Forms.ColumnHeader colSdnTotalTaxPayableRefund;
        private System.Windows.Forms.ColumnHeader colSdnTaxOnTotalOtherInc;
        private System.Windows.Forms.ColumnHeader colSdnTaxDifference;
        private System.Windows.Forms.ColumnHeader colSdnBranchCode;
        private System.Windows.Forms.ColumnHeader colSdnGroupCode;
        private System.Windows.Forms.ColumnHeader colSdnNoOfMonths;
        private System.Windows.Forms.ColumnHeader colSdnQtrStartDate;
        private System.Windows.Forms.ColumnHeader colSdnQtrEndDate;
        private System.Windows.Forms.ColumnHeader colSdnRecipientStatus;
        private System.Windows.Forms.ColumnHeader colSdnAssesseeCode;
        private System.Windows.Forms.ColumnHeader colSdnResidentialStatus;
        private System.Windows.Forms.ColumnHeader colSdnTotalDaysInIndia;
        private System.Windows.Forms.ColumnHeader colSdnTaxAsPerRateInForce;
        private System.Windows.Forms.ColumnHeader colSdnTaxRelief;
        private System.Windows.Forms.ColumnHeader colSdnTaxOnAvgRate;
        private System.Windows.Forms.ColumnHeader colSdnReliefSection;
        private System.Windows.Forms.ColumnHeader colSdnSolutionIncRelief;
        private System.Windows.Forms.ColumnHeader colSdnTaxableIncome;
        private System.Windows.Forms.ColumnHeader colSdnDed80G;
        private System.Windows.Forms.ColumnHeader colSdnSheetType;
        private System.Windows.Forms.ColumnHeader colSdnRowId;
        private System.Windows.Forms.ColumnHeader colSdnChallanNo;
        private System.Windows.Forms.ColumnHeader colSdnDedSect;
        private System.Windows.Forms.ColumnHeader colSdnBsrCode;
        private System.Windows.Forms.ColumnHeader colSdnChallanDate;
        private System.Windows.Forms.GroupBox grpUnutilisedChallan;
        private System.Windows.Forms.ColumnHeader colUcChallanNo;
        private System.Windows.Forms.ColumnHeader colUcId;
        private System.Windows.Forms.ColumnHeader colUcTotalTax;
        private System.Windows.Forms.ColumnHeader colUcSurcharge;
        private System.Windows.Forms.ColumnHeader colUcEduCess;
        private System.Windows.Forms.ColumnHeader colUcInterest;
        private System.Windows.Forms.ColumnHeader colUcFee;
        private System.Windows.Forms.GroupBox grpChallanDetails;
        private System.Windows.Forms.ColumnHeader colCdSNo;
        private System.Windows.Forms.ColumnHeader colCdChallanNo;
        private System.Windows.Forms.ColumnHeader colCdChallanDate;
        private System.Windows.Forms.ColumnHeader colCdBsrCode;
        private System.Windows.Forms.ColumnHeader colCdTenderDate;
        private System.Windows.Forms.ColumnHeader colCdTotalTax;
        private System.Windows.Forms.ColumnHeader colCdSurcharge;
        private System.Windows.Forms.ColumnHeader colCdEduCess;
        private System.Windows.Forms.ColumnHeader colCdInterest;
        private System.Windows.Forms.ColumnHeader colCdFee;
        private System.Windows.Forms.ColumnHeader colCdOtherPayment;
        private System.Windows.Forms.ColumnHeader colCdTaxInterestPayment;
        private System.Windows.Forms.ColumnHeader colCdPaymentMode;
        private System.Windows.Forms.ColumnHeader colCdBankReferenceNo;
        private System.Windows.Forms.ColumnHeader colCdStatus;
        private System.Windows.Forms.ColumnHeader colCdQuarter;
        private System.Windows.Forms.ColumnHeader colCdDepositedBy;
        private System.Windows.Forms.ColumnHeader colCdDepositedOnBehalfOf;
        private System.Windows.Forms.ColumnHeader colCdBankBranch;
        private System.Windows.Forms.ColumnHeader colCdBankBranchAddress;
        private System.Windows.Forms.ColumnHeader colCdBankBranchCity;
        private System.Windows.Forms.ColumnHeader colCdBankBranchZip;
        private System.Windows.Forms.ColumnHeader colCdAssessingOfficerCode;
        private System.Windows.Forms.ColumnHeader colCdAssessmentYear;
        private System.Windows.Forms.ColumnHeader colCdMinorHeadCode;
        private System.Windows.Forms.ColumnHeader colCdTaxDepositBy;
        private System.Windows.Forms.ColumnHeader colCdTaxDepositedOnBehalfOf;
        private System.Windows.Forms.ColumnHeader colCdBankBranchState;
        private System.Windows.Forms.ColumnHeader colCdFiller;
        private System.Windows.Forms.ColumnHeader colCdMajorHeadCode;
        private System.Windows.Forms.ColumnHeader colCdFormWithoutTaxChallan;
        private System.Windows.Forms.ColumnHeader colCdHiddenChallanNo;
        private System.Windows.Forms.ColumnHeader colCdHiddenChallanDate;
        private System.Windows.Forms.ColumnHeader colCdHiddenBsrCode;
        private System.Windows.Forms.ColumnHeader colCdChallanSerialNo;
        private System.Windows.Forms.ColumnHeader colCdRowId;
        private System.Windows.Forms.ColumnHeader colCdSection;
        private System.Windows.Forms.TabPage tabSummary;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.Label lblAmountsInRupees;
        private System.Windows.Forms.GroupBox grpParticulars;
        private System.Windows.Forms.GroupBox grpTotalSummary;
        private System.Windows.Forms.ColumnHeader colSumNature;
        private System.Windows.Forms.ColumnHeader colSumAmount;
        private System.Windows.Forms.ColumnHeader colSumBlank;
        private System.Windows.Forms.ColumnHeader colSd18SNo;
        private System.Windows.Forms.ColumnHeader colSd18Pan;
        private System.Windows.Forms.ColumnHeader colSd18Name;
        private System.Windows.Forms.ColumnHeader colSd18Add1;
        private System.Windows.Forms.ColumnHeader colSd18Add2;
        private System.Windows.Forms.ColumnHeader colSd18Add3;
        private System.Windows.Forms.ColumnHeader colSd18Salary171;
        private System.Windows.Forms.ColumnHeader colSd18Perquisites172;
        private System.Windows.Forms.ColumnHeader colSd18ProfitsInLieu;
        private System.Windows.Forms.ColumnHeader colSd18Balance;
        private System.Windows.Forms.ColumnHeader colSd18ExemptionSec10;
        private System.Windows.Forms.ColumnHeader colSd18Sec89WrongRelief;
        private System.Windows.Forms.ColumnHeader colSd18Total;
        private System.Windows.Forms.ColumnHeader colSd18EntertainmentAllowance;
        private System.Windows.Forms.ColumnHeader colSd18TaxOnEmployment;
        private System.Windows.Forms.ColumnHeader colSd18IncomeUnderSalary;
        private System.Windows.Forms.ColumnHeader colSd18HouseProperty;
        private System.Windows.Forms.ColumnHeader colSd18ChapterVIADeductions;
        private System.Windows.Forms.ColumnHeader colSd18GrossTotalIncome;
        private System.Windows.Forms.ColumnHeader colSd18TotalIncomeIncluded;
        private System.Windows.Forms.ColumnHeader colSd18IncomeUnderSalary2;
        private System.Windows.Forms.ColumnHeader colSd18TaxableIncome;
        private System.Windows.Forms.ColumnHeader colSd18SheetType;
        private System.Windows.Forms.ColumnHeader colSd18IncomeTax;
        private System.Windows.Forms.ColumnHeader colSd18Surcharge;
        private System.Windows.Forms.ColumnHeader colSd18EducationCess;
        private System.Windows.Forms.ColumnHeader colSd18TaxPayableRefundable;
        private System.Windows.Forms.ColumnHeader colSd18SectionIncomeTax;
        private System.Windows.Forms.ColumnHeader colSd18SectionCess;
        private System.Windows.Forms.ColumnHeader colSd18SectionGrossTotal;
        private System.Windows.Forms.ColumnHeader colSd18OtherIncome;
        private System.Windows.Forms.ColumnHeader colSd18NetAgricultureIncome;
        private System.Windows.Forms.ColumnHeader colSd18TaxOnAvgRate;
        private System.Windows.Forms.ColumnHeader colSd18Sec89Relief;
        private System.Windows.Forms.ColumnHeader colSd18ReliefSection;
        private System.Windows.Forms.ColumnHeader colSd18SolutionIncRelief;
        private System.Windows.Forms.ColumnHeader colSd18DedSec24Ineligible;
        private System.Windows.Forms.ColumnHeader colSd18Ded80G;
        private System.Windows.Forms.ColumnHeader colSd18DatasetVersion;
        private System.Windows.Forms.ColumnHeader colSd18TaxableIncome2;
        private System.Windows.Forms.ColumnHeader colSd18TotalTaxOtherThanSpecialRate;
        private System.Windows.Forms.ColumnHeader colSd18ReliefThird;
        private System.Windows.Forms.ColumnHeader colSd18SolutionIncRelief2;
        private System.Windows.Forms.ColumnHeader colSd18ReliefSectionSecond;
        private System.Windows.Forms.ColumnHeader colSd18SolutionIncReliefSecond;
        private System.Windows.Forms.ColumnHeader colSd18ReliefSectionThird;
        private System.Windows.Forms.ColumnHeader colSd18SolutionIncReliefThird;
        private System.Windows.Forms.ColumnHeader colSd18SheetTransactionType;
        private System.Windows.Forms.ColumnHeader colSd18EduCessForeignTaxCredit;
        private System.Windows.Forms.ColumnHeader colSd18TotalChapterVIA;
        private System.Windows.Forms.ColumnHeader colSd18ReliefSec2nd;
        private System.Windows.Forms.ColumnHeader colSd18ReliefSection3rd;
        private System.Windows.Forms.ColumnHeader colSd18RefundOrTaxPayable;
        private System.Windows.Forms.ColumnHeader colSd18TaxAsPerRateInForce;
        private System.Windows.Forms.ColumnHeader colSd18GeneratedOn;
        private System.Windows.Forms.ColumnHeader colSd18TenderDate;
        private System.Windows.Forms.ColumnHeader colSd18TaxOnAvgRateNewRegime;
        private System.Windows.Forms.ColumnHeader colSd18BasicSalary;
        private System.Windows.Forms.ColumnHeader colSd18PerquisitesValue;
        private System.Windows.Forms.ColumnHeader colSd18DateOfSalary;
        private System.Windows.Forms.ColumnHeader colSd18GrossSalary;
        private System.Windows.Forms.ColumnHeader colSd18AmountAsPerSchDeduction1;
        private System.Windows.Forms.ColumnHeader colSd18Sec10Sec16TotalDeduction;
        private System.Windows.Forms.ColumnHeader colSd18MedsEmpExcsDons;
        private System.Windows.Forms.ColumnHeader colSd18DescriptionProfTax;
        private System.Windows.Forms.ColumnHeader colSd18AnnChargeableOtherSrc89A;
        private System.Windows.Forms.ColumnHeader colSd18HousePropOccupied;
        private System.Windows.Forms.ColumnHeader colSd18DescriptionHousePropLoss1;
        private System.Windows.Forms.ColumnHeader colSd18InternalRevRoundOffUsa;
        private System.Windows.Forms.ColumnHeader colSd18OpeningBalanceDtaa;
        private System.Windows.Forms.ColumnHeader colSd18DescriptionOtherSource;
        private System.Windows.Forms.ColumnHeader colSd18LocalTaxTaxableLiab;
        private System.Windows.Forms.ColumnHeader colSd18UnexemptedSec16EmpBonus;
        private System.Windows.Forms.ColumnHeader colSd18BalanceSetOffAllowedAy;
        private System.Windows.Forms.ColumnHeader colSd18RecipientStatus;
        private System.Windows.Forms.ColumnHeader colSd18AssesseeCode;
        private System.Windows.Forms.ColumnHeader colSd18ResidentialStatus;
        private System.Windows.Forms.ColumnHeader colSd18TotalDaysInIndia;
        private System.Windows.Forms.ColumnHeader colSd18OpeningBalSec89;
        private System.Windows.Forms.ColumnHeader colSd18AgrIncomeMinAlter;
        private System.Windows.Forms.ColumnHeader colSd18OpeningBalSec24;
        private System.Windows.Forms.ColumnHeader colSd18DueDateOfReturn;
        private System.Windows.Forms.ColumnHeader colSd18ImageDate24;
        private System.Windows.Forms.ColumnHeader colSd18Contractor;
        private System.Windows.Forms.ColumnHeader colSd18CarryForwardType;
        private System.Windows.Forms.ColumnHeader colSd18TaxOnAvgRate2nd;
        private System.Windows.Forms.ColumnHeader colSd18AssetCodeSec89;
        private System.Windows.Forms.ColumnHeader colSd18TaxableIncome89;
        private System.Windows.Forms.ColumnHeader colSd18TotalTaxBeforeRebate;
        private System.Windows.Forms.ColumnHeader colSd18TaxPayable112A;
        private System.Windows.Forms.ColumnHeader colSd18Sec89ExemptionNepal;
        private System.Windows.Forms.ColumnHeader colSd18Blank1;
        private System.Windows.Forms.ColumnHeader colSd18Blank2;
        private System.Windows.Forms.ColumnHeader colSd18CfwTypZ;
        private System.Windows.Forms.ColumnHeader colSd18ImgDtExp;
        private System.Windows.Forms.ColumnHeader colSd18Blank3;
        private System.Windows.Forms.ColumnHeader colSd18RowId;
        private System.Windows.Forms.Label lblAlreadyFiled;
        private System.Windows.Forms.Button btnAlreadyFiledColor;
        private System.Windows.Forms.Label lblFiled;
        private System.Windows.Forms.Button btnFiledColor;
        private System.Windows.Forms.Label lblModified;
        private System.Windows.Forms.Button btnModifiedColor;
        private System.Windows.Forms.Label lblSaved;
        private System.Windows.Forms.Button btnSavedColor;
        private System.Windows.Forms.Label lblNoTax;
        private System.Windows.Forms.Button btnNoTaxColor;
        private System.Windows.Forms.Button btnTaxOnRupee2Color;
        private System.Windows.Forms.Label lblTaxOnRupee2;
        private System.Windows.Forms.Label lblTaxOnRupee1;
        private System.Windows.Forms.Button btnTaxOnRupee1Color;
        private System.Windows.Forms.Label lblConsolidated;
        private System.Windows.Forms.Button btnConsolidatedColor;
        private System.Windows.Forms.ContextMenuStrip cmsEdit3;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit3Excel;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit3Csv;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit3Print;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit3Zip;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit3Delete;
    }
}
