using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;
using RevisedReturn.ReturnForms.Return26;

namespace RevisedReturn.ReturnForms
{
    /// <summary>
    /// The 26Q editor's fields, constructor, Start and Load (after 27EQ's), its summary counts, its context menus
    /// and the handlers its layout, menus and keys hook.
    /// </summary>
    public partial class RevisedReturn26 : Form
    {
        // The main window, the open return, the scratch return rebuilt by validation, and the list mover.
        private MainPage c90f7365f0cb9b7f9b1218d752169bf47;
        private Class_Data c3872f61849244e6cb5c143b2f27efd93;
        private Class_Data c0d84518551fa9cbb436d6f27e4a052c5;
        private ClsMethods c25fa1a62ad6cc0fc13857e4bc3b901ab;
        // The lists' rows, each keyed by its row (ClsMethods.ListRows): what the summary's drill-downs list and point to.
        private Class_Data listRows;
        // The dialogs, kept while shown.
        private AddNewDeductee c0ab9a9012e168a93a5d5f41a155b4e56;
        private EditDeducteeDetail c08f5a8286131705b838bd1fcdf05c52a;
        private EditPAN cab8f544320a0df65fa4a8e89c946380d;
        private MultipleUndoPAN multipleUndoPAN;
        private MoveDeductee moveDeductee;
        private EditChallanMatched editMatchedChallan;
        private ChallanEntry26 challanEntry;
        private Frm_Wait frmWait;
        private OpenFileDialog c3432ec21e75dc02ddab3df1386a36b51;
        // Challan codes (column 1) as loaded, by row; Challan_Refresh reads them back.
        private string[] c014c323561bad14d5a2f2daff02b2853;
        // Summary: all challans, challans with deductees, changed challans, changed deductees, short deductions.
        private IEnumerable<taxDeduction> ccb27f41ac7beb04f90e722d23d4109f5, c4fb5e9e53c8b247560b71e1571719533, cab532345830a75dd6fb7edc0c418fcb8;
        private IEnumerable<mstParty> c8b028997734b6138e07708543cf022b8;
        private IEnumerable<ShortDeductionsDeducteeInfo> IShortDeductions = new List<ShortDeductionsDeducteeInfo>();
        private int c6777d22586c6adbc34a52ebc75134b74;
        private ListViewItem c7f31752c02e6734a20b00b2c5f14f14a;
        // Which list a particulars row points into: challans, or deductees.
        private bool c7942758eae028035f58a01d26aae214e, cf2025084a7b7021533bf8445ce9c9427;
        // Header fields of a short-deduction file: form, TAN, period, financial year.
        private string cca6fc2320d3360d2681bf1be4e753eae = "", cfbe445cf17da71779272a652021ae4e7 = "", caf7cdca9dac1cb7a68a98a7e6f4b2187 = "", c8c13f22617e56d8f7742392c4989880d = "";
        private ContextMenuStrip challanMenu = new ContextMenuStrip(), cb19522f1ce74b1f37dcf91a7a8258c9e = new ContextMenuStrip();
        private IContainer c57b87a8910e9bd540bec5944ae31e2da { get { return components; } }

        public RevisedReturn26()
        {
            InitializeComponent();
            AddMenu(challanMenu, "Edit (Alt+E)", tsmItmChalEdt_Click);
            AddMenu(challanMenu, "Insert (Alt+I)", tsmItmChalIns_Click);
            AddMenu(challanMenu, "Delete (Alt+D)", tsmItmChalDlt_Click);
            AddMenu(challanMenu, "Blank (Alt+B)", tsmItmChalBlnk_Click);
            AddMenu(challanMenu, "Refresh", (s, e) => Challan_Refresh());
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Add deductee (Alt+I)", tsmItmDeducteeIns_Click);
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Edit (Alt+E)", tsmItmDeducteeEdt_Click);
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Edit PAN", mnuItemEditPAN_Click);
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Undo PAN (Alt+B)", tsmItmDeducteePanUndo_Click);
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Undo PAN, several (Alt+T)", tsmItmDeducteeDlt_Click);
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Revert", mnuItemRevert_Click);
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Remove", mnuItemRemove_Click);
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Blank (Alt+U)", tsmItmDeducteeBlnk_Click);
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Tag for deletion (Alt+D)", tsmItmDeducteeTag_Click);
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Remarks (Alt+M)", tsmItmDeducteeRemarks_Click);
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Move to challan (Alt+R)", tsmItmDeducteeMove_Click);
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Refresh", (s, e) => Deductee_Refresh());
            AddMenu(cb19522f1ce74b1f37dcf91a7a8258c9e, "Import short deductions", ImportShortDeduction_Click);
        }

