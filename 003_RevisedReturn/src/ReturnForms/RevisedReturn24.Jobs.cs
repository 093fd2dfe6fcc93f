using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms.Return24;

namespace RevisedReturn.ReturnForms
{
    /// <summary>
    /// The 24Q editor's controls and state that its pieces use but no layout declares (bottom panel and buttons,
    /// right-click menus, drill-down state), and the button handlers its Alt-key dispatcher calls.
    /// </summary>
    public partial class RevisedReturn24 : Form
    {
        static class clsExpertUtil { public const string TwoDecimalFormat = "########0.00"; }
        static class clsExpertMessage { public const string TaxCalculationError = "RevisedReturn24"; }

        CheckBox chkParty = new CheckBox { Text = "Party", Visible = false };
        Panel panel1 = new Panel { Height = 30 };
        Button btnCancel = new Button { Text = "Close" }, btnNextPage = new Button { Text = "Next" }, btnAdd = new Button { Text = "Add" },
            btnEdit = new Button { Text = "Edit" }, btnDelete = new Button { Text = "Delete" }, btnSelectAll = new Button { Text = "Select all" },
            btnExport = new Button { Text = "Export" };
        Label label2 = new Label(), label7 = new Label(), label8 = new Label(), label9 = new Label(), label10 = new Label(),
            label11 = new Label(), label12 = new Label(), label13 = new Label(), lblParticularsCount = new Label { AutoSize = true };
        ContextMenuStrip contextMenuStripChallan, contextMenuStripDetee, contextMenuStripNewSalaryDetail, contextMenuStripOldSalaryDetail, contextMenuStrip2018;

        // Drill-down state: which detail tab a particulars row leads to, and the rows of each summary category.
        bool isSalDetNew, isSalDet, isDedDetNew;
        ListViewItem lvItem;
        List<taxDeduction> taxDedList = new List<taxDeduction>(), challanBalanceList = new List<taxDeduction>(), salaryChallanList = new List<taxDeduction>();
        List<mstParty> deducteeList = new List<mstParty>();
        List<SalaryDetail> salaryDetailList = new List<SalaryDetail>();
        static readonly string[] SummaryRows = { "Challan Detail", "Challan Balance", "Salary Detail", "Deductee Detail", "SalaryDetailNew" };

        // The last 28 columns of the 2013-2017 salary list: hidden before 2016.
        ColumnHeader SalNewColumn(int n) { int i = lvSalDetNew.Columns.Count - 29 + n; return i >= 0 ? lvSalDetNew.Columns[i] : new ColumnHeader(); }
        ColumnHeader colSalDetNew1 => SalNewColumn(1); ColumnHeader colSalDetNew2 => SalNewColumn(2); ColumnHeader colSalDetNew3 => SalNewColumn(3);
        ColumnHeader colSalDetNew4 => SalNewColumn(4); ColumnHeader colSalDetNew5 => SalNewColumn(5); ColumnHeader colSalDetNew6 => SalNewColumn(6);
        ColumnHeader colSalDetNew7 => SalNewColumn(7); ColumnHeader colSalDetNew8 => SalNewColumn(8); ColumnHeader colSalDetNew9 => SalNewColumn(9);
        ColumnHeader colSalDetNew10 => SalNewColumn(10); ColumnHeader colSalDetNew11 => SalNewColumn(11); ColumnHeader colSalDetNew12 => SalNewColumn(12);
        ColumnHeader colSalDetNew13 => SalNewColumn(13); ColumnHeader colSalDetNew14 => SalNewColumn(14); ColumnHeader colSalDetNew15 => SalNewColumn(15);
        ColumnHeader colSalDetNew16 => SalNewColumn(16); ColumnHeader colSalDetNew17 => SalNewColumn(17); ColumnHeader colSalDetNew18 => SalNewColumn(18);
        ColumnHeader colSalDetNew19 => SalNewColumn(19); ColumnHeader colSalDetNew20 => SalNewColumn(20); ColumnHeader colSalDetNew21 => SalNewColumn(21);
        ColumnHeader colSalDetNew22 => SalNewColumn(22); ColumnHeader colSalDetNew23 => SalNewColumn(23); ColumnHeader colSalDetNew24 => SalNewColumn(24);
        ColumnHeader colSalDetNew25 => SalNewColumn(25); ColumnHeader colSalDetNew26 => SalNewColumn(26); ColumnHeader colSalDetNew27 => SalNewColumn(27);
        ColumnHeader colSalDetNew28 => SalNewColumn(28);

