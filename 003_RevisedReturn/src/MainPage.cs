/*
 * Acts as the application's MDI parent window, hosting the revised return screens as child forms.
 * The return menu handlers each close every open child before creating and showing a fresh return
 * form, so each of those actions starts with an empty workspace. The window menu items call
 * LayoutMdi, and several save items forward to one shared save handler. It also imports a set of
 * Win32 functions for window lookup, key state, synthetic keystrokes and short path names, with
 * two constants for the keystroke flags.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using RevisedReturn.ReturnForms;
using A;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms.Return26;
using RevisedReturn.Other;

namespace RevisedReturn
{
    public partial class MainPage : Form
    {
        /// <summary>
        /// FindWindow returns the handle of a top-level window matching a class name or title, or
        /// IntPtr.Zero when none matches; SetForegroundWindow then tries to bring that handle to
        /// the front.
        /// </summary>
        [DllImport("USER32.DLL", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// GetKeyState returns a short whose high-order bit is set while the key is down and whose
        /// low-order bit holds the toggle state, as for Caps Lock or Num Lock.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern short GetKeyState(int keyCode);
        /// <summary>
        /// keybd_event synthesizes a key press or release; its dwFlags takes the
        /// KEYEVENTF_EXTENDEDKEY and KEYEVENTF_KEYUP values declared below, and a release needs a
        /// second call with KEYEVENTF_KEYUP set.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);
        private StreamWriter sw;
        private StreamReader sr;
        private System.Text.StringBuilder strBuild;
        private System.Text.StringBuilder strBuild1;
        /// <summary>
        /// GetShortPathName writes the 8.3 form of an existing path into the supplied buffer and
        /// returns the number of characters written, or the size needed when the buffer is too
        /// small, or 0 on failure.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern uint GetShortPathName(string lpszLongPath, StringBuilder lpszShortPath, uint cchBuffer);
        private DataSet ds24 = null;
        private DataSet valds = null;
        private SaveFileDialog SaveFile;
        private double g_dTotCrInc;
        private double g_dTotCrInc32;
        private double g_dTotAmtBfDedn;
        private Label lblmenubar;
        private string CompanyNo;
        private RevisedReturn24 rr24;
        private RevisedReturn26 rr26;
        private RevisedReturn27 rr27;
        private RevisedReturn27EQ rr27eq;
        private Frm_CompanyMaster frmCompanyMaster;
        private Frm_Video frmVideo;
        private ListViewItem lvItem;
        /// <summary>
        /// These match the Win32 flag bits for keybd_event and can be combined with bitwise OR, so
        /// 1 | 2 = 3 releases an extended key.
        /// </summary>
        private const int KEYEVENTF_EXTENDEDKEY = 1;
        private const int KEYEVENTF_KEYUP = 2;
        private DataSet ds2416 = null;
        private bool blnIs27 = false;
        ListView lvwErrorlist = new ListView();
        int lastSortedColumn = 0;
        bool viewerrorlist = false;
        private string ext = string.Empty;

        private string path = "";        
        public int OpenType = -1;

        private bool blnCpjIs27 = false;

        private Other.ClsMethods clsMeth = null;
        private DataSet ds2BB = null;
        private DataSet ds24B = null;
        private DataSet ds_act = null;        
        private DataSet dsCT3B = null;
        private string ERR_STR = string.Empty;
        private string global_EMP_TAN = string.Empty;
        private bool global_FLAG = false;
        public string strRemarks = string.Empty;
        public string strRequestNo = string.Empty;
        public string strfilepath = "";
        public string strfileFullname = "";
        public string csiPath = "";
        public string TDSConsPath = "";
        private int origin = 0;
        public string strUtilityPath = "";
        public string TDSCSIFile = "";
        public string tmpfile = "";
        string CSI_COMPANYNO = string.Empty;
        string CSI_COMPANYNAME = string.Empty;
        string CSI_TANNO = string.Empty;

        string iTDS_BATCHNO = "";

        public bool IsEdited = false;

        private bool isFormUpdated = false;
        private double amtBfDedn = 0.0;

        private SearchDeductee SearchDedtr = null;

        private FrmRemarks frmRemarks = null;
        private FrmRequestNo frmReqNo = null;

        private CompanySelection frmCompSel = null;

        private BLL.Class_Data objClsdata = null;

        private Image cImg = null;


        private MenuStrip menuStrip;
        private ToolTip toolTip;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem windowsMenu;
        private ToolStripMenuItem cascadeToolStripMenuItem;
        private ToolStripMenuItem tileVerticalToolStripMenuItem;
        private ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private ToolStripMenuItem closeAllToolStripMenuItem;
        private ToolStrip toolStrip;
        private ToolStripSplitButton tsSplitButton;
        private Button btnCloseErrorList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private SaveFileDialog saveErrorFileDialog;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Timer timer1;
        private Timer timer2;
        private ToolStripMenuItem companyMasterToolStripMenuItem;
        private Label lblErrorTitle;
        private ListView lvwDeductee;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ContextMenuStrip cmsErrorList;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ImageList imageList;
        private ColumnHeader columnHeader19;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private ComboBox comboBox1;
        private Label label1;
        private ComboBox comboBox2;
        private ColumnHeader columnHeader20;
        private ToolStripSeparator toolStripSeparator7;
        private Label label2;
        private Label label3;
        private Label label4;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripLabel toolStripLabel1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;

        /// <summary>
        /// Only builds the designer controls; no return data or company is loaded at construction.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes a 255-character buffer to GetShortPathName and returns the buffer's text. The
        /// call's return value is not checked, so a missing file or a failed call is not reported
        /// separately and the caller only sees the buffer contents.
        /// </summary>
        private static string GetShortFileName(string fullFilePath)
        {
            StringBuilder shortPath = new StringBuilder(255);
            GetShortPathName(fullFilePath, shortPath, 255);
            return shortPath.ToString();
        }

        /// <summary>
        /// Shares frmCompany_Master with the company master menu item, so both entry points open
        /// the same screen.
        /// </summary>
        private void mnuTDSCons_Click(object sender, EventArgs e)
        {
            frmCompany_Master();
        }

        /// <summary>
        /// The dialog starts in the user's Documents folder and lists only .csv files; the chosen
        /// name is read only after OK, so Cancel leaves everything untouched.
        /// </summary>
        private void lnkCPJCSI_LinkClicked(object sender, EventArgs e)
        {
            OpenFileDialog opn = new OpenFileDialog();
            opn.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            opn.Filter = "Challan File Format(*.csv)|*.csv";
            if (opn.ShowDialog(this) == DialogResult.OK)
            {
                String CSIFile = opn.FileName;
            }
        }

        /// <summary>
        /// Same Documents start folder and .csv filter as the open dialog, but shown as a save
        /// prompt; nothing happens unless the user confirms with OK.
        /// </summary>
        private void saveHHCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog savedlg = new SaveFileDialog();
            savedlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            savedlg.Filter = "Hand Held Challan File Format (*.csv)|*.csv";
            if (savedlg.ShowDialog(this) == DialogResult.OK)
            {
                String CSIFile = savedlg.FileName;
            }
        }

        /// <summary>
        /// Application.Exit closes every open form, including the MDI children, and raises their
        /// closing events before the message loop ends.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Delegates to tsSave_Click so the menu item and the toolbar button run one save path;
        /// sender and e are passed through unchanged.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tsSave_Click(sender, e);
        }

        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
        }

        private void saveVisualBxtToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also forwards to tsSave_Click, giving a third entry point to the same save logic.
        /// </summary>
        private void tSBSave_Click(object sender, EventArgs e)
        {
            tsSave_Click(sender, e);
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// LayoutMdi rearranges only the children of this MDI parent; minimized children keep their
        /// icon positions.
        /// </summary>
        private void menuItem10_Click(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }

        private void tileVerticalToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        }

        private void tileHorizontalToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// ArrangeIcons affects only minimized children, lining their icons up along the bottom of
        /// the client area.
        /// </summary>
        private void arrangeIconsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            LayoutMdi(System.Windows.Forms.MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Closes every child form. MdiChildren returns an array snapshot, so closing forms inside
        /// the loop does not disturb the enumeration.
        /// </summary>
        private void cascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
                childForm.Close();
        }

        private void companyMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCompany_Master();
        }

        /// <summary>
        /// Closing all children first means any earlier return screen is gone before the new one
        /// appears. rr24 is replaced by a new instance on each click, so earlier state on that form
        /// is not reused.
        /// </summary>
        private void viewErrorsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
                childForm.Close();

            rr24 = new RevisedReturn24();
            rr24.MdiParent = this;
            rr24.Show();
        }

        /// <summary>
        /// Same close-then-open sequence as the handler above, with RevisedReturn26 stored in rr26
        /// and shown as a child of this window.
        /// </summary>
        private void fromReturnWindowsFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
                childForm.Close();

            rr26 = new RevisedReturn26();
            rr26.MdiParent = this;
            rr26.Show();
        }

        /// <summary>
        /// Same pattern for RevisedReturn27: every child is closed first, then a new instance is
        /// assigned to rr27 and shown inside this parent.
        /// </summary>
        private void booksOfAccountFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
                childForm.Close();

            rr27 = new RevisedReturn27();
            rr27.MdiParent = this;
            rr27.Show();
        }

        /// <summary>
        /// Same pattern for RevisedReturn27EQ; setting MdiParent before Show makes the form open
        /// inside this window rather than as a separate top-level window.
        /// </summary>
        private void formFormatToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in this.MdiChildren)
                childForm.Close();

            rr27eq = new RevisedReturn27EQ();
            rr27eq.MdiParent = this;
            rr27eq.Show();
        }


    }

}