        static void AddMenu(ContextMenuStrip menu, string text, EventHandler handler)
        {
            menu.Items.Add(new ToolStripMenuItem(text, null, handler));
        }

        /// <summary>Must be called before the form is shown: Load reads the return stored here.</summary>
        public void Start(MainPage pMainPage, Class_Data obj_CData)
        {
            FormResizer.FormResizer resizer = new FormResizer.FormResizer();
            resizer.ResizeForm(this, this.Height, this.Width);
            c90f7365f0cb9b7f9b1218d752169bf47 = pMainPage;
            c3872f61849244e6cb5c143b2f27efd93 = obj_CData;
        }

        private void RevisedReturn26_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // Opened without Start (MainPage's menu), the editor shows the open return of the main window.
            if (c3872f61849244e6cb5c143b2f27efd93 == null) c3872f61849244e6cb5c143b2f27efd93 = A.GlobalData.Data;
            if (c90f7365f0cb9b7f9b1218d752169bf47 == null) c90f7365f0cb9b7f9b1218d752169bf47 = A.GlobalData.MainPage;
            if (c3872f61849244e6cb5c143b2f27efd93 == null) return;
            // The ClsMethods made here fills the lists and is handed to every dialog.
            c25fa1a62ad6cc0fc13857e4bc3b901ab = new ClsMethods(26, c3872f61849244e6cb5c143b2f27efd93);
            c25fa1a62ad6cc0fc13857e4bc3b901ab.FillDeductorInfo(ref ucDeducteeDetail1);
            c25fa1a62ad6cc0fc13857e4bc3b901ab.FillChallanDetails(ref lvChallanDetail);
            c25fa1a62ad6cc0fc13857e4bc3b901ab.FillDeducteeDetails(ref lvDeducteeDetail);
            c25fa1a62ad6cc0fc13857e4bc3b901ab.FillUnUtilisedChallanDetails(ref LVUnutilisedChallan);
            getChallanCode();
            FillSummary();
            tab26.SelectedTab = tabParticulars26;
        }

        /// <summary>
        /// Recounts the five summary rows from the lists (the challans, those with deductees, the challans and deductees
        /// the editor's jobs mark) and the open return's short deductions; LoadParticulars lists these collections.
        /// </summary>
        private void FillSummary()
        {
            Class_Data data = c3872f61849244e6cb5c143b2f27efd93;
            Class_Data rows = listRows = new ClsMethods(26, data).ListRows(ref lvChallanDetail, ref lvDeducteeDetail);
            ccb27f41ac7beb04f90e722d23d4109f5 = rows.GetChalanDetails().ToList();
            c4fb5e9e53c8b247560b71e1571719533 = rows.GetChalanDetails().Where(c => rows.GetParty().Any(p => p.taxdepno == c.SerialNo)).ToList();
            cab532345830a75dd6fb7edc0c418fcb8 = rows.GetChalanDetails().Where(c => (c.TypeofChange ?? "") != "").ToList();
            c8b028997734b6138e07708543cf022b8 = rows.GetParty().Where(p => (p.TypeofChange ?? "") != "").ToList();
            IShortDeductions = data.GetShortDeductions().ToList();
            string[] captions = { "Details of Challans (Based on CD1 Section):", "Details of Deductee (Based on DD1 Section):", "*Details of Challans (Based on DD1 Section):", "*Details of Deductees (Based on DD1 Section):", "Details of Short Deductions Deductee Id Wise (As per IdinSDD):" };
            int[] counts = { ccb27f41ac7beb04f90e722d23d4109f5.Count(), c4fb5e9e53c8b247560b71e1571719533.Count(), cab532345830a75dd6fb7edc0c418fcb8.Count(),
                c8b028997734b6138e07708543cf022b8.Count(), IShortDeductions.Count() };
            for (int i = 0; i < captions.Length; i++)
            {
                ListViewItem row = lvSummary.Items[i];
                row.Text = captions[i];
                row.SubItems[1].Text = "-";
                row.SubItems[2].Text = counts[i] == 0 ? "0.00" : counts[i].ToString();
            }
        }

