/*
 * Builds the 27EQ editor's controls in code: four tabs, the challan, collectee,
 * unutilised-challan, summary and particulars lists, two context menus, and a bottom strip of
 * buttons with a label under each. It then hooks list, menu, button, load and closing events to
 * the editor's handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.Controls;

namespace RevisedReturn.ReturnForms
{
    // Plain layout of the 27EQ editor: the controls its code uses, hooked to its handlers.
    public partial class RevisedReturn27EQ
    {
        /// <summary>
        /// NewList gives columns with an empty caption a width of 0, so they hold data without
        /// showing; order matters, since the code reads sub-items by index.
        /// </summary>
        private static readonly string[] ChallanColumns = { "Sr. No", "Collectee Sr. No", "TCS", "Surcharge", "Education Cess", "Interest", "Others", "Fee", "Total", "Cheque/DD No", "BSR Code", "Date of Deposit", "Book Entry", "Challan No", "Voucher No", "Remarks", "Minor Head", "No. of Collectees", "Total TCS (Collectees)", "Surcharge (Collectees)", "Cess (Collectees)", "Interest (Challan)", "Others (Challan)", "TCS Collected", "TCS Deposited", "Section", "Last TCS Deposited", "Last BSR Code", "Last Date of Deposit", "Last Voucher No", "Status", "Balance", "Type of Change", "", "Exempt Collectee Sr. No", "", "", "", "Base Index" };
        private static readonly string[] CollecteeColumns = { "Section", "Collectee Code", "PAN", "PAN Ref No", "Name", "Total Value of Purchase", "Amount Received", "Date of Receipt", "Paid by Book Entry", "Rate of TCS", "Gross-up", "TCS", "Surcharge", "Cess", "Total TCS", "Date of Collection", "TCS Deposited", "BSR Code", "Challan No", "Challan Sr. No", "Reason", "Certificate No", "Total TDS", "Sr. No", "Last PAN", "Last Total Tax", "Last Amount Paid", "PAN Modify Allowed", "Non Resident", "Permanent Establishment", "Type of Change", "Section Detail", "Last PAN Ref No", "Moved Index", "Line30", "PAN Status", "Base Index" };
        /// <summary>
        /// Each summary row gets two more sub-items, a blank and "0", so sub-items 1 and 2 exist
        /// before any count is written.
        /// </summary>
        private static readonly string[] SummaryRows = { "Other", "Interest", "Penalty", "Detailed" };

        private void InitializeComponent()
        {
            this.components = new Container();
            this.tab27EQ = new TabControl();
            this.tabDeductorDetails = new TabPage("Deductor Details");
            this.tabChallanDetails = new TabPage("Challan Details");
            this.tabCollecteeDetails = new TabPage("Collectee Details");
            this.tabPage4 = new TabPage("Summary");
            this.ucDeducteeDetail1 = new ucDeducteeDetail();
            this.lvChallanDetail = NewList(ChallanColumns);
            this.lvCollecteeDetails = NewList(CollecteeColumns);
            this.LVUnutilisedChallan = NewList(new[] { "Sr. No", "Section", "Balance", "Utilised", "Remaining" });
            this.lvSummary = NewList(new[] { "Particulars", "", "Count" });
            this.lvParticulars = NewList(new string[0]);
            this.groupBox19 = new GroupBox { Text = "Challans", Dock = DockStyle.Fill };
            this.groupBox20 = new GroupBox { Text = "Unutilised Challans", Dock = DockStyle.Bottom, Height = 150 };
            this.groupBox1 = new GroupBox { Text = "Particulars", Dock = DockStyle.Fill };
            this.groupBox2 = new GroupBox { Text = "Summary", Dock = DockStyle.Top, Height = 150 };
            this.imageList1 = new ImageList(this.components);
            this.ChallanContextMenu = new ContextMenuStrip(this.components);
            this.deducteeContextMenu = new ContextMenuStrip(this.components);

            this.SuspendLayout();
            this.tab27EQ.Location = new Point(0, 0);
            this.tab27EQ.Size = new Size(1000, 560);
            this.tab27EQ.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tab27EQ.TabPages.AddRange(new[] { this.tabDeductorDetails, this.tabChallanDetails, this.tabCollecteeDetails, this.tabPage4 });
            this.tab27EQ.SelectedIndexChanged += this.tab27EQ_SelectedIndexChanged;

            this.ucDeducteeDetail1.Dock = DockStyle.Fill;
            this.tabDeductorDetails.Controls.Add(this.ucDeducteeDetail1);
            this.groupBox19.Controls.Add(this.lvChallanDetail);
            this.groupBox20.Controls.Add(this.LVUnutilisedChallan);
            this.tabChallanDetails.Controls.Add(this.groupBox19);
            this.tabChallanDetails.Controls.Add(this.groupBox20);
            this.tabCollecteeDetails.Controls.Add(this.lvCollecteeDetails);
            this.groupBox1.Controls.Add(this.lvParticulars);
            this.groupBox2.Controls.Add(this.lvSummary);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.groupBox2);
            foreach (string row in SummaryRows)
                this.lvSummary.Items.Add(row).SubItems.AddRange(new[] { "", "0" });

            this.lvChallanDetail.MouseDown += this.lvChallanDetail_MouseDown;
            this.lvChallanDetail.KeyDown += this.lvChallanDetail_KeyDown;
            this.lvCollecteeDetails.MouseDown += this.lvCollecteeDetails_MouseDown;
            this.lvCollecteeDetails.KeyDown += this.lvChallanDetail_KeyDown;
            this.lvCollecteeDetails.DoubleClick += this.lvCollecteeDetails_DoubleClick;
            this.LVUnutilisedChallan.DoubleClick += this.LVUnutilisedChallan_DoubleClick;
            this.lvSummary.Click += this.lvSummary_Click;
            this.lvParticulars.DoubleClick += this.ShowParticularDetail;

            this.toolStripMenuItem1 = MenuItem(this.ChallanContextMenu, "Add New Challan", this.button5_Click);
            this.toolStripMenuItem2 = MenuItem(this.ChallanContextMenu, "Edit Challan", this.button6_Click);
            this.toolStripMenuItem3 = MenuItem(this.ChallanContextMenu, "Delete Challan", this.lvChallanDetail_MenuItem_Delete_Click);
            this.toolStripMenuItem4 = MenuItem(this.ChallanContextMenu, "Undo Inactive Challan", this.button7_Click);
            this.toolStripMenuItem5 = MenuItem(this.deducteeContextMenu, "Add New Collectee", this.lvCollecteeDetails_AddNew_Click);
            this.editToolStripMenuItem = MenuItem(this.deducteeContextMenu, "Edit Collectee", this.lvCollecteeDetails_Edit_Click);
            this.toolStripMenuItem6 = MenuItem(this.deducteeContextMenu, "Delete Collectee", this.lvCollecteeDetails_Delete_Click);
            this.toolStripMenuItem7 = MenuItem(this.deducteeContextMenu, "Edit PAN", this.lvCollecteeDetails_EditPAN_Click);
            this.toolStripMenuItem8 = MenuItem(this.deducteeContextMenu, "Multiple Undo PAN", this.lvCollecteeDetails_MultipleUndoPAN);
            this.toolStripMenuItem9 = MenuItem(this.deducteeContextMenu, "Move Collectee", this.lvCollecteeDetails_MoveDeductee);
            this.toolStripMenuItem10 = MenuItem(this.deducteeContextMenu, "Zero Payment", this.lvCollecteeDetails_ShowZeroPaymentDeductee);
            this.toolStripMenuItem11 = MenuItem(this.deducteeContextMenu, "Reset / Replace Challan", this.lvCollecteeDetails_DoubleClick);

            // Bottom strip: Start moves these below the tab control.
            int x = 4;
            this.button5 = NewButton("Add Challan", this.button5_Click, ref x, out this.label39);
            this.button6 = NewButton("Edit Challan", this.button6_Click, ref x, out this.label36);
            this.button7 = NewButton("Undo Inactive", this.button7_Click, ref x, out this.label28);
            this.button11 = NewButton("Add Collectee", this.lvCollecteeDetails_AddNew_Click, ref x, out this.label16);
            this.button10 = NewButton("Edit Collectee", this.lvCollecteeDetails_Edit_Click, ref x, out this.label17);
            this.button16 = NewButton("Delete Collectee", this.lvCollecteeDetails_Delete_Click, ref x, out this.label14);
            this.button17 = NewButton("Edit PAN", this.lvCollecteeDetails_EditPAN_Click, ref x, out this.label15);
            this.button18 = NewButton("Move Collectee", this.lvCollecteeDetails_MoveDeductee, ref x, out this.label13);
            this.label40 = new Label { AutoSize = true, Location = new Point(4, 620) };
            this.Controls.Add(this.label40);
            this.Controls.Add(this.tab27EQ);

            this.ClientSize = new Size(1000, 640);
            this.Text = "Form 27EQ";
            this.KeyPreview = true;
            this.Load += this.RevisedReturn27EQ_Load;
            this.FormClosing += this.RevisedReturn27EQ_FormClosing;
            this.ResumeLayout(false);
        }

        private static ListView NewList(string[] columns)
        {
            // MultiSelect is off, so at most one row is selected at a time, which is the row the
            // jobs read through FocusedItem.
            var lv = new ListView { View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false, Dock = DockStyle.Fill };
            foreach (string c in columns)
                lv.Columns.Add(c, c.Length == 0 ? 0 : 100);
            return lv;
        }

        private static ToolStripMenuItem MenuItem(ContextMenuStrip menu, string text, EventHandler click)
        {
            var item = new ToolStripMenuItem(text);
            item.Click += click;
            menu.Items.Add(item);
            return item;
        }

        /// <summary>
        /// Each call places a 110-wide button at height 566 with its label 30 pixels below at the
        /// same x, then moves x on by 116: starting at 4, the eight buttons land at 4, 120, 236 and
        /// so on up to 816.
        /// </summary>
        private Button NewButton(string text, EventHandler click, ref int x, out Label label)
        {
            var b = new Button { Text = text, Location = new Point(x, 566), Size = new Size(110, 26) };
            b.Click += click;
            label = new Label { AutoSize = true, Location = new Point(x, 596) };
            this.Controls.Add(b);
            this.Controls.Add(label);
            x += 116;
            return b;
        }
    }
}
