/*
 * Declares the fields of RevisedReturn24, a Windows Forms window derived from Form. The fields
 * hold dialog and editor objects, context menus with their menu items, a TabControl with its tab
 * pages, list views with their column headers, group boxes, and label and button pairs. In this
 * declaration the class has only fields and none has an initializer, so each one is null until
 * some code assigns it. The public fields are the tab pages (except tabParticulars), the list
 * views, tab24 and ucDeducteeDetail1. Any code holding a reference to the form can read or replace
 * those, while the private ones are reachable only inside the class.
 */
namespace RevisedReturn.ReturnForms
{
    using RevisedReturn;
    using RevisedReturn.Controls;
    using RevisedReturn.ReturnForms.Return24;
    using RevisedReturn.ReturnForms.Return26;
    using System.Windows.Forms;

    public partial class RevisedReturn24 : Form
    {
        /// <summary>
        /// Unqualified type names such as AddNewChallan24 are resolved through the imported
        /// namespaces, which include both Return24 and Return26. A type name defined in both would
        /// make its declaration ambiguous and stop the build, so adding types to either namespace
        /// needs care.
        /// </summary>
        private AddNewChallan24 ADDnewChallan24;
        /// <summary>
        /// Each of these editor fields holds at most one instance at a time. Assigning a new object
        /// drops the form's reference to the previous one, so code that still needs the old
        /// instance must keep its own reference first.
        /// </summary>
        private AddNewDeductee24 ADDnewDeductee24;
        /// <summary>
        /// Three salary-detail fields follow, each of a different type. They are separate
        /// references, so assigning one leaves the other two unchanged.
        /// </summary>
        private AddNewSalaryDetails addNewSalaryDetails1;
        private AddSalaryDetailsNew ADDSALNew1;
        private AddSalaryDetails addSalaryDetails1;
        private EditChallanDetail24 editChallanDetail1;
        private Frm_Wait frm_Wait;
        private EditChallanMatched EditNewChallMatched1;
        private MultipleUndoPAN MultipleUndoPAN1;
        private MoveDeductee24 movedeductee;
        private EditDeducteeDetail24 oEditDeducteeDetail;
        private EditNewSalaryDetails oEditNewSalaryDetails;
        private EditSalaryDetailsNew2018 oEditSalaryDetails2018;
        private EditSalaryDetails oEditSalaryDetails;
        private EditPAN oEditStaffPan;
        /// <summary>
        /// A ListViewItem can sit in only one ListView at a time, and adding an item that already
        /// belongs to a list throws ArgumentException. To reuse this single field's item in another
        /// list, remove it first or add a clone.
        /// </summary>
        private ListViewItem oItem;
        /// <summary>
        /// An ImageList stores images by index. A ListViewItem's ImageIndex points into whichever
        /// ImageList is assigned to its view, so reordering or removing images shifts what every
        /// existing index shows.
        /// </summary>
        private ImageList oSmallImageList;
        /// <summary>
        /// A ContextMenuStrip opens for a control only after it is assigned to that control's
        /// ContextMenuStrip property or shown explicitly. The RetChallanDetailContextMenu_ name
        /// prefix is the only link these declarations make between the strip and its items, because
        /// an item appears on a strip only once it is added to that strip's Items collection.
        /// </summary>
        private ContextMenuStrip RetChallanDetailContextMenu;
        private ToolStripMenuItem RetChallanDetailContextMenu_Edit;
        private ToolStripMenuItem RetChallanDetailContextMenu_Move;
        private ToolStripMenuItem RetChallanDetailContextMenu_New;
        private ToolStripMenuItem RetChallanDetailContextMenu_Undo;
        private ToolStripMenuItem RetChallanDetailContextMenu_UndoSelect;
        /// <summary>
        /// The deductee-list menu and its four items follow the same prefix pattern. The names
        /// alone decide nothing about which control shows this strip.
        /// </summary>
        private ContextMenuStrip RetDeducteeDetailContextMenu;
        private ToolStripMenuItem RetDeducteeDetailContextMenu_ADD;
        private ToolStripMenuItem RetDeducteeDetailContextMenu_Edit;
        private ToolStripMenuItem RetDeducteeDetailContextMenu_Move;
        private ToolStripMenuItem RetDeducteeDetailContextMenu_Delete;
        /// <summary>
        /// A separate strip for the deductor tab, with only add and edit entries declared.
        /// </summary>
        private ContextMenuStrip RetDeductorDetailContextMenu;
        private ToolStripMenuItem RetDeductorDetailContextMenu_Add;
        private ToolStripMenuItem RetDeductorDetailContextMenu_Edit;
        /// <summary>
        /// The particulars menu has the most entries of these strips. Its items, like all the
        /// others here, are unattached until added to the strip's Items.
        /// </summary>
        private ContextMenuStrip RetParticularsDetailContextMenu;
        private ToolStripMenuItem RetParticularsDetailContextMenu_GPFBalance;
        private ToolStripMenuItem RetParticularsDetailContextMenu_Edit;
        private ToolStripMenuItem RetParticularsDetailContextMenu_New;
        private ToolStripMenuItem RetParticularsDetailContextMenu_Delete;
        private ToolStripMenuItem RetParticularsDetailContextMenu_Refresh;
        private ToolStripMenuItem RetParticularsDetailContextMenu_Export;
        /// <summary>
        /// A TabPage shows only while it belongs to a TabControl's TabPages collection, such as
        /// tab24's. Removing it from that collection hides it but does not dispose it, so it can be
        /// added back later.
        /// </summary>
        public TabPage tabSalaryDetails;
        /// <summary>
        /// Which list view owns a column header depends only on which Columns collection the header
        /// is added to. Neither its place in this list of fields nor the number in its name decides
        /// it.
        /// </summary>
        public ListView lvSalDet;
        /// <summary>
        /// The numeric suffixes are neither consecutive nor sorted (129 comes before 22), so they
        /// give no column order and no count of columns per list.
        /// </summary>
        private ColumnHeader ColumnHeader129;
        private ColumnHeader ColumnHeader22;
        private ColumnHeader ColumnHeader23;
        private ColumnHeader ColumnHeader24;
        private ColumnHeader ColumnHeader25;
        private ColumnHeader ColumnHeader26;
        private ColumnHeader ColumnHeader3;
        private ColumnHeader ColumnHeader30;
        private ColumnHeader ColumnHeader33;
        private ColumnHeader ColumnHeader36;
        private ColumnHeader ColumnHeader37;
        private ColumnHeader ColumnHeader38;
        private ColumnHeader ColumnHeader39;
        private ColumnHeader ColumnHeader4;
        private ColumnHeader ColumnHeader40;
        private ColumnHeader ColumnHeader41;
        private ColumnHeader ColumnHeader42;
        private ColumnHeader ColumnHeader43;
        private ColumnHeader ColumnHeader44;
        private ColumnHeader ColumnHeader45;
        private ColumnHeader ColumnHeader46;
        private ColumnHeader ColumnHeader47;
        private ColumnHeader ColumnHeader143;
        private ColumnHeader ColumnHeader144;
        private ColumnHeader ColumnHeader145;
        private ColumnHeader ColumnHeader146;
        private ColumnHeader ColumnHeader147;
        private ColumnHeader ColumnHeader148;
        private ColumnHeader ColumnHeader149;
        private ColumnHeader ColumnHeader150;
        private ColumnHeader ColumnHeader151;
        private ColumnHeader ColumnHeader152;
        private ColumnHeader ColumnHeader153;
        /// <summary>
        /// A second salary tab with its own public ListView. Outside code must choose between
        /// lvSalDet, lvSalDetNew and lvSalarydetailnew by exact name.
        /// </summary>
        public TabPage tabSalaryDetailNew;
        public ListView lvSalDetNew;
        private ColumnHeader ColumnHeader11;
        private ColumnHeader ColumnHeader12;
        private ColumnHeader ColumnHeader48;
        private ColumnHeader ColumnHeader60;
        private ColumnHeader ColumnHeader61;
        private ColumnHeader ColumnHeader62;
        private ColumnHeader ColumnHeader63;
        private ColumnHeader ColumnHeader64;
        private ColumnHeader ColumnHeader65;
        private ColumnHeader ColumnHeader810;
        private ColumnHeader ColumnHeader811;
        private ColumnHeader ColumnHeader813;
        private ColumnHeader ColumnHeader814;
        private ColumnHeader ColumnHeader815;
        private ColumnHeader ColumnHeader816;
        private ColumnHeader ColumnHeader817;
        private ColumnHeader ColumnHeader818;
        private ColumnHeader ColumnHeader819;
        private ColumnHeader ColumnHeader820;
        private ColumnHeader ColumnHeader821;
        private ColumnHeader ColumnHeader822;
        private ColumnHeader ColumnHeader823;
        private ColumnHeader ColumnHeader824;
        private ColumnHeader ColumnHeader825;
        private ColumnHeader ColumnHeader826;
        private ColumnHeader ColumnHeader828;
        private ColumnHeader ColumnHeader829;
        private ColumnHeader ColumnHeader830;
        private ColumnHeader ColumnHeader831;
        private ColumnHeader ColumnHeader835;
        private ColumnHeader ColumnHeader836;
        private ColumnHeader ColumnHeader837;
        private ColumnHeader ColumnHeader838;
        private ColumnHeader ColumnHeader839;
        private ColumnHeader ColumnHeader840;
        private ColumnHeader ColumnHeader841;
        public TabPage tabDeducteeDetails;
        /// <summary>
        /// The deductee and challan list views are public, so code outside the form can fill or
        /// clear them directly.
        /// </summary>
        public ListView lvDeducteeDetail;
        public TabPage tabChallanDetails;
        public ListView lvChallanDetail;
        /// <summary>
        /// A further run of unsorted column headers. None of these declarations ties them to
        /// lvChallanDetail or any other list.
        /// </summary>
        private ColumnHeader ColumnHeader1;
        private ColumnHeader ColumnHeader10;
        private ColumnHeader ColumnHeader13;
        private ColumnHeader ColumnHeader14;
        private ColumnHeader ColumnHeader15;
        private ColumnHeader ColumnHeader16;
        private ColumnHeader ColumnHeader17;
        private ColumnHeader ColumnHeader18;
        private ColumnHeader ColumnHeader19;
        private ColumnHeader ColumnHeader2;
        private ColumnHeader ColumnHeader20;
        private ColumnHeader ColumnHeader21;
        private ColumnHeader ColumnHeader27;
        private ColumnHeader ColumnHeader28;
        private ColumnHeader ColumnHeader29;
        private ColumnHeader ColumnHeader31;
        private ColumnHeader ColumnHeader32;
        private ColumnHeader ColumnHeader34;
        private ColumnHeader ColumnHeader35;
        private ColumnHeader ColumnHeader5;
        private ColumnHeader ColumnHeader50;
        private ColumnHeader ColumnHeader51;
        private ColumnHeader ColumnHeader52;
        private ColumnHeader ColumnHeader53;
        private ColumnHeader ColumnHeader55;
        private ColumnHeader ColumnHeader6;
        private ColumnHeader ColumnHeader7;
        private ColumnHeader ColumnHeader9;
        private ColumnHeader ColumnHeader154;
        private ColumnHeader ColumnHeader155;
        private ColumnHeader ColumnHeader156;
        private ColumnHeader ColumnHeader157;
        private ColumnHeader ColumnHeader158;
        private ColumnHeader ColumnHeader159;
        private ColumnHeader ColumnHeader160;
        private ColumnHeader ColumnHeader161;
        public TabPage tabDeductorDetails;
        /// <summary>
        /// ucDeducteeDetail1 is declared as ucDeducteeDetail, so any value assigned to it must be
        /// of that type or derive from it.
        /// </summary>
        public ucDeducteeDetail ucDeducteeDetail1;
        /// <summary>
        /// tab24 is the only TabControl declared here. Any tab page added to its TabPages
        /// collection is shown as one of its tabs.
        /// </summary>
        public TabControl tab24;
        /// <summary>
        /// C# names are case-sensitive, so columnHeader18 is a different field from ColumnHeader18.
        /// The same holds for columnHeader1 to 3 and 10 to 21 declared further down.
        /// </summary>
        private ColumnHeader columnHeader18;
        private GroupBox groupBox10;
        /// <summary>
        /// LVUnutilisedChallan is public like the other list views. The col-prefixed headers
        /// declared after it are ordinary fields that become columns only when added to some
        /// ListView's Columns.
        /// </summary>
        public ListView LVUnutilisedChallan;
        private ColumnHeader colBalanceAmount;
        private ColumnHeader colBSRCode;
        private ColumnHeader colChallanNo;
        private ColumnHeader colDateofDeposit;
        private ColumnHeader colHeadofAccount;
        private ColumnHeader colTotalDeposit;
        private ColumnHeader colUtilisedAmount;
        private GroupBox groupBox11;
        /// <summary>
        /// Two more items carry the RetChallanDetailContextMenu_ prefix but are declared apart from
        /// its other items. Search by that prefix to find every entry of the strip.
        /// </summary>
        private ToolStripMenuItem RetChallanDetailContextMenu_AddToChallan;
        private ToolStripMenuItem RetChallanDetailContextMenu_EditChallan;
        /// <summary>
        /// Each total label is declared next to an edit button with the same code suffix. That
        /// pairing exists only in the names, so a button and its label are linked only where code
        /// uses both.
        /// </summary>
        private Label lbltotal8741;
        private Button btn8741Edit;
        private Label lbltotal92A;
        private Button btn92AEdit;
        private Label lbltotal24Q;
        private Button btn24QEdit;
        private Label lbltotal92N;
        private Button btn92NEdit;
        private Label lbltotal94B;
        private Button btn94BEdit;
        /// <summary>
        /// Matched-challan and delete entries for the challan menu, declared separately from the
        /// rest of that strip's items.
        /// </summary>
        private ToolStripMenuItem RetChallanDetailContextMenu_NewMatched;
        private ToolStripMenuItem RetChallanDetailContextMenu_EditMatched;
        private ToolStripMenuItem RetChallanDetailContextMenu_Delete;
        /// <summary>
        /// Unlike most TabPage fields, tabParticulars is private, so code outside the class has no
        /// field through which to reach it.
        /// </summary>
        private TabPage tabParticulars;
        private GroupBox groupBox3;
        /// <summary>
        /// lvParticulars and lvSummary are both public ListView fields, each placed beside a
        /// GroupBox field.
        /// </summary>
        public ListView lvParticulars;
        private GroupBox groupBox4;
        public ListView lvSummary;
        /// <summary>
        /// Descriptively named headers. Like the numbered ones, they become columns only in
        /// whichever list's Columns they are added to.
        /// </summary>
        private ColumnHeader colParticular;
        private ColumnHeader colAmountPaid;
        private ColumnHeader colTaxCollected;
        private Label lbltotal94J;
        private Button btn94JEdit;
        private Label lbltotal94I;
        private Label lbltotal94C;
        private Button btn94CEdit;
        private Label lbltotal94A;
        private Button btn94AEdit;
        private ColumnHeader ColumnHeader220;
        private ColumnHeader ColumnHeader221;
        private ColumnHeader ColumnHeader222;
        private ColumnHeader ColumnHeader49;
        private ColumnHeader ColumnHeader54;
        private ColumnHeader ColumnHeader56;
        private ColumnHeader ColumnHeader57;
        private ColumnHeader ColumnHeader58;
        private ColumnHeader ColumnHeader59;
        private ColumnHeader ColumnHeader66;
        private ColumnHeader ColumnHeader67;
        private ColumnHeader ColumnHeader68;
        private ColumnHeader ColumnHeader69;
        private ColumnHeader ColumnHeader70;
        private ColumnHeader ColumnHeader71;
        private ColumnHeader ColumnHeader72;
        private ColumnHeader ColumnHeader73;
        private ColumnHeader ColumnHeader74;
        private ColumnHeader ColumnHeader75;
        private ColumnHeader ColumnHeader76;
        private ColumnHeader ColumnHeader77;
        private ColumnHeader ColumnHeader78;
        private ColumnHeader ColumnHeader79;
        private ColumnHeader ColumnHeader80;
        private ColumnHeader ColumnHeader81;
        private ColumnHeader ColumnHeader82;
        private ColumnHeader ColumnHeader83;
        private ColumnHeader ColumnHeader84;
        private ColumnHeader ColumnHeader85;
        /// <summary>
        /// lvSalarydetailnew differs from lvSalDetNew only in spelling, and both are public.
        /// External code must name the exact field it means, because the two are unrelated
        /// references.
        /// </summary>
        public ListView lvSalarydetailnew;
        private ColumnHeader ColumnHeader110;
        private ColumnHeader ColumnHeader111;
        private ColumnHeader ColumnHeader112;
        private ColumnHeader ColumnHeader113;
        private ColumnHeader ColumnHeader114;
        private ColumnHeader ColumnHeader115;
        private ColumnHeader ColumnHeader116;
        private ColumnHeader ColumnHeader117;
        private ColumnHeader ColumnHeader118;
        private ColumnHeader ColumnHeader119;
        private ColumnHeader ColumnHeader120;
        private ColumnHeader ColumnHeader121;
        private ColumnHeader ColumnHeader122;
        private ColumnHeader ColumnHeader123;
        private ColumnHeader ColumnHeader124;
        private ColumnHeader ColumnHeader125;
        private ColumnHeader ColumnHeader126;
        private ColumnHeader ColumnHeader127;
        private ColumnHeader ColumnHeader128;
        private ColumnHeader ColumnHeader130;
        private ColumnHeader ColumnHeader131;
        private ColumnHeader ColumnHeader132;
        private ColumnHeader ColumnHeader133;
        private ColumnHeader ColumnHeader134;
        private ColumnHeader ColumnHeader135;
        private ColumnHeader ColumnHeader136;
        private ColumnHeader ColumnHeader137;
        private ColumnHeader ColumnHeader138;
        private ColumnHeader ColumnHeader139;
        private ColumnHeader ColumnHeader140;
        private ColumnHeader ColumnHeader141;
        private ColumnHeader ColumnHeader142;
        /// <summary>
        /// This long run of numbered headers is again unsorted. Deleting a header field does not
        /// remove a column unless the header is also removed from its list's Columns.
        /// </summary>
        private ColumnHeader ColumnHeader88;
        private ColumnHeader ColumnHeader89;
        private ColumnHeader ColumnHeader90;
        private ColumnHeader ColumnHeader91;
        private ColumnHeader ColumnHeader92;
        private ColumnHeader ColumnHeader93;
        private ColumnHeader ColumnHeader94;
        private ColumnHeader ColumnHeader95;
        private ColumnHeader ColumnHeader96;
        private ColumnHeader ColumnHeader97;
        private ColumnHeader ColumnHeader98;
        private ColumnHeader ColumnHeader99;
        private ColumnHeader ColumnHeader100;
        private ColumnHeader ColumnHeader101;
        private ColumnHeader ColumnHeader102;
        private ColumnHeader ColumnHeader103;
        private ColumnHeader ColumnHeader104;
        private ColumnHeader ColumnHeader108;
        private ColumnHeader ColumnHeader109;
        private ColumnHeader ColumnHeader162;
        private ColumnHeader ColumnHeader163;
        private ColumnHeader ColumnHeader164;
        private ColumnHeader ColumnHeader165;
        private ColumnHeader ColumnHeader166;
        private ColumnHeader ColumnHeader167;
        private ColumnHeader ColumnHeader168;
        private ColumnHeader ColumnHeader169;
        private ColumnHeader ColumnHeader170;
        private ColumnHeader ColumnHeader171;
        private ColumnHeader ColumnHeader172;
        private ColumnHeader ColumnHeader173;
        private ColumnHeader ColumnHeader174;
        private ColumnHeader ColumnHeader175;
        private ColumnHeader ColumnHeader176;
        private ColumnHeader ColumnHeader177;
        private ColumnHeader ColumnHeader178;
        private ColumnHeader ColumnHeader179;
        private ColumnHeader ColumnHeader180;
        private ColumnHeader ColumnHeader181;
        private ColumnHeader ColumnHeader182;
        private ColumnHeader ColumnHeader183;
        private ColumnHeader ColumnHeader184;
        private ColumnHeader ColumnHeader185;
        private ColumnHeader ColumnHeader186;
        private ColumnHeader ColumnHeader187;
        private ColumnHeader ColumnHeader188;
        private ColumnHeader ColumnHeader189;
        private ColumnHeader ColumnHeader190;
        private ColumnHeader ColumnHeader191;
        private ColumnHeader ColumnHeader192;
        private ColumnHeader ColumnHeader193;
        /// <summary>
        /// The salary context menu has edit, new, copy, paste and delete items. Like the other
        /// strips, each item shows only after it is added to this strip's Items.
        /// </summary>
        private ContextMenuStrip SalaryDetails24ContextMenuStrip;
        private ToolStripMenuItem SalaryDetails24ContextMenuStrip_Edit;
        private ToolStripMenuItem SalaryDetails24ContextMenuStrip_NEW;
        private ToolStripMenuItem SalaryDetails24ContextMenuStrip_Copy;
        private ToolStripMenuItem SalaryDetails24ContextMenuStrip_PasteFY;
        private ToolStripMenuItem SalaryDetails24ContextMenuStrip_DELETE;
        /// <summary>
        /// columnHeader1 is distinct from ColumnHeader1 by case alone. A rename that changes only
        /// letter case can silently target the other field.
        /// </summary>
        private ColumnHeader columnHeader1;
        /// <summary>
        /// A further public salary tab page. It is visible only once it is added to a TabControl's
        /// TabPages collection.
        /// </summary>
        public TabPage tabSalaryDetailNew2018;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        /// <summary>
        /// A Button raises Click only to handlers attached to that event. Declaring the field wires
        /// no behaviour and leaves the reference null until it is assigned.
        /// </summary>
        private Button btnGoToReview;
    }
}
