namespace RevisedReturn
{
    /// <summary>  
    /// Class <c>MainPage</c> creates the new instance of the Form MainPage which allows the user to their respective (Branches) Import , Generate , Validate , Save files. <br />
    /// </summary>
    public partial class MainPage : System.Windows.Forms.Form
    {
        #region Declarations

        /// <summary>Contains all the components/controls placed in the form</summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip msHeadMenu;
        private System.Windows.Forms.ToolTip tipMsg;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ContextMenuStrip cmsCompList;
        private System.Windows.Forms.ImageList imgList;
        #region Tool Strip Menu Items 
        private System.Windows.Forms.ToolStripMenuItem file;
        public System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem tsExportToExcel;
        public System.Windows.Forms.ToolStripMenuItem validateToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem generateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator l5, l6;
        private System.Windows.Forms.ToolStripMenuItem toolsMenu;
        private System.Windows.Forms.ToolStripMenuItem settings;
        private System.Windows.Forms.ToolStripMenuItem help_menu;
        private System.Windows.Forms.ToolStripMenuItem help;
        private System.Windows.Forms.ToolStripMenuItem about;
        private System.Windows.Forms.ToolStripMenuItem account;
        private System.Windows.Forms.ToolStripMenuItem exitTool;
        public System.Windows.Forms.ToolStripMenuItem tsseachDeductee;
        public System.Windows.Forms.ToolStripMenuItem ExportToExcelMenuItem, ModifiedExportToExcelMenuItem;
        #endregion

        #region Tool Strip items
        private System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripLabel tsImport;
        public System.Windows.Forms.ToolStripLabel tsSave;
        public System.Windows.Forms.ToolStripLabel tsValidate;
        public System.Windows.Forms.ToolStripLabel tsGenerate;
        public System.Windows.Forms.ToolStripLabel tsSearch;
        public System.Windows.Forms.ToolStripDropDownButton tsExcelExport;
        private System.Windows.Forms.ToolStripMenuItem ExportToExcelMenuItem1, ModifiedExportToExcelMenuItem1;
        private System.Windows.Forms.ToolStripLabel tsRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1, toolStripSeparator2, toolStripSeparator3, toolStripSeparator4, toolStripSeparator5, toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsEditData, tsDelEntry;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        #endregion

        #region Other Controls
        public System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Label lblCompName;
        private System.Windows.Forms.Button btnAddComp;
        private System.Windows.Forms.Label lblGetComp;
        private System.Windows.Forms.ListView LVCompList;
        private System.Windows.Forms.ColumnHeader chSlNo;
        private System.Windows.Forms.ColumnHeader chCompANo;
        private System.Windows.Forms.ColumnHeader chCompName;
        private System.Windows.Forms.ColumnHeader chDT;
        private System.Windows.Forms.ColumnHeader chMobile;
        private System.Windows.Forms.ColumnHeader chLCode;
        private System.Windows.Forms.ColumnHeader chTAN;
        private System.Windows.Forms.ColumnHeader chPAN;
        private System.Windows.Forms.ColumnHeader chEmail;
        private System.Windows.Forms.ColumnHeader chCompId;
        private System.Windows.Forms.ColumnHeader chHidden1;
        private System.Windows.Forms.ColumnHeader chHidden2;
        private System.Windows.Forms.ColumnHeader chHidden3;
        private System.Windows.Forms.ColumnHeader chHidden4;
        #region Btn's
        private System.Windows.Forms.Button genLedger_btn;
        private System.Windows.Forms.Button backupComp;
        private System.Windows.Forms.Button restore_proc;
        #endregion
        #region Cmb Box
        private System.Windows.Forms.ComboBox comboPAN;
        private System.Windows.Forms.ComboBox comboTAN;
        private System.Windows.Forms.Label lblPAN;
        private System.Windows.Forms.Label lblTAN;
        #endregion
        #endregion
        #region ErrorList Controls