        /// <summary>Summary → particulars: sets which list the particulars point into, their columns, and lists them.</summary>
        private void lvSummary_DoubleClick(object sender, EventArgs e)
        {
            if (lvSummary.FocusedItem == null) return;
            int row = lvSummary.FocusedItem.Index;
            c7942758eae028035f58a01d26aae214e = row < 3;
            cf2025084a7b7021533bf8445ce9c9427 = row >= 3;
            string[] columns = row < 3 ? new[] { "Index", "Sr. No", "Amount (Rs)", "BSR Code", "Deposit Date", "Challan No.", "Amount Deducted", "Challan Balance" }
                : row == 3 ? new[] { "Index", "Section", "PAN", "Name", "Amount Paid", "Payment Date", "Rate", "Tax", "Challan No.", "Challan Sr." }
                : new[] { "Index", "Sr. No", "Challan Sr.", "Deductee Sr.", "PAN", "Name", "Section", "Amount", "TDS", "Rate (statement)", "Rate deducted", "Rate (Act)", "Threshold", "Total Paid", "TDS due", "Short before", "Excess", "Short after" };
            lvParticulars.Columns.Clear();
            foreach (string c in columns)
                lvParticulars.Columns.Add(c, c == "Index" ? 0 : 100);
            LoadParticulars();
        }

        private void lvAnnualDetailsOf26QCommon_DoubleClick(object sender, EventArgs e)
        {
            lvParticulars_DoubleClick(sender, e);
        }

        private void LVUnutilisedChallan_DoubleClick(object sender, EventArgs e)
        {
            LVDuplicateChallan_SelectedIndexChanged(sender, e);
        }

        /// <summary>Clicking the tab strip recounts the summary when the particulars tab shows.</summary>
        private void cbo26ColumnName_Click(object sender, EventArgs e)
        {
            if (tab26.SelectedTab == tabParticulars26 && c3872f61849244e6cb5c143b2f27efd93 != null)
                FillSummary();
        }

