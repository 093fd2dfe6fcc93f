using RevisedReturn.Other;
using RevisedReturn.ReturnForms.Return26;
using RevisedReturn.ReturnForms.Return27;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms
{
    public partial class RevisedReturn27 : Form
    {
        /// <summary>
        /// To Add New Challan
        /// </summary>
        private AddNewChallan27 achallen = null;
       
        /// <summary>
        /// To Add New Deductee
        /// </summary>
        private AddNewDeductee27 adeductee = null;

        /// <summary>
        /// To Edit Challan Detail - Challan25 Unmatched Case
        /// </summary>
        private EditChallanDetail27 editchallandetail = null;

        /// <summary>
        /// To Edit Deductee Detail - Challan25 Unmatched Case
        /// </summary>
        private EditDeducteeDetail27 EditDeducteeDetail1 = null;

        private Frm_Wait objwait = null;
        
        /// <summary>
        /// To Edit Challan Detail - Challan25 Matched Case
        /// </summary>
        EditChallanMatched objedit = null;

        /// <summary>
        /// To Edit Pan
        /// </summary>
        EditPAN objeditPAN = null;
        
        /// <summary>
        /// To Undo Pan
        /// </summary>
        MultipleUndoPAN obMultipleUndoPAN = null;
        MoveDeductee27 objMoveDeductee27 = null;

        /// <summary>
        /// DML layer object
        /// </summary>
        ClsMethods objPG = null;

        #region MainWndCtrls
        private ListViewItem deleteItem;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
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
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ImageList ImageList1;
        private ContextMenuStrip ContextMenuStrip1;
        private ToolStripMenuItem ToggleShow;
        private ToolStripMenuItem ShowUnUtilisedChallan;
        private ToolStripMenuItem ShoqACSummary;
        private ToolStripMenuItem toolStripMenuItem1;
        private ContextMenuStrip ContextMenuStrip2;
        private ToolStripMenuItem Edit;
        private ToolStripMenuItem Delete;
        private ToolStripMenuItem Move;
        private ToolStripMenuItem PAN_Details;
        private ToolStripMenuItem toolStripMenuItem2;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private ColumnHeader columnHeader37;
        public ListView lvDeducteeDetail;
        public TabPage tabDeductorDetails;
        public TabPage tabChallanDetails;
        public TabPage tabDeducteeDetails;
        public TabControl tab27;
        public Controls.ucDeducteeDetail ucDeducteeDetail1;
        private GroupBox groupBox2;
        public ListView lvChallanDetail;
        private ColumnHeader columnHeader38;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private ColumnHeader columnHeader41;
        private ColumnHeader columnHeader42;
        private ColumnHeader columnHeader43;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader45;
        private ColumnHeader columnHeader46;
        private ColumnHeader columnHeader47;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader49;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader51;
        private ColumnHeader columnHeader52;
        private ColumnHeader columnHeader53;
        private ColumnHeader columnHeader54;
        private ColumnHeader columnHeader55;
        private ColumnHeader columnHeader56;
        private ColumnHeader columnHeader57;
        private ColumnHeader columnHeader58;
        private ColumnHeader columnHeader59;
        private ColumnHeader columnHeader60;
        private ColumnHeader columnHeader61;
        private ColumnHeader columnHeader62;
        private ColumnHeader columnHeader63;
        private ColumnHeader columnHeader64;
        private ColumnHeader columnHeader65;
        private ColumnHeader columnHeader66;
        private ColumnHeader columnHeader67;
        private ColumnHeader columnHeader68;
        private ColumnHeader columnHeader69;
        private ColumnHeader columnHeader70;
        private ColumnHeader columnHeader71;
        private ColumnHeader columnHeader72;
        private ColumnHeader columnHeader73;
        private ColumnHeader columnHeader74;
        private GroupBox gbAssesment;
        public ListView LVUnutilisedChallan;
        private ColumnHeader columnHeader75;
        private ColumnHeader columnHeader76;
        private ColumnHeader columnHeader77;
        private ColumnHeader columnHeader78;
        private ColumnHeader columnHeader79;
        private ColumnHeader columnHeader80;
        private ColumnHeader columnHeader81;
        private ColumnHeader columnHeader82;
        private ColumnHeader columnHeader83;
        private ToolStripMenuItem EditAo;
        private ToolStripMenuItem toolStripMenuItem3;
        private Label lblSectionCountSummary;
        private Button btn94d;
        private Label lblTotalUnutilisedAmtSummary;
        private Button btnUnutilisedAmt;
        private Label label3;
        private Button btnCount;
        private Label label6;
        private Button btnall;
        private Label label5;
        private Button btnDefaultDate;

        private ToolStripMenuItem ShowACSummary26;

        private TabPage tabSummary;
        private GroupBox gbAssesment2;
        public ListView lvParticulars;
        private GroupBox groupBox1;
        public ListView lvSummary;
        private ColumnHeader columnHeader84;
        private ColumnHeader columnHeader85;
        private ColumnHeader columnHeader86;
        private ColumnHeader columnHeader87;
        private ColumnHeader columnHeader88;
        private ColumnHeader columnHeader89;
        private ColumnHeader columnHeader90;
        private Label label8;
        private Label lblSection80CSummary;
        private Button btn80CCC;
        private Label label9;
        private Button btn270A;
        private Label lblSalarySection;
        private Button btnSalary;
        private ColumnHeader columnHeader91;
        private ColumnHeader columnHeader92;
        private ColumnHeader columnHeader93;
        private ColumnHeader columnHeader94;
        private ColumnHeader columnHeader95;
        private ColumnHeader columnHeader96;
        private ColumnHeader columnHeader97;
        private ColumnHeader columnHeader98;
        private ColumnHeader columnHeader99;
        private ColumnHeader columnHeader100;
        #endregion


        public bool IsEdited = false;
        /// <summary>
        /// contains Main page object
        /// </summary>
        MainPage objMainPage = null;

        /// <summary>
        /// BLL layer object
        /// </summary>
        BLL.Class_Data objCData = null;

        string[] tempq = null;


        #region local Variable

        BLL.Class_Data objClassData = null;
        int chalancount = 0;
        int deducteecount = 0;
        int tdsdebitcount = 0;
        int partycount = 0;

        IEnumerable<BLL.taxDeduction> dstdchalan = null;
        IEnumerable<BLL.taxDeduction> dsdeductee = null;
        IEnumerable<BLL.taxDeduction> dstdschalan = null;
        IEnumerable<BLL.mstParty> dsparty = null;

        bool firstFlag = false;
        bool secondFlag = false;

        #endregion local Variable

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// defalt Constructor
        /// </summary>
        public RevisedReturn27()
        {
            InitializeComponent();
        }


        #region Method

        #region Constructors
        public void Start(MainPage pMainPage, BLL.Class_Data obj_CData)
        {
            FormResizer.FormResizer Obj_FormResize = new FormResizer.FormResizer();
            Obj_FormResize.ResizeForm(this, this.Height, this.Width);
            tab27.Height = this.Height - 170;
            btnall.Top = tab27.Height + tab27.Top + 4;
            Button[] arr_Button = new Button[] { btnCount, btnDefaultDate, btnSalary, btn94d, btn270A, btn80CCC, btnUnutilisedAmt, btnall };
            int _y;
            int i;
            for (i = 0; i < arr_Button.Length; i++)
            {
                arr_Button[i].Top = _y = btnall.Top;
            }
            Label[] arr_Label = new Label[] { label5, label3, lblSalarySection, label9, lblSection80CSummary, lblTotalUnutilisedAmtSummary, lblSectionCountSummary, label6 };
            for (i = 0; i < arr_Label.Length; i++)
            {
                arr_Label[i].Top = _y = btnall.Top + 2;
            }

            objMainPage = pMainPage;
            objCData = obj_CData;
        }
        #endregion Constructors

        /// <summary>
        ///Ex: this will fill
        /// deductor details,
        /// challan details,
        /// deductee details,
        /// UnUtilised Challan Details,
        /// and the summary information.
        /// </summary>
        private void RevisedReturn27_Load(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Maximized;

            BLL.Class_Data objNewClassData = new BLL.Class_Data();

            objPG = new ClsMethods(27, objCData);

            objPG.FillDeductorInfo(ref ucDeducteeDetail1);

            objPG.FillChallanDetails(ref lvChallanDetail);
            objPG.FillDeducteeDetails(ref lvDeducteeDetail);
            objPG.FillUnUtilisedChallanDetails(ref LVUnutilisedChallan);

            LoadArray();
            FillParticulars();

            tab27.SelectedTab = tabSummary;

            FillSACSummaryInformation();
        }

        /// <summary>
        ///Ex: To fill Ac Summary table information
        /// </summary>
        private void FillSACSummaryInformation()
        {
            dstdchalan = objCData.GetChalanDetails().Where(c => (c.formType == "" || c.formType == "27"));
            chalancount = dstdchalan.Count();
            dsdeductee = objCData.GetChalanDetails().Where(c => (c.formType == "" || c.formType == "27") && c.BalanceChallanAmt > 0);
            deducteecount = dsdeductee.Count();
            dstdschalan = objCData.GetChalanDetails().Where(c => (c.formType == "" || c.formType == "27") && c.charDeducteeReferenceNumber != "");
            tdsdebitcount = dstdschalan.Count();
            dsparty = objCData.GetParty().Where(c => (c.formType == "" || c.formType == "27"));
            partycount = dsparty.Count();
            lvSummary.Items[0].SubItems[2].Text = chalancount.ToString();
            lvSummary.Items[1].SubItems[2].Text = deducteecount.ToString();
            lvSummary.Items[2].SubItems[2].Text = tdsdebitcount.ToString();
            lvSummary.Items[3].SubItems[2].Text = partycount.ToString();
        }
        #region Context Menu Event Handler

        #region PAN Detail window
        /// <summary>
        ///Ex:To open Deductee detail context menu
        /// </summary>
        private void lvDeducteeDetail_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && this.lvDeducteeDetail.FocusedItem != null)
            {
                Rectangle itemrect = this.lvDeducteeDetail.FocusedItem.Bounds;
                if (itemrect.Contains(e.Location))
                {
                    ContextMenuStrip2.Show(Cursor.Position);
                }
            }
        }

        #endregion PAN Detail window

        #region Challan Detail window
        /// <summary>
        ///Ex: to open Challan detail menu
        /// </summary>
        private void lvChallanDetail_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right && this.lvChallanDetail.FocusedItem != null)
            {

                Rectangle itemrect = this.lvChallanDetail.FocusedItem.Bounds;
                if (itemrect.Contains(e.Location))
                {
                    ContextMenuStrip1.Show(Cursor.Position);
                }
            }

        }

        /// <summary>
        ///Ex: to open AddNewPage for challan information in form 26 and 27
        /// </summary>
        private void ShowACSummary26_Click_1(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("In the form, if Challan is not matched with return then you can add challan detail." +
                 "This functionality is valid only for the Challan No in the format of Nine Numeral i.e. 0xxxyyzzz."
                 , "Information", System.Windows.Forms.MessageBoxButtons.OK);
            if ((A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "S"
                || A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "W")
                && System.Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) <= 2012)
            {
                achallen = new AddNewChallan27();
                achallen.start(objPG);
                achallen.start1(ref lvChallanDetail, this);
                DialogResult dr_achallen = achallen.ShowDialog();
                FillSACSummaryInformation();
            }
        }

        /// <summary>
        ///Ex: to open edit challan detail in form 26 and 27
        /// </summary>
        private void Edit_Click(object sender, EventArgs e)
        {
            if (lvChallanDetail.FocusedItem.SubItems[29].Text == "F" || lvChallanDetail.FocusedItem.SubItems[28].Text == "")
            {
                editchallandetail = new EditChallanDetail27();
                editchallandetail.start(objPG);
                editchallandetail.start1(ref lvChallanDetail, this);
                DialogResult dr_editchallandetail = editchallandetail.ShowDialog();
            }
            else
            {
                DialogResult dr_Edit_Challan = MessageBox.Show("By pressing ok, in older version(R8.5.1 and previous version) Challan can be edited without Challan details." + "\n\r" + "Because this version is optimized."
                   + "\n\r" + "Please go to Challan menu by pressing Cancel and then edit  Challan by select Chalan Edit from Taxpayer Ref No. list select Challan BSR code and Challan Date by pressing <F1>.",
                   "Information", MessageBoxButtons.OKCancel);
                if (dr_Edit_Challan == System.Windows.Forms.DialogResult.OK)
                {
                    objedit = new EditChallanMatched();
                    objedit.start(objPG);
                    objedit.start1(ref lvChallanDetail, "27");
                    DialogResult dr_objedit = objedit.ShowDialog();
                }
            }
        }


        private void Delete_Click(object sender, EventArgs e)
        {
            if (lvChallanDetail.FocusedItem.SubItems[31].Text == "Update")
            {
                ShowChallanDataOnlist();
                Class_Util.IsEdited = true;
            }
        }
        #endregion Challan Detail window

        #endregion Context Menu Event Handler
        #endregion
    }
}