        /// <summary> Panel holding the validation error list</summary>
        private System.Windows.Forms.Panel pnlErrorList;
        private System.Windows.Forms.Label lblErrorList;
        /// <summary> Shows Contains the Validation error rows and its errors</summary>
        public System.Windows.Forms.ListView LVErrorList;
        /// <summary> Column Headings for the error list view</summary>
        private System.Windows.Forms.ColumnHeader eListChNo;
        private System.Windows.Forms.ColumnHeader eListChDeducteeRefNo;
        private System.Windows.Forms.ColumnHeader eListChFieldName;
        /// <summary> Column Headings for the error list view</summary>
        private System.Windows.Forms.ColumnHeader chErrors;
        private System.Windows.Forms.ColumnHeader chEdit;
        private System.Windows.Forms.ColumnHeader eListChRowNo;
        private System.Windows.Forms.Button btnErrPrevious;
        #endregion
        #region Timers
        private System.Windows.Forms.Timer HideControlTimer;
        private System.Windows.Forms.Timer timerErrorText;
        private System.Windows.Forms.ListView lvGroup;
        private System.Windows.Forms.ComboBox cbComp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox IEimages;
        private System.Windows.Forms.ToolTip tt1;
        #endregion
        #endregion

        /// <summary> Trigerred at the start of the App to set up all the controls 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lvGroup = new System.Windows.Forms.ListView();
            this.cbComp = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.IEimages = new System.Windows.Forms.PictureBox();
            this.tt1 = new System.Windows.Forms.ToolTip(this.components);
            this.lstvwReturn = new System.Windows.Forms.ListView();
            this.cbProject = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPage));
            this.msHeadMenu = new System.Windows.Forms.MenuStrip();
            this.file = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.l5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsseachDeductee = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToExcelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModifiedExportToExcelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.l6 = new System.Windows.Forms.ToolStripSeparator();
            this.exitTool = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settings = new System.Windows.Forms.ToolStripMenuItem();
            this.help_menu = new System.Windows.Forms.ToolStripMenuItem();
            this.about = new System.Windows.Forms.ToolStripMenuItem();
            this.help = new System.Windows.Forms.ToolStripMenuItem();
            this.account = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.tipMsg = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsImport = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSave = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsValidate = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsGenerate = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsSearch = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsExcelExport = new System.Windows.Forms.ToolStripDropDownButton();
            this.ExportToExcelMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ModifiedExportToExcelMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsRefresh = new System.Windows.Forms.ToolStripLabel();
            this.pnlErrorList = new System.Windows.Forms.Panel();
            this.lblErrorList = new System.Windows.Forms.Label();
            this.btnErrPrevious = new System.Windows.Forms.Button();
            this.LVErrorList = new System.Windows.Forms.ListView();
            this.eListChNo = new System.Windows.Forms.ColumnHeader();
            this.eListChDeducteeRefNo = new System.Windows.Forms.ColumnHeader();
            this.eListChFieldName = new System.Windows.Forms.ColumnHeader();
            this.chErrors = new System.Windows.Forms.ColumnHeader();
            this.chEdit = new System.Windows.Forms.ColumnHeader();
            this.eListChRowNo = new System.Windows.Forms.ColumnHeader();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.HideControlTimer = new System.Windows.Forms.Timer(this.components);
            this.timerErrorText = new System.Windows.Forms.Timer(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblGetComp = new System.Windows.Forms.Label();
            this.lblPAN = new System.Windows.Forms.Label();
            this.comboPAN = new System.Windows.Forms.ComboBox();
            this.lblTAN = new System.Windows.Forms.Label();
            this.comboTAN = new System.Windows.Forms.ComboBox();
            this.btnAddComp = new System.Windows.Forms.Button();
            this.restore_proc = new System.Windows.Forms.Button();
            this.backupComp = new System.Windows.Forms.Button();
            this.genLedger_btn = new System.Windows.Forms.Button();
            this.lblCompName = new System.Windows.Forms.Label();
            this.LVCompList = new System.Windows.Forms.ListView();
            this.chSlNo = new System.Windows.Forms.ColumnHeader();
            this.chCompANo = new System.Windows.Forms.ColumnHeader();
            this.chCompName = new System.Windows.Forms.ColumnHeader();
            this.chDT = new System.Windows.Forms.ColumnHeader();
            this.chMobile = new System.Windows.Forms.ColumnHeader();
            this.chLCode = new System.Windows.Forms.ColumnHeader();
            this.chTAN = new System.Windows.Forms.ColumnHeader();
            this.chPAN = new System.Windows.Forms.ColumnHeader();
            this.chEmail = new System.Windows.Forms.ColumnHeader();
            this.chCompId = new System.Windows.Forms.ColumnHeader();
            this.chHidden1 = new System.Windows.Forms.ColumnHeader();
            this.chHidden2 = new System.Windows.Forms.ColumnHeader();
            this.chHidden3 = new System.Windows.Forms.ColumnHeader();
            this.chHidden4 = new System.Windows.Forms.ColumnHeader();
            this.cmsCompList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsEditData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDelEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.msHeadMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.pnlErrorList.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.cmsCompList.SuspendLayout();
            this.SuspendLayout();
            // 
            // msHeadMenu
            // 
            this.msHeadMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file,
            this.toolsMenu,
            this.help_menu,
            this.account});
            this.msHeadMenu.Location = new System.Drawing.Point(0, 0);
            this.msHeadMenu.Name = "msHeadMenu";
            this.msHeadMenu.Size = new System.Drawing.Size(1016, 24);
            this.msHeadMenu.TabIndex = 0;
            this.msHeadMenu.Text = "menuStrip1";
            // 
            // file
            // 
            this.file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.validateToolStripMenuItem,
            this.generateToolStripMenuItem,
            this.l5,
            this.tsseachDeductee,
            this.saveToolStripMenuItem,
            this.tsExportToExcel,
            this.l6,
            this.exitTool});
            this.file.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.file.Name = "file";
            this.file.Size = new System.Drawing.Size(37, 20);
            this.file.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("file_add.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.newToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.newToolStripMenuItem.Text = "Import / Create Table";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.tsImport_Click);
            // 
            // validateToolStripMenuItem
            // 
            this.validateToolStripMenuItem.Name = "validateToolStripMenuItem";
            this.validateToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.validateToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.validateToolStripMenuItem.Text = "Validate";
            this.validateToolStripMenuItem.Click += new System.EventHandler(this.MainPage_Resize);
            // 
            // generateToolStripMenuItem
            // 
            this.generateToolStripMenuItem.Name = "generateToolStripMenuItem";
            this.generateToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.generateToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.generateToolStripMenuItem.Text = "Generate";
            this.generateToolStripMenuItem.Click += new System.EventHandler(this.btnNavigateE_Click);
            // 
            // l5
            // 
            this.l5.Name = "l5";
            this.l5.Size = new System.Drawing.Size(199, 6);
            // 
            // tsseachDeductee
            // 
            this.tsseachDeductee.Name = "tsseachDeductee";
            this.tsseachDeductee.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.tsseachDeductee.Size = new System.Drawing.Size(202, 22);
            this.tsseachDeductee.Text = "Search Deductee";
            this.tsseachDeductee.Click += new System.EventHandler(this.tsseachDeductee_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("file_save.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.saveToolStripMenuItem.Text = "Save to DB";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // tsExportToExcel
            // 
            this.tsExportToExcel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportToExcelMenuItem,
            this.ModifiedExportToExcelMenuItem});
            this.tsExportToExcel.Name = "tsExportToExcel";
            this.tsExportToExcel.Size = new System.Drawing.Size(202, 22);
            this.tsExportToExcel.Text = "Export to Excel";
            // 
            // ExportToExcelMenuItem
            // 
            this.ExportToExcelMenuItem.Name = "ExportToExcelMenuItem";
            this.ExportToExcelMenuItem.Size = new System.Drawing.Size(203, 22);
            this.ExportToExcelMenuItem.Text = "Export to Excel";
            this.ExportToExcelMenuItem.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // ModifiedExportToExcelMenuItem
            // 
            this.ModifiedExportToExcelMenuItem.Name = "ModifiedExportToExcelMenuItem";
            this.ModifiedExportToExcelMenuItem.Size = new System.Drawing.Size(203, 22);
            this.ModifiedExportToExcelMenuItem.Text = "Modifed Export to Excel";
            this.ModifiedExportToExcelMenuItem.Click += new System.EventHandler(this.btnPDFExport_Click);
            // 
            // l6
            // 
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(199, 6);
            // 
            // exitTool
            // 
            this.exitTool.Name = "exitTool";
            this.exitTool.Size = new System.Drawing.Size(202, 22);
            this.exitTool.Text = "Exit";
            this.exitTool.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settings});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(44, 20);
            this.toolsMenu.Text = "Tools";
            // 
            // settings
            // 
            this.settings.CheckOnClick = true;
            this.settings.Name = "settings";
            this.settings.Size = new System.Drawing.Size(99, 22);
            this.settings.Text = "Auto Save";
            this.settings.Click += new System.EventHandler(this.settings_Click);
            // 
            // help_menu
            // 
            this.help_menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.about,
            this.help});
            this.help_menu.Name = "help_menu";
            this.help_menu.Size = new System.Drawing.Size(113, 20);
            this.help_menu.Text = "Help";
            // 
            // about
            // 
            this.about.Name = "about";
            this.about.Size = new System.Drawing.Size(178, 22);
            this.about.Text = "About";
            this.about.Click += new System.EventHandler(this.about_Click);
            // 
            // help
            // 
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(178, 22);
            this.help.Text = "Help";
            this.help.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // account
            // 
            this.account.Name = "account";
            this.account.Size = new System.Drawing.Size(81, 20);
            this.account.Text = "Account";
            this.account.Click += new System.EventHandler(this.account_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1});
            this.statusStrip.Location = new System.Drawing.Point(0, 712);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(48, 20);
            this.toolStripSplitButton1.Text = "Export";
            this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.tsImport,
            this.toolStripSeparator2,
            this.tsSave,
            this.toolStripSeparator3,
            this.tsValidate,
            this.toolStripSeparator4,
            this.tsGenerate,
            this.toolStripSeparator5,
            this.tsSearch,
            this.toolStripSeparator6,
            this.tsExcelExport,
            this.tsRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1016, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsImport
            // 
            this.tsImport.Image = global::RevisedReturn.Properties.Resources.import;
            this.tsImport.Name = "tsImport";
            this.tsImport.Size = new System.Drawing.Size(174, 22);
            this.tsImport.Text = "Import / Create Table";
            this.tsImport.Click += new System.EventHandler(this.tsImport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsSave
            // 
            this.tsSave.Image = global::RevisedReturn.Properties.Resources.save;
            this.tsSave.Name = "tsSave";
            this.tsSave.Size = new System.Drawing.Size(99, 22);
            this.tsSave.Text = "Save to DB";
            this.tsSave.Click += new System.EventHandler(this.tsSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsValidate
            // 
            this.tsValidate.Image = global::RevisedReturn.Properties.Resources.verifyDoc;
            this.tsValidate.Name = "tsValidate";
            this.tsValidate.Size = new System.Drawing.Size(87, 22);
            this.tsValidate.Text = "Validate";
            this.tsValidate.Click += new System.EventHandler(this.MainPage_Resize);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsGenerate
            // 
            this.tsGenerate.Image = global::RevisedReturn.Properties.Resources.report;
            this.tsGenerate.Name = "tsGenerate";
            this.tsGenerate.Size = new System.Drawing.Size(93, 22);
            this.tsGenerate.Text = "Generate";
            this.tsGenerate.Click += new System.EventHandler(this.btnNavigateE_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsSearch
            // 
            this.tsSearch.Image = global::RevisedReturn.Properties.Resources.search;
            this.tsSearch.Name = "tsSearch";
            this.tsSearch.Size = new System.Drawing.Size(155, 22);
            this.tsSearch.Text = "Search Deductee";
            this.tsSearch.Click += new System.EventHandler(this.tsSearch_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsExcelExport
            // 
            this.tsExcelExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportToExcelMenuItem1,
            this.ModifiedExportToExcelMenuItem1});
            this.tsExcelExport.Image = global::RevisedReturn.Properties.Resources.import;
            this.tsExcelExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExcelExport.Name = "tsExcelExport";
            this.tsExcelExport.Size = new System.Drawing.Size(114, 22);
            this.tsExcelExport.Text = "Export to Excel";
            // 
            // ExportToExcelMenuItem1
            // 
            this.ExportToExcelMenuItem1.Name = "ExportToExcelMenuItem1";
            this.ExportToExcelMenuItem1.Size = new System.Drawing.Size(203, 22);
            this.ExportToExcelMenuItem1.Text = "Export to Excel";
            this.ExportToExcelMenuItem1.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // ModifiedExportToExcelMenuItem1
            // 
            this.ModifiedExportToExcelMenuItem1.Name = "ModifiedExportToExcelMenuItem1";
            this.ModifiedExportToExcelMenuItem1.Size = new System.Drawing.Size(203, 22);
            this.ModifiedExportToExcelMenuItem1.Text = "Modifed Export to Excel";
            this.ModifiedExportToExcelMenuItem1.Click += new System.EventHandler(this.btnPDFExport_Click);
            // 
            // tsRefresh
            // 
            this.tsRefresh.Name = "tsRefresh";
            this.tsRefresh.Size = new System.Drawing.Size(67, 22);
            this.tsRefresh.Text = "Refresh";
            this.tsRefresh.Click += new System.EventHandler(this.tsRefresh_Click);
            // 
            // pnlErrorList
            // 
            this.pnlErrorList.Controls.Add(this.lblErrorList);
            this.pnlErrorList.Controls.Add(this.btnErrPrevious);
            this.pnlErrorList.Controls.Add(this.LVErrorList);
            this.pnlErrorList.Location = new System.Drawing.Point(2, 463);
            this.pnlErrorList.Name = "pnlErrorList";
            this.pnlErrorList.Size = new System.Drawing.Size(1014, 246);
            this.pnlErrorList.TabIndex = 4;
            this.pnlErrorList.Visible = false;
            // 
            // lblErrorList
            // 
            this.lblErrorList.AutoSize = true;
            this.lblErrorList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorList.Location = new System.Drawing.Point(10, 10);
            this.lblErrorList.Name = "lblErrorList";
            this.lblErrorList.Size = new System.Drawing.Size(219, 15);
            this.lblErrorList.TabIndex = 327;
            this.lblErrorList.Text = "Error List";
            // 
            // btnErrPrevious
            // 
            this.btnErrPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnErrPrevious.Location = new System.Drawing.Point(986, 4);
            this.btnErrPrevious.Name = "btnErrPrevious";
            this.btnErrPrevious.Size = new System.Drawing.Size(23, 21);
            this.btnErrPrevious.TabIndex = 1;
            this.btnErrPrevious.Text = "<";
            this.btnErrPrevious.UseVisualStyleBackColor = true;
            this.btnErrPrevious.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // LVErrorList
            // 
            this.LVErrorList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.eListChNo,
            this.eListChDeducteeRefNo,
            this.eListChFieldName,
            this.chErrors,
            this.chEdit,
            this.eListChRowNo});
            this.LVErrorList.FullRowSelect = true;
            this.LVErrorList.GridLines = true;
            this.LVErrorList.Location = new System.Drawing.Point(3, 27);
            this.LVErrorList.Name = "LVErrorList";
            this.LVErrorList.Size = new System.Drawing.Size(1008, 194);
            this.LVErrorList.TabIndex = 0;
            this.LVErrorList.UseCompatibleStateImageBehavior = false;
            this.LVErrorList.View = System.Windows.Forms.View.Details;
            this.LVErrorList.DoubleClick += new System.EventHandler(this.LVErrorList_DoubleClick);
            // 
            // eListChNo
            // 
            this.eListChNo.Text = "S.No.";
            this.eListChNo.Width = 74;
            // 
            // eListChDeducteeRefNo
            // 
            this.eListChDeducteeRefNo.Text = "Deductee Ref No";
            this.eListChDeducteeRefNo.Width = 150;
            // 
            // eListChFieldName
            // 
            this.eListChFieldName.Text = "Field Name";
            this.eListChFieldName.Width = 135;
            // 
            // chErrors
            // 
            this.chErrors.Text = "Errors";
            this.chErrors.Width = 120;
            // 
            // chEdit
            // 
            this.chEdit.Text = "Edit";
            this.chEdit.Width = 252;
            // 
            // eListChRowNo
            // 
            this.eListChRowNo.Text = "Row No";
            this.eListChRowNo.Width = 0;
            // 
            // HideControlTimer
            // 
            this.HideControlTimer.Tick += new System.EventHandler(this.HideControlTimer_Tick);
            // 
            // timerErrorText
            // 
            this.timerErrorText.Interval = 4000;
            this.timerErrorText.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lblGetComp);
            this.pnlMain.Controls.Add(this.lblPAN);
            this.pnlMain.Controls.Add(this.comboPAN);
            this.pnlMain.Controls.Add(this.lblTAN);
            this.pnlMain.Controls.Add(this.comboTAN);
            this.pnlMain.Controls.Add(this.btnAddComp);
            this.pnlMain.Controls.Add(this.restore_proc);
            this.pnlMain.Controls.Add(this.backupComp);
            this.pnlMain.Controls.Add(this.genLedger_btn);
            this.pnlMain.Controls.Add(this.lblCompName);
            this.pnlMain.Controls.Add(this.LVCompList);
            this.pnlMain.Controls.Add(this.lvGroup);
            this.pnlMain.Controls.Add(this.cbComp);
            this.pnlMain.Controls.Add(this.comboBox1);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.IEimages);
            this.pnlMain.Controls.Add(this.lstvwReturn);
            this.pnlMain.Controls.Add(this.cbProject);
            // The company, saved-return and project lists of the other layouts: kept, not shown.
            this.lvGroup.Visible = this.cbComp.Visible = this.comboBox1.Visible = this.panel1.Visible = this.IEimages.Visible = this.lstvwReturn.Visible = this.cbProject.Visible = false;
            // The saved-return list (filled by FillListView; MainPage.10 opens, deletes and exports its rows), below the
            // company list: Enter or a double click opens a return in its editor, a right click offers Delete.
            this.lstvwReturn.Visible = true;
            this.lstvwReturn.Name = "lstvwReturn";
            this.lstvwReturn.Location = new System.Drawing.Point(12, 530);
            this.lstvwReturn.Size = new System.Drawing.Size(992, 100);
            this.lstvwReturn.View = System.Windows.Forms.View.Details;
            this.lstvwReturn.FullRowSelect = true;
            this.lstvwReturn.CheckBoxes = true;
            this.lstvwReturn.HideSelection = false;
            this.lstvwReturn.MultiSelect = false;
            this.lstvwReturn.Columns.Add("File hash", 150);
            this.lstvwReturn.Columns.Add("Company", 150);
            this.lstvwReturn.Columns.Add("TAN", 90);
            this.lstvwReturn.Columns.Add("Form", 45);
            this.lstvwReturn.Columns.Add("Fin. year", 60);
            this.lstvwReturn.Columns.Add("Quarter", 55);
            this.lstvwReturn.Columns.Add("Saved on", 120);
            this.lstvwReturn.Columns.Add("Modified on", 120);
            this.lstvwReturn.Columns.Add("Remarks", 160);
            this.lstvwReturn.Columns.Add("Saved by", 70);
            this.lstvwReturn.Columns.Add("Company id", 0);
            this.lstvwReturn.Columns.Add("Action date", 0);
            this.lstvwReturn.Columns.Add("No.", 40);
            this.lstvwReturn.ItemActivate += new System.EventHandler(this.lstvwReturn_ItemActivate);
            this.lstvwReturn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstvwReturn_MouseDown);
            this.c08b33e085038918bc7812d542a565cb2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.c08b33e085038918bc7812d542a565cb2.Items.Add("Delete", null, new System.EventHandler(this.form_DeleteRecord));
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            this.timer2.Tick += new System.EventHandler(this.Timer2Tick);
            this.pnlMain.Location = new System.Drawing.Point(0, 47);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1016, 637);
            this.pnlMain.TabIndex = 6;
            // 
            // lblGetComp
            // 
            this.lblGetComp.AutoSize = true;
            this.lblGetComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGetComp.Location = new System.Drawing.Point(855, 16);
            this.lblGetComp.Name = "lblGetComp";
            this.lblGetComp.Size = new System.Drawing.Size(62, 16);
            this.lblGetComp.TabIndex = 9;
            this.lblGetComp.Text = "label2";
            this.lblGetComp.Visible = false;
            // 
            // lblPAN
            // 
            this.lblPAN.AutoSize = true;
            this.lblPAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPAN.Location = new System.Drawing.Point(809, 16);
            this.lblPAN.Name = "lblPAN";
            this.lblPAN.Size = new System.Drawing.Size(45, 16);
            this.lblPAN.TabIndex = 8;
            this.lblPAN.Text = "PAN";
            this.lblPAN.Visible = false;
            // 
            // comboPAN
            // 
            this.comboPAN.FormattingEnabled = true;
            this.comboPAN.Location = new System.Drawing.Point(807, 13);
            this.comboPAN.Name = "comboPAN";
            this.comboPAN.Size = new System.Drawing.Size(147, 21);
            this.comboPAN.TabIndex = 7;
            this.comboPAN.SelectedIndexChanged += new System.EventHandler(this.comboPAN_SelectedIndexChanged);
            // 
            // lblTAN
            // 
            this.lblTAN.AutoSize = true;
            this.lblTAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAN.Location = new System.Drawing.Point(303, 15);
            this.lblTAN.Name = "lblTAN";
            this.lblTAN.Size = new System.Drawing.Size(124, 16);
            this.lblTAN.TabIndex = 6;
            this.lblTAN.Text = "Company TAN";
            // 
            // comboTAN
            // 
            this.comboTAN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTAN.FormattingEnabled = true;
            this.comboTAN.Location = new System.Drawing.Point(433, 13);
            this.comboTAN.Name = "comboTAN";
            this.comboTAN.Size = new System.Drawing.Size(368, 21);
            this.comboTAN.TabIndex = 5;
            this.comboTAN.SelectedIndexChanged += new System.EventHandler(this.comboTAN_SelectedIndexChanged);
            // 
            // btnAddComp
            // 
            this.btnAddComp.Location = new System.Drawing.Point(12, 499);
            this.btnAddComp.Name = "btnAddComp";
            this.btnAddComp.Size = new System.Drawing.Size(75, 23);
            this.btnAddComp.TabIndex = 4;
            this.btnAddComp.Text = "Add";
            this.btnAddComp.UseVisualStyleBackColor = true;
            this.btnAddComp.Click += new System.EventHandler(this.companyMasterToolStripMenuItem_Click);
            // 
            // restore_proc
            // 
            this.restore_proc.Image = global::RevisedReturn.Properties.Resources.restoreComp;
            this.restore_proc.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.restore_proc.Location = new System.Drawing.Point(498, 499);
            this.restore_proc.Name = "restore_proc";
            this.restore_proc.Size = new System.Drawing.Size(118, 34);
            this.restore_proc.TabIndex = 3;
            this.restore_proc.Text = "Restore Company";
            this.restore_proc.UseVisualStyleBackColor = true;
            this.restore_proc.Click += new System.EventHandler(this.restore_proc_Click);
            // 
            // backupComp
            // 
            this.backupComp.Image = global::RevisedReturn.Properties.Resources.backupComp;
            this.backupComp.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.backupComp.Location = new System.Drawing.Point(359, 499);
            this.backupComp.Name = "backupComp";
            this.backupComp.Size = new System.Drawing.Size(118, 34);
            this.backupComp.TabIndex = 2;
            this.backupComp.Text = "Backup Company";
            this.backupComp.UseVisualStyleBackColor = true;
            this.backupComp.Click += new System.EventHandler(this.backupComp_Click);
            // 
            // genLedger_btn
            // 
            this.genLedger_btn.Image = global::RevisedReturn.Properties.Resources.report;
            this.genLedger_btn.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.genLedger_btn.Location = new System.Drawing.Point(622, 499);
            this.genLedger_btn.Name = "genLedger_btn";
            this.genLedger_btn.Size = new System.Drawing.Size(118, 34);
            this.genLedger_btn.TabIndex = 13;
            this.genLedger_btn.Text = "Generate Ledger";
            this.genLedger_btn.UseVisualStyleBackColor = true;
            this.genLedger_btn.Click += new System.EventHandler(this.genLedger_btn_Click);
            // 
            // lblCompName
            // 
            this.lblCompName.AutoSize = true;
            this.lblCompName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompName.Location = new System.Drawing.Point(12, 13);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Size = new System.Drawing.Size(186, 18);
            this.lblCompName.TabIndex = 1;
            this.lblCompName.Text = "Select a Company";
            // 
            // LVCompList
            // 
            this.LVCompList.CheckBoxes = true;
            this.LVCompList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSlNo,
            this.chCompANo,
            this.chCompName,
            this.chDT,
            this.chMobile,
            this.chLCode,
            this.chTAN,
            this.chPAN,
            this.chEmail,
            this.chCompId,
            this.chHidden1,
            this.chHidden2,
            this.chHidden3});
            this.LVCompList.FullRowSelect = true;
            this.LVCompList.GridLines = true;
            this.LVCompList.Location = new System.Drawing.Point(12, 43);
            this.LVCompList.Name = "LVCompList";
            this.LVCompList.Size = new System.Drawing.Size(992, 440);
            this.LVCompList.TabIndex = 0;
            this.LVCompList.UseCompatibleStateImageBehavior = false;
            this.LVCompList.View = System.Windows.Forms.View.Details;
            this.LVCompList.DoubleClick += new System.EventHandler(this.DisplayComp);
            this.LVCompList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LVCompList_MouseClick);
            // 
            // chSlNo
            // 
            this.chSlNo.Text = "Sl.No.";
            // 
            // chCompANo
            // 
            this.chCompANo.Text = "Comp Account No";
            this.chCompANo.Width = 201;
            // 
            // chCompName
            // 
            this.chCompName.Text = "Comp Name";
            this.chCompName.Width = 77;
            // 
            // chDT
            // 
            this.chDT.Text = "TAN";
            this.chDT.Width = 94;
            // 
            // chMobile
            // 
            this.chMobile.Text = "PAN";
            this.chMobile.Width = 82;
            // 
            // chLCode
            // 
            this.chLCode.Text = "Ledger Code";
            this.chLCode.Width = 52;
            // 
            // chTAN
            // 
            this.chTAN.Text = "Ledger Excel Name";
            this.chTAN.Width = 119;
            // 
            // chPAN
            // 
            this.chPAN.Text = "No. of Ledger";
            this.chPAN.Width = 122;
            // 
            // chEmail
            // 
            this.chEmail.Text = "";
            this.chEmail.Width = 101;
            // 
            // chCompId
            // 
            this.chCompId.Text = "Comp Id";
            this.chCompId.Width = 52;
            // 
            // chHidden1
            // 
            this.chHidden1.Text = "Hidden 1";
            this.chHidden1.Width = 0;
            // 
            // chHidden2
            // 
            this.chHidden2.Text = "Hidden 2";
            this.chHidden2.Width = 0;
            // 
            // chHidden3
            // 
            this.chHidden3.Text = "Hidden 3";
            this.chHidden3.Width = 0;
            // 
            // chHidden4
            // 
            this.chHidden4.Text = "Hidden 4";
            this.chHidden4.Width = 0;
            // 
            // cmsCompList
            // 
            this.cmsCompList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsEditData,
            this.tsDelEntry});
            this.cmsCompList.Name = "contextMenuStrip1";
            this.cmsCompList.Size = new System.Drawing.Size(108, 48);
            // 
            // tsEditData
            // 
            this.tsEditData.Image = global::RevisedReturn.Properties.Resources.edit;
            this.tsEditData.Name = "tsEditData";
            this.tsEditData.Size = new System.Drawing.Size(107, 22);
            this.tsEditData.Text = "&Edit";
            this.tsEditData.Click += new System.EventHandler(this.editEntryToolStripMenuItem_Click);
            // 
            // tsDelEntry
            // 
            this.tsDelEntry.Image = global::RevisedReturn.Properties.Resources.delete;
            this.tsDelEntry.Name = "tsDelEntry";
            this.tsDelEntry.Size = new System.Drawing.Size(107, 22);
            this.tsDelEntry.Text = "&Delete";
            this.tsDelEntry.Click += new System.EventHandler(this.deleteEntryToolStripMenuItem_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "delete.bmp");
            this.imgList.Images.SetKeyName(1, "addBook.bmp");
            this.imgList.Images.SetKeyName(2, "process.bmp");
            this.imgList.Images.SetKeyName(3, "import.bmp");
            this.imgList.Images.SetKeyName(4, "save.bmp");
            this.imgList.Images.SetKeyName(5, "edit.bmp");
            this.imgList.Images.SetKeyName(6, "add.bmp");
            this.imgList.Images.SetKeyName(7, "print.bmp");
            this.imgList.Images.SetKeyName(8, "pdf.bmp");
            this.imgList.Images.SetKeyName(9, "fill.bmp");
            this.imgList.Images.SetKeyName(10, "Generate.bmp");
            this.imgList.Images.SetKeyName(11, "login.ico");
            this.imgList.Images.SetKeyName(12, "back.bmp");
            this.imgList.Images.SetKeyName(13, "seach.bmp");
            this.imgList.Images.SetKeyName(14, "logout.bmp");
            this.imgList.Images.SetKeyName(15, "return.bmp");
            this.imgList.Images.SetKeyName(16, "onlineRet.bmp");
            this.imgList.Images.SetKeyName(17, "trash.ico");
            this.imgList.Images.SetKeyName(18, "download.bmp");
            this.imgList.Images.SetKeyName(19, "close.ico");
            this.imgList.Images.SetKeyName(20, "fill2.bmp");
            this.imgList.Images.SetKeyName(21, "plugIn.ico");
            this.imgList.Images.SetKeyName(22, "in.ico");
            this.imgList.Images.SetKeyName(23, "out.ico");
            this.imgList.Images.SetKeyName(24, "log.ico");
            // 
            // MainPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.pnlErrorList);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.msHeadMenu);
            this.Controls.Add(this.pnlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.msHeadMenu;
            this.Name = "MainPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainPage_FormClosing);
            this.Load += new System.EventHandler(this.MainPage_Load);
            this.msHeadMenu.ResumeLayout(false);
            this.msHeadMenu.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlErrorList.ResumeLayout(false);
            this.pnlErrorList.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.cmsCompList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
