/*
 * Runs a maximized Windows Forms screen for a revised 27EQ return, with tabs for deductor details,
 * challans, collectees and a summary. Start must be called before the form is shown: it scales the
 * layout, lines up the bottom row of buttons and labels, and stores the MainPage and Class_Data
 * that Load depends on. On Load, a ClsMethods built from that Class_Data fills the deductor
 * control and three list views. The summary tab is then selected and its counts are computed from
 * challan and party records. Right-clicks open row context menus, and the bottom buttons open
 * dialogs that get objClsMethods and lvChallanDetail by reference.
 */
namespace RevisedReturn.ReturnForms
{
    using FormResizer;
    using RevisedReturn;
    using RevisedReturn.BLL;
    using RevisedReturn.Controls;
    using RevisedReturn.Other;
    using RevisedReturn.ReturnForms.Return26;
    using RevisedReturn.ReturnForms.Return27EQ;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class RevisedReturn27EQ : Form
    {
        /// <summary>
        /// The button handlers below assign these dialog fields, and the ones used here are
        /// replaced with a new instance on every click rather than reused.
        /// </summary>
        private AddNewChallan27EQ AddNewChallan27EQ;
        private AddNewDeductee27EQ AddNewDeductee27EQ;
        private EditChallanDetail27EQ EditChallanDetail27EQ;
        private EditDeducteeDetail27EQ EditDeducteeDetail27EQ;
        private Frm_Wait frmWait;
        private EditChallanMatched editMatchedChallan;
        private EditPAN EditPAN;
        private MultipleUndoPAN multipleUndoPAN;
        private MoveDeductee27EQ moveDeductee27EQ;
        /// <summary>
        /// Stays null until Load runs, so every handler that hands it to a dialog relies on Load
        /// having run first.
        /// </summary>
        private ClsMethods objClsMethods;
        private ListViewItem ListViewItem1;
        private ColumnHeader ColumnHeader1;
        private ColumnHeader ColumnHeader2;
        private ColumnHeader ColumnHeader3;
        private ColumnHeader ColumnHeader4;
        private ColumnHeader ColumnHeader5;
        private ColumnHeader ColumnHeader6;
        private ColumnHeader ColumnHeader7;
        private ColumnHeader ColumnHeader8;
        private ColumnHeader ColumnHeader9;
        private ColumnHeader ColumnHeader10;
        private ColumnHeader ColumnHeader11;
        private ColumnHeader ColumnHeader12;
        private ColumnHeader ColumnHeader13;
        private ColumnHeader ColumnHeader14;
        private ColumnHeader ColumnHeader15;
        private ColumnHeader ColumnHeader16;
        private ColumnHeader ColumnHeader17;
        private ColumnHeader ColumnHeader18;
        private ColumnHeader ColumnHeader19;
        private ColumnHeader ColumnHeader20;
        private ColumnHeader ColumnHeader21;
        private ColumnHeader ColumnHeader22;
        private ColumnHeader ColumnHeader23;
        private ColumnHeader ColumnHeader24;
        private ColumnHeader ColumnHeader25;
        private ColumnHeader ColumnHeader26;
        private ColumnHeader ColumnHeader27;
        private ColumnHeader ColumnHeader28;
        private ColumnHeader ColumnHeader29;
        private ColumnHeader ColumnHeader30;
        private ColumnHeader ColumnHeader31;
        private ColumnHeader ColumnHeader32;
        private ColumnHeader ColumnHeader33;
        private ColumnHeader ColumnHeader34;
        private ColumnHeader ColumnHeader35;
        private ColumnHeader ColumnHeader36;
        private ColumnHeader ColumnHeader37;
        private ColumnHeader ColumnHeader38;
        private ColumnHeader ColumnHeader39;
        private ColumnHeader ColumnHeader40;
        private ColumnHeader ColumnHeader41;
        private ColumnHeader ColumnHeader42;
        private ColumnHeader ColumnHeader43;
        private ColumnHeader ColumnHeader44;
        private ColumnHeader ColumnHeader45;
        private ColumnHeader ColumnHeader46;
        private ColumnHeader ColumnHeader47;
        private ColumnHeader ColumnHeader48;
        private ColumnHeader ColumnHeader49;
        private ColumnHeader ColumnHeader50;
        private ColumnHeader ColumnHeader51;
        private ColumnHeader ColumnHeader52;
        private ColumnHeader ColumnHeader53;
        private ColumnHeader ColumnHeader54;
        private ColumnHeader ColumnHeader55;
        private ColumnHeader ColumnHeader56;
        private ColumnHeader ColumnHeader57;
        private ColumnHeader ColumnHeader58;
        private ColumnHeader ColumnHeader59;
        private ColumnHeader ColumnHeader60;
        private ColumnHeader ColumnHeader61;
        private ColumnHeader ColumnHeader62;
        private ImageList imageList1;
        private ContextMenuStrip ChallanContextMenu;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ContextMenuStrip deducteeContextMenu;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ColumnHeader ColumnHeader63;
        private ColumnHeader ColumnHeader64;
        private ColumnHeader ColumnHeader65;
        private ColumnHeader ColumnHeader66;
        private ColumnHeader ColumnHeader67;
        private ColumnHeader ColumnHeader68;
        private ColumnHeader ColumnHeader69;
        private ColumnHeader ColumnHeader70;
        private ColumnHeader ColumnHeader71;
        private ColumnHeader ColumnHeader72;
        /// <summary>
        /// Public so that dialogs can receive it by reference through start1 and update the challan
        /// rows this form shows.
        /// </summary>
        public ListView lvChallanDetail;
        public ListView lvCollecteeDetails;
        public TabPage tabDeductorDetails;
        public TabPage tabChallanDetails;
        public TabPage tabCollecteeDetails;
        public TabControl tab27EQ;
        public ucDeducteeDetail ucDeducteeDetail1;
        private ColumnHeader columnHeader111;
        private ColumnHeader columnHeader112;
        private GroupBox groupBox19;
        private GroupBox groupBox20;
        public ListView LVUnutilisedChallan;
        private ColumnHeader columnHeader113;
        private ColumnHeader columnHeader114;
        private ColumnHeader columnHeader115;
        private ColumnHeader columnHeader116;
        private ColumnHeader columnHeader117;
        private ColumnHeader columnHeader118;
        private ColumnHeader columnHeader119;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private Label label13;
        private Button button16;
        private Label label14;
        private Button button18;
        private Label label15;
        private Button button17;
        private Label label16;
        private Button button11;
        private Label label17;
        private Button button10;
        private ToolStripMenuItem toolStripMenuItem11;
        private TabPage tabPage4;
        private GroupBox groupBox1;
        public ListView lvParticulars;
        private GroupBox groupBox2;
        public ListView lvSummary;
        private ColumnHeader columnHeader121;
        private ColumnHeader columnHeader122;
        private ColumnHeader columnHeader123;
        private ColumnHeader columnHeader124;
        private ColumnHeader columnHeader125;
        private ColumnHeader columnHeader126;
        private ColumnHeader columnHeader127;
        private Label label40;
        private Label label39;
        private Button button5;
        private Label label36;
        private Button button6;
        private Label label28;
        private Button button7;
        private ColumnHeader columnHeader128;
        private ColumnHeader columnHeader129;
        private ColumnHeader columnHeader130;
        private ColumnHeader columnHeader131;
        private ColumnHeader columnHeader132;
        public bool IsEdited = false;
        private MainPage MainPage1 = null;
        /// <summary>
        /// Set only by Start; Load and FillChallanDetail_MatchChallan dereference it without a null
        /// check, so Start must come before the form loads.
        /// </summary>
        private Class_Data objClass_Data = null;
        private Class_Data objClass_Data2 = null;
        /// <summary>
        /// These four counts fill the third column of lvSummary rows 0 to 3, in declaration order.
        /// </summary>
        private int RemainingChallans = 0;
        private int Returnable_TaxDeposited = 0;
        private int Returnable_Transaction = 0;
        private int Returnable_TaxDeduced = 0;
        /// <summary>
        /// These hold deferred LINQ queries, so each later enumeration calls GetChalanDetails or
        /// GetParty again instead of reusing the earlier result.
        /// </summary>
        private IEnumerable<taxDeduction> dttaxpaid = null;
        private IEnumerable<taxDeduction> dttaxpaid_certificate = null;
        private IEnumerable<taxDeduction> dttaxpaid_nocertificate = null;
        private IEnumerable<mstParty> dttaxpaid_party = null;
        private bool IsTraced = false;
        private bool IsChecked = false;
        private string[] MyOpenChallanDetail = null;
        private string[] MyOpenChallanDetail_Matched = null;
        private IContainer components = null;

        /// <summary>
        /// Builds only the designer controls; sizing and data come later from Start and Load.
        /// </summary>
        public RevisedReturn27EQ()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is shown, because Load uses the Class_Data stored here.
        /// </summary>
        public void Start(MainPage pMainPage, Class_Data obj_CData)
        {
            // Scaling happens first, so the height and position arithmetic below works on the
            // resized dimensions.
            global::FormResizer.FormResizer _FormResizer = new global::FormResizer.FormResizer();
            _FormResizer.ResizeForm(this, this.Height, this.Width);
            // Leaves 170 pixels below the tab control for the button row; for example, a form
            // height of 800 gives a tab height of 630.
            tab27EQ.Height = this.Height - 170;

            // The button row sits 4 pixels below the tab's bottom edge; with Top 10 and Height
            // 630, button11.Top becomes 644.
            button11.Top = tab27EQ.Height + tab27EQ.Top + 4;
            // The other buttons copy button11's Top, so they all form a single row.
            button10.Top = button18.Top = button16.Top = button17.Top = button6.Top = button7.Top = button5.Top = button11.Top;

            // The labels are placed 2 pixels lower than the buttons, at 646 in the example above,
            // so they line up beside them.
            label16.Top = label17.Top = label14.Top = label13.Top = label15.Top = label36.Top = label28.Top = label39.Top = button11.Top + 2;
            this.MainPage1 = pMainPage;

            this.objClass_Data = obj_CData;
        }

        private void RevisedReturn27EQ_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            // objClsMethods is created here and then fills each view by reference, so the button
            // handlers work only after this point.
            objClsMethods = new ClsMethods(28, objClass_Data);
            objClsMethods.FillDeductorInfo(ref ucDeducteeDetail1);
            objClsMethods.FillChallanDetails(ref lvChallanDetail);
            objClsMethods.FillDeducteeDetails(ref lvCollecteeDetails);
            objClsMethods.FillUnUtilisedChallanDetails(ref LVUnutilisedChallan);

            ToolTipForFormFields();
            SetAddNewToolTip();
            // The summary tab is shown first, and its counts are filled right after.
            tab27EQ.SelectedTab = tabPage4;
            FillChallanDetail_MatchChallan();
        }