        /// <summary>
        /// Joins the controls above to the form and their handlers; runs after InitializeComponent. The buttons are
        /// the form's, in front of the panel: Start puts the panel and the buttons below the tabs (form coordinates).
        /// </summary>
        void JoinControls()
        {
            int x = 4;
            foreach (Button b in new[] { btnAdd, btnEdit, btnDelete, btnSelectAll, btnExport, btnNextPage, btnCancel })
            {
                b.SetBounds(x, 2, 80, 26);
                Controls.Add(b);
                x += 84;
            }
            Controls.Add(panel1);
            Controls.Add(chkParty);
            grpParticulars.Controls.Add(lblParticularsCount);
            btnAdd.Click += (s, e) => RevisedReturn24_KeyDown(s, new KeyEventArgs(Keys.Alt | Keys.A));
            btnEdit.Click += (s, e) => RevisedReturn24_KeyDown(s, new KeyEventArgs(Keys.Alt | Keys.C));
            btnDelete.Click += (s, e) => RevisedReturn24_KeyDown(s, new KeyEventArgs(Keys.Alt | Keys.D));
            btnSelectAll.Click += (s, e) => { ListView lv = CurrentList(); if (lv != null) foreach (ListViewItem li in lv.Items) li.Selected = true; };
            btnExport.Click += mnuExcel_Click;
            btnNextPage.Click += (s, e) => tab24.SelectedIndex = (tab24.SelectedIndex + 1) % Math.Max(1, tab24.TabCount);
            btnCancel.Click += (s, e) => Close();
            KeyPreview = true;

            contextMenuStripChallan = Menu(("Add", addNewChallanToolStripMenuItem_Click), ("Edit", editChallanToolStripMenuItem_Click), ("Delete", deleteToolStripMenuItem3_Click));
            contextMenuStripDetee = Menu(("Add", addNewToolStripMenuItem5_Click), ("Edit", editToolStripMenuItem4_Click), ("Delete", deleteToolStripMenuItem5_Click),
                ("Change PAN", changePANToolStripMenuItem3_Click), ("Move", menuMove_Click), ("Revert", lvDeducteeDetail_DoubleClick),
                ("Reset", menuReset__Click), ("Undo PAN", menuDeleteTAN_Click), ("Refresh", btnRefresh_Click));
            contextMenuStripNewSalaryDetail = Menu(("Add", addNewToolStripMenuItem7_Click), ("Edit", editToolStripMenuItem5_Click),
                ("Delete", deleteToolStripMenuItem7_Click), ("Convert to importable", convertToImportableToolStripMenuItem1_Click));
            contextMenuStripOldSalaryDetail = Menu(("Add", addNewEmployeeDetailsToolStripMenuItem_Click), ("Edit", editToolStripMenuItem7_Click),
                ("Delete", deleteToolStripMenuItem9_Click), ("Convert to importable", convertToImportableToolStripMenuItem2_Click));
            contextMenuStrip2018 = Menu(("Add", mnuAddSalaryDet_Click), ("Edit", findAndReplaceToolStripMenuItem_Click), ("Remove", removeItemToolStripMenuItem_Click),
                ("Restore", unRemoveToolStripMenuItem_Click), ("View", viewExmptAllDetailsToolStripMenuItem_Click), ("Import", importToolStripMenuItem_Click));
            lvDeducteeDetail.DoubleClick += lvDeducteeDetail_DoubleClick;
            lvSalDet.ItemActivate += lvSalDet_ItemActivate;
            lvSalDetNew.ItemActivate += lvSalDetNew_ItemActivate;
        }