        /// <summary>Picks the folder of the PDF certificates; the button shows it.</summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    btnBrowse.Text = "  Select Path To Certificate (In PDF Format): " + dialog.SelectedPath;
            }
        }

        private void lvChallanDetail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && lvChallanDetail.FocusedItem != null)
                challanMenu.Show(Cursor.Position);
        }

        private void lvDeducteeDetail_MouseDown(object sender, MouseEventArgs e)
        {
            ListViewItem item = lvDeducteeDetail.GetItemAt(e.X, e.Y);
            if (item != null) item.Focused = true;
        }

        private void lvDeducteeDetail_MouseClick(object sender, MouseEventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem != null)
                lvDeducteeDetail_MouseUp(sender, e);
        }

        /// <summary>An edited section (the item text) marks an original row updated.</summary>
        private void lvDeducteeDetail_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            if (e.Label == null || e.Label == lvDeducteeDetail.Items[e.Item].Text) return;
            ListViewItem row = lvDeducteeDetail.Items[e.Item];
            if (row.SubItems[27].Text == "") row.SubItems[27].Text = "U";
            Class_Util.IsEdited = true;
        }

        // The two spare menus of the layout (printing, sheet editing) are attached to no list; their items close
        // the form, copy the focused list's selected rows, or run the matching deductee job.
        private void printPreviewToolStripMenuItem28_Click(object sender, EventArgs e) { ExcelExport26New(""); }
        private void printPreviewToolStripMenuItem28a_Click(object sender, EventArgs e) { ExcelExport26New(""); }
        private void closeToolStripMenuItem26_Click(object sender, EventArgs e) { Close(); }
        private void closeToolStripMenuItem27_Click(object sender, EventArgs e) { Close(); }
        private void insertRowAboveToolStripMenuItem1_Click(object sender, EventArgs e) { tsmItmDeducteeIns_Click(sender, e); }
        private void insertRowBelowToolStripMenuItem1_Click(object sender, EventArgs e) { tsmItmDeducteeIns_Click(sender, e); }
        private void deleteRowToolStripMenuItem2_Click(object sender, EventArgs e) { mnuItemRemove_Click(sender, e); }
        private void deleteColumnToolStripMenuItem2_Click(object sender, EventArgs e) { tsmItmDeducteeBlnk_Click(sender, e); }
        private void copyToolStripMenuItem2_Click(object sender, EventArgs e) { CopyRows(); }
        private void cutToolStripMenuItem2_Click(object sender, EventArgs e) { CopyRows(); mnuItemRemove_Click(sender, e); }
        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e) { tsmItmDeducteeIns_Click(sender, e); }
        private void pasteSpecialToolStripMenuItem1_Click(object sender, EventArgs e) { tsmItmDeducteeIns_Click(sender, e); }

        void CopyRows()
        {
            ListView list = tab26.SelectedTab == tabChallanDetails ? lvChallanDetail : lvDeducteeDetail;
            string text = string.Join(Environment.NewLine, list.SelectedItems.Cast<ListViewItem>().Select(r => string.Join("\t", r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))));
            if (text != "") Clipboard.SetText(text);
        }

        // ---- challan jobs ----

        private void tsmItmChalEdt_Click(object sender, EventArgs e)
        {
            if (lvChallanDetail.FocusedItem == null) return;
            if (lvChallanDetail.FocusedItem.SubItems[31].Text == "Added")
            {
                EditChallanData();
                return;
            }
            if (MessageBox.Show("This is a matched challan, further editing can change the entire challan allocation? Are you sure you want to proceed?", "Please confirm", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                editMatchedChallan = new EditChallanMatched();
                editMatchedChallan.start(c25fa1a62ad6cc0fc13857e4bc3b901ab);
                editMatchedChallan.start1(ref lvChallanDetail, "26");
                editMatchedChallan.ShowDialog();
            }
        }

        /// <summary>Edits an added challan in the challan dialog.</summary>
        private void EditChallanData()
        {
            challanEntry = new ChallanEntry26();
            challanEntry.start1(ref lvChallanDetail, lvChallanDetail.FocusedItem);
            challanEntry.ShowDialog();
        }

        private void tsmItmChalIns_Click(object sender, EventArgs e)
        {
            challanEntry = new ChallanEntry26();
            challanEntry.start1(ref lvChallanDetail, null);
            challanEntry.ShowDialog();
        }

        private void tsmItmChalDlt_Click(object sender, EventArgs e)
        {
            if (lvChallanDetail.FocusedItem != null)
                lvChallanDetail_ItemActivate(sender, e);
        }

        /// <summary>Blanking zeroes the challan's amounts and marks an original row updated ("U", as the writer reads it).</summary>
        private void tsmItmChalBlnk_Click(object sender, EventArgs e)
        {
            ListViewItem row = lvChallanDetail.FocusedItem;
            if (row == null) return;
            for (int i = 2; i <= 8; i++)
                row.SubItems[i].Text = "0.00";
            if (row.SubItems[31].Text != "Added") row.SubItems[31].Text = "U";
            for (int i = 0; i < 24; i++)
                row.SubItems[i].BackColor = Color.Yellow;
            Class_Util.IsEdited = true;
        }

        // ---- deductee jobs ----

        private void tsmItmDeducteeEdt_Click(object sender, EventArgs e)
        {
            if (lvDeducteeDetail.FocusedItem != null) mnuItemEdit_Click(sender, e);
        }

        private void tsmItmDeducteeIns_Click(object sender, EventArgs e)
        {
            mnuItemModify_Click(sender, e);
        }

        /// <summary>Undo PAN: the filed PAN (column 37) comes back and the PAN-correction mark goes.</summary>
        private void tsmItmDeducteePanUndo_Click(object sender, EventArgs e)
        {
            ListViewItem row = lvDeducteeDetail.FocusedItem;
            if (row == null) return;
            string filed = row.SubItems[37].Text.Trim();
            if (filed == "" || filed == row.SubItems[2].Text.Trim())
            {
                MessageBox.Show("The PAN of this deductee is not changed.", "Revised Return Utility");
                return;
            }
            row.SubItems[2].Text = filed;
            if (row.SubItems[27].Text == "PU")
            {
                row.SubItems[27].Text = "";
                GridLayout.Paint(row, 21, false);
            }
            Class_Util.IsEdited = true;
        }

        /// <summary>Tags an original deductee for deletion ("Delete"), or takes the tag off again.</summary>
        private void tsmItmDeducteeTag_Click(object sender, EventArgs e)
        {
            ListViewItem row = lvDeducteeDetail.FocusedItem;
            if (row == null) return;
            string status = row.SubItems[27].Text.Trim();
            if (status == "Delete")
            {
                row.SubItems[27].Text = "";
                GridLayout.Paint(row, 21, false);
            }
            else if (status == "")
            {
                row.SubItems[27].Text = "Delete";
                for (int i = 0; i < 21; i++)
                    row.SubItems[i].BackColor = Color.Orange;
            }
            else
            {
                MessageBox.Show("Only an unchanged deductee can be tagged.", "Revised Return Utility");
                return;
            }
            Class_Util.IsEdited = true;
        }

        /// <summary>Writes a remark into the reason column; an original row is then updated ("U").</summary>
        private void tsmItmDeducteeRemarks_Click(object sender, EventArgs e)
        {
            ListViewItem row = lvDeducteeDetail.FocusedItem;
            if (row == null) return;
            string text = Microsoft.VisualBasic.Interaction.InputBox("Remarks", "Deductee", row.SubItems[19].Text);
            if (text == "" || text == row.SubItems[19].Text) return;
            row.SubItems[19].Text = text;
            if (row.SubItems[27].Text == "") row.SubItems[27].Text = "U";
            Class_Util.IsEdited = true;
        }

        /// <summary>Reverting an added deductee takes its row out of the list.</summary>
        private void ReverDeducteeDetail()
        {
            if (lvDeducteeDetail.FocusedItem == null) return;
            lvDeducteeDetail.FocusedItem.Remove();
            Class_Util.IsEdited = true;
        }

        /// <summary>After a move both lists are laid out again from their rows.</summary>
        private void LoadData()
        {
            getChallanCode();
            AddChallanMapping();
        }

        private void LoadData2()
        {
            foreach (ListViewItem row in lvDeducteeDetail.Items)
                if (row.SubItems[27].Text == "") GridLayout.Paint(row, 21, false);
        }

        /// <summary>The AIN is asked for a government deductor that pays through book entry (a challan with book entry "Y").</summary>
        private bool ChkBoxForDTAA()
        {
            return lvChallanDetail.Items.Cast<ListViewItem>().Any(r => r.SubItems[12].Text.Trim().ToUpper() == "Y");
        }
    }
}