        /// <summary>
        /// Writes four counts into the third subitem of lvSummary rows 0 to 3; lvSummary must
        /// already contain at least four rows with three subitems each, or the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void FillChallanDetail_MatchChallan()
        {
            // Keeps unmatched challans except those in category "U"; with three unmatched challans
            // in categories "U", "S" and "", the count is 2.
            dttaxpaid = from p in objClass_Data.GetChalanDetails()
                        where !p.ChallanMatchStatus && "U" != p.ChallanMatchCategory
                        select p;
            // Count enumerates the query, which calls GetChalanDetails at this point.
            RemainingChallans = dttaxpaid.Count<taxDeduction>();

            // The same unmatched set, this time excluding category "S"; the example above again
            // gives 2, from "U" and "".
            dttaxpaid_certificate = from p in objClass_Data.GetChalanDetails()
                                    where !p.ChallanMatchStatus && "S" != p.ChallanMatchCategory
                                    select p;
            Returnable_TaxDeposited = dttaxpaid_certificate.Count<taxDeduction>();

            // Counts every unmatched challan whatever its category, so the example gives 3.
            dttaxpaid_nocertificate = from chk in objClass_Data.GetChalanDetails()
                                      where chk.ChallanMatchStatus == false
                                      select chk;
            Returnable_Transaction = dttaxpaid_nocertificate.Count<taxDeduction>();

            // Counts parties whose PartyMatchStatus is false.
            dttaxpaid_party = from p in objClass_Data.GetParty()
                              where !p.PartyMatchStatus
                              select p;
            Returnable_TaxDeduced = dttaxpaid_party.Count<mstParty>();

            lvSummary.Items[0].SubItems[2].Text = RemainingChallans.ToString();
            lvSummary.Items[1].SubItems[2].Text = Returnable_TaxDeposited.ToString();
            lvSummary.Items[2].SubItems[2].Text = Returnable_Transaction.ToString();
            lvSummary.Items[3].SubItems[2].Text = Returnable_TaxDeduced.ToString();
        }