        ContextMenuStrip Menu(params (string text, EventHandler click)[] items)
        {
            ContextMenuStrip m = new ContextMenuStrip(components);
            foreach (var i in items) m.Items.Add(i.text, null, i.click);
            return m;
        }

        ListView CurrentList()
        {
            TabPage t = tab24.SelectedTab;
            return t == tabChallanDetails ? lvChallanDetail : t == tabDeducteeDetails ? lvDeducteeDetail : t == tabSalaryDetails ? lvSalDet
                : t == tabSalaryDetailNew ? lvSalDetNew : t == tabSalaryDetailNew2018 ? lvSalarydetailnew : null;
        }

        // Alt-key jobs of each tab (the form's KeyDown dispatcher).
        // The Add button / Alt+A opens the challan dialog for every return (the right-click item asks its own deductor-type rule).
        void btnAdd3_Click(object sender, EventArgs e)
        {
            ADDnewChallan24 = new AddNewChallan24();
            ADDnewChallan24.start(objClsMethods);
            ADDnewChallan24.start1(ref lvChallanDetail, this);
            ADDnewChallan24.ShowDialog();
        }
        void btnDelete3_Click(object sender, EventArgs e) { deleteToolStripMenuItem3_Click(sender, e); }
        void btnCopy3_Click(object sender, EventArgs e) { editChallanToolStripMenuItem_Click(sender, e); }
        void button4_Click(object sender, EventArgs e) { btnRefresh_Click(sender, e); }
        void btnAdd_Click(object sender, EventArgs e) { addNewToolStripMenuItem5_Click(sender, e); }
        void btnDelete_Click(object sender, EventArgs e) { deleteToolStripMenuItem5_Click(sender, e); }
        void btnCopy_Click(object sender, EventArgs e) { editToolStripMenuItem4_Click(sender, e); }
        void BtnProcessed_Click(object sender, EventArgs e) { changePANToolStripMenuItem3_Click(sender, e); }
        void CorrectMistakes_Click(object sender, EventArgs e) { lvDeducteeDetail_DoubleClick(sender, e); }
        void btnAdd2_Click(object sender, EventArgs e) { addNewToolStripMenuItem7_Click(sender, e); }
        void btnDelete2_Click(object sender, EventArgs e) { deleteToolStripMenuItem7_Click(sender, e); }
        void btnCopy2_Click(object sender, EventArgs e) { editToolStripMenuItem5_Click(sender, e); }
        void button3_Click(object sender, EventArgs e) { convertToImportableToolStripMenuItem1_Click(sender, e); }
        void btnAdd1_Click(object sender, EventArgs e) { addNewEmployeeDetailsToolStripMenuItem_Click(sender, e); }
        void btnDelete1_Click(object sender, EventArgs e) { deleteToolStripMenuItem9_Click(sender, e); }
        void btnCopy1_Click(object sender, EventArgs e) { editToolStripMenuItem7_Click(sender, e); }
        void button2_Click(object sender, EventArgs e) { convertToImportableToolStripMenuItem2_Click(sender, e); }
        void Button1_Click(object sender, EventArgs e) { btnRefresh_Click(sender, e); }

        void mnuExcel_Click(object sender, EventArgs e) { ExcelExport24New("24"); }

        void mnuDelete_Click(object sender, EventArgs e) { RevisedReturn24_KeyDown(sender, new KeyEventArgs(Keys.Alt | Keys.D)); }

        /// <summary>Summary → particulars: lists the rows of the summary row double-clicked.</summary>
        void lvSummary_DoubleClick(object sender, EventArgs e)
        {
            if (lvSummary.FocusedItem == null) return;
            FillSummaryLists();
            lvSummary_SelectedIndexChanged();
            lvSummary_MouseClick();
        }

        /// <summary>
        /// The rows of each summary category, from the lists as they stand (read as Save reads them), each keyed by
        /// its row in its list; the summary shows their counts.
        /// </summary>
        void FillSummaryLists()
        {
            Other.ClsMethods shown = new Other.ClsMethods(24, objClass_Data);
            int year = Class_Util.ConvertInt(objClass_Data.ObservDeductordetails[0].FFinYear);
            ListView salary = year > 2017 ? lvSalarydetailnew : year > 2012 ? lvSalDetNew : lvSalDet;
            Class_Data rows = shown.ListedRows(ref lvChallanDetail, ref lvDeducteeDetail);
            shown.SalaryDetailsToEntity(ref salary);
            taxDedList = rows.GetChalanDetails().ToList();
            challanBalanceList = taxDedList.Where(c => c.BalanceChallanAmt != 0).ToList();
            deducteeList = rows.GetParty().ToList();
            salaryChallanList = taxDedList.Where(c => deducteeList.Any(d => d.SerialNo == c.SerialNo)).ToList();
            salaryDetailList = year > 2017 ? rows.ObservSalaryDetailNew2018 : year > 2012 ? rows.ObservSalaryDetailNew : rows.ObservSalaryDetail;
            for (int i = 0; i < salaryDetailList.Count; i++) salaryDetailList[i].BaseIndexSD = i;
            int[] counts = { taxDedList.Count, challanBalanceList.Count, salaryChallanList.Count, deducteeList.Count, salaryDetailList.Count };
            for (int i = 0; i < SummaryRows.Length; i++)
            {
                ListViewItem li = i < lvSummary.Items.Count ? lvSummary.Items[i] : lvSummary.Items.Add("");
                while (li.SubItems.Count < 3) li.SubItems.Add("");
                li.Text = SummaryRows[i];
                li.SubItems[2].Text = "(" + counts[i] + ")";
            }
        }

        /// <summary>Repaints the deductee rows by their change mark (column 22) and recounts the summary.</summary>
        void RefreshDeducteeStatus()
        {
            foreach (ListViewItem li in lvDeducteeDetail.Items)
            {
                string mark = li.SubItems[22].Text;
                Color c = mark == "Added" || mark == "A" ? Color.LightGreen : mark == "U" || mark == "Y" ? Color.Yellow : mark == "R" ? Color.Orange
                    : li.Index % 2 == 0 ? Color.FromArgb(219, 229, 241) : Color.FromArgb(242, 242, 242);
                li.UseItemStyleForSubItems = false;
                for (int i = 0; i < 17; i++) li.SubItems[i].BackColor = c;
            }
            FillSummaryLists();
        }

        /// <summary>Repaints the rows of the three salary lists by their status column (27, 59, 90).</summary>
        void RefreshSalaryStatus()
        {
            foreach (var l in new[] { (lvSalDet, 27), (lvSalDetNew, 59), (lvSalarydetailnew, 90) })
                foreach (ListViewItem li in l.Item1.Items)
                {
                    string mark = li.SubItems.Count > l.Item2 ? li.SubItems[l.Item2].Text : "";
                    li.BackColor = mark == "Added" ? Color.LightGreen : mark == "Imported" || mark == "Remove" ? Color.Red
                        : li.Index % 2 == 0 ? Color.FromArgb(219, 229, 241) : Color.FromArgb(242, 242, 242);
                }
        }

        /// <summary>An AIN is asked for when a challan of the return was paid by book entry (column 11).</summary>
        bool ChkBudgetChange()
        {
            foreach (ListViewItem li in lvChallanDetail.Items)
                if (li.SubItems[11].Text.Trim().ToUpper() == "TRUE" || li.SubItems[11].Text.Trim().ToUpper() == "Y") return true;
            return false;
        }
    }
}