        /// <summary>
        /// The challan menu appears only on a right-click whose point falls inside the focused
        /// row's bounds, so clicks on empty list space do not open it.
        /// </summary>
        private void lvChallanDetail_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && lvChallanDetail.FocusedItem != null)
            {
                Rectangle rect = lvChallanDetail.FocusedItem.Bounds;
                if (rect.Contains(e.Location))
                {
                    // Cursor.Position gives screen coordinates, which Show needs, whereas
                    // e.Location is relative to the list view.
                    ChallanContextMenu.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// Follows the same bounds-checked right-click rule as the challan list, but opens the
        /// deductee menu.
        /// </summary>
        private void lvCollecteeDetails_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && lvCollecteeDetails.FocusedItem != null)
            {
                Rectangle rect = lvCollecteeDetails.FocusedItem.Bounds;
                if (rect.Contains(e.Location))
                {
                    deducteeContextMenu.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// The instructions message appears on every click; the add dialog opens only when the
        /// conditions below hold.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            MessageBox.Show("For generating the Challan Statement, Please do the following steps:\n1) While matching Challan details, set criteria of taxperiod to 'All'.\n2) After that, Go To File --> Generate TDS file --> Challan Statement.", "Generate statement", MessageBoxButtons.OK);

            // Needs at least one entry in ObservDeductordetails and a numeric FFinYear, since
            // Convert.ToInt32 throws FormatException on other text; a FFinYear of "2013" skips the
            // dialog, while "2012" with DeductorType "1" opens it.
            if (((A.GlobalData.Data.ObservDeductordetails[0].DeductorType == "1") || (A.GlobalData.Data.ObservDeductordetails[0].DeductorType == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(4164))) && (Convert.ToInt32(A.GlobalData.Data.ObservDeductordetails[0].FFinYear) <= 2012))
            {
                // start is called before start1, which passes the challan list by reference
                // together with this form.
                AddNewChallan27EQ = new AddNewChallan27EQ();
                AddNewChallan27EQ.start(objClsMethods);
                AddNewChallan27EQ.start1(ref this.lvChallanDetail, this);
                DialogResult result = AddNewChallan27EQ.ShowDialog();
            }
        }

        /// <summary>
        /// Does nothing when no challan row has focus.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (lvChallanDetail.FocusedItem == null)
            {
                return;
            }

            // The focused row must have at least 31 subitems; a row whose subitem 30 matches the
            // compared value, or whose subitem 28 is empty, goes to the plain edit dialog.
            if ((lvChallanDetail.FocusedItem.SubItems[30].Text == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(68874)) || (lvChallanDetail.FocusedItem.SubItems[28].Text == ""))
            {
                this.EditChallanDetail27EQ = new EditChallanDetail27EQ();
                this.EditChallanDetail27EQ.start(objClsMethods);
                this.EditChallanDetail27EQ.start1(ref this.lvChallanDetail, this);
                DialogResult dialog = this.EditChallanDetail27EQ.ShowDialog();
            }
            else
            {
                // All other rows count as matched, so editing goes ahead only after the user picks
                // OK; Cancel leaves everything unchanged.
                DialogResult r = MessageBox.Show("This is a matched challan, further editing can change the entire challan allocation? Are you sure you want to proceed?", "Please confirm", MessageBoxButtons.OKCancel);

                if (r == DialogResult.OK)
                {
                    // For a matched challan, EditChallanMatched receives the list by reference
                    // with "F" instead of this form.
                    this.editMatchedChallan = new EditChallanMatched();
                    this.editMatchedChallan.start(this.objClsMethods);
                    this.editMatchedChallan.start1(ref this.lvChallanDetail, "F");

                    DialogResult dialog = this.editMatchedChallan.ShowDialog();
                }
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // 0x20 is subitem 32, so the focused row needs at least 33 subitems; its trimmed text
            // must equal the compared value before UndoInActiveChallans runs.
            if (lvChallanDetail.FocusedItem != null && lvChallanDetail.FocusedItem.SubItems[0x20].Text.Trim() == A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(49760))
            {
                this.UndoInActiveChallans();
            }
        }
    }
}
