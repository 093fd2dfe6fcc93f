using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using ClosedXML.Excel;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.Other;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return26;
using RevisedReturn.ReturnForms.Return27EQ;
using Xunit;

namespace Tests
{
    // The 27EQ editor of a saved return reopened from the saved-return list; its jobs run through its menus,
    // buttons and Alt keys, and their dialogs are filled and confirmed once they show.
    [Collection("db")]
    public class Editor27EQTests : IDisposable
    {
        MainPage page;

        public void Dispose() { Class_Util.IsEdited = false; page?.Dispose(); }

        RevisedReturn27EQ Editor => (RevisedReturn27EQ)page.MdiChildren.Single();

        // Two filed challans (1000 and 2000, the second without BSR code, balance 2000) and a collectee on each (section
        // 206CE, purchases 100000, TCS 1000); more changes or adds the saved return's rows.
        RevisedReturn27EQ Open(string finYear = "202425", string deductorType = "K", Action<Class_Data> more = null)
        {
            page = Filed.Reopen(d =>
            {
                for (int i = 1; i <= 2; i++)
                {
                    var c = d.ChalanDetails;
                    c.SerialNo = i; c.BaseIndexCD = i - 1; c.RateAmount = c.TotalTaxAmt = 1000m * i; c.BranchCode = i == 1 ? "0510002" : "";
                    c.BranchChallanNo = "1000" + i; c.dateOfPayment = new DateTime(2024, 5, 7); c.BookEntry = "N"; c.TaxSection = c.TaxSectionGrid27EQ = "206CE";
                    c.BalanceChallanAmt = i == 2 ? 2000m : 0m;
                    d.AddChalanDetails();
                    var p = d.Party;
                    p.SectionDetail = p.TaxSectionGrid27EQ = "206CE"; p.DeducteeCode = "01"; p.PANNo = "ABCPE123" + i + "F"; p.pname = "Buyer " + i;
                    p.TotalValueofPurchases = 100000m; p.AmtOfTax = 100000m; p.RateOfTax = 1m; p.TotalAmountoftax = p.AmountPaid = 1000m;
                    p.DteAmountPaid = p.DteOfDeduction = new DateTime(2024, 5, 6); p.taxdepno = i; p.BaseIndexDD = i - 1;
                    d.AddParty();
                }
                more?.Invoke(d);
            }, "27EQ", finYear, "Q1", deductorType);
            return Editor;
        }

        static ListViewItem Focus(ListView lv, int row) { lv.Items[row].Focused = lv.Items[row].Selected = true; return lv.Items[row]; }

        static void Key(RevisedReturn27EQ f, TabPage tab, Keys key)
        {
            f.tab27EQ.SelectedTab = tab;
            Filed.Invoke(f, "lvChallanDetail_KeyDown", null, new KeyEventArgs(Keys.Alt | key));
        }

        static void Set(Form dlg, string field, string text)
        {
            ((Control)typeof(AddNewChallan27EQ).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg)).Text = text;
        }

        static string[][] Rows(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray()).ToArray();

        [Fact]
        public void AddChallanAppendsAnAddNewRowThatDeleteRemoves()
        {
            var f = Open("201213", "1");
            Filed.Dialog<AddNewChallan27EQ>(() => Filed.Invoke(f, "button5_Click"), add =>
            {
                Set(add, "txtTCS", "500"); Set(add, "txtBSRCode", "0510002"); Set(add, "txtChallanNo", "777");
                ((Button)add.AcceptButton).PerformClick();
            }, DialogResult.OK);
            var row = f.lvChallanDetail.Items[2];
            Assert.Equal(new[] { "3", "500.00", "Add New" }, new[] { row.Text, row.SubItems[8].Text, row.SubItems[32].Text });

            Focus(f.lvChallanDetail, 2);
            Assert.Equal(2, Filed.Answer(() => Filed.Invoke(f, "lvChallanDetail_MenuItem_Delete_Click"), DialogResult.OK));
            Assert.Equal(2, f.lvChallanDetail.Items.Count);
        }

        // FY 2012-13, when challans may be added (filed challans of section 172, one Validate takes then, with BSR codes): a
        // challan added with its section and a collectee added on it pass File > Validate, and File > Generate writes the
        // challan and its collectee with the amounts given (the collectee as the first of its challan, also after save and reopen).
        [Fact]
        public void AnAddedChallanAndCollecteePassValidateAndAreGenerated()
        {
            var f = Open("201213", "1", d => { foreach (var filed in d.ObservChalanDetails) { filed.TaxSectionGrid27EQ = "172"; filed.BranchCode = "0510002"; } });
            Filed.Dialog<AddNewChallan27EQ>(() => Filed.Invoke(f, "button5_Click"), add =>
            {
                Set(add, "txtSection", "172"); Set(add, "txtTCS", "500"); Set(add, "txtBSRCode", "0510009"); Set(add, "txtChallanNo", "777");
                Set(add, "dtpDeposit", "03/02/2013");
                ((Button)add.AcceptButton).PerformClick();
            }, DialogResult.OK);
            AddCollectee(f, "194BA", 3, d =>
            {
                d.txtTaxAmt.Text = d.txtRateTax.Text = "50000"; d.txtRate1.Text = "1";
                Filed.Invoke(d, "txtRate1_LostFocus");
                d.txtAmtPaid.Text = "500";
            });
            Assert.Equal(new[] { ValidateTests.Clean }, ValidateTests.Validate(page).Select(e => e.SubItems[4].Text));
            string[][] records = TextFileTests.Generate(page).Select(l => l.Split('^')).ToArray();
            // The added challan's record with its collectees (count, date, amount) and the collectee's (challan, PAN, TCS, deposited).
            int c = Array.FindIndex(records, r => r[1] == "C" && r[3] == "3");
            Assert.Equal(new[] { "1", "03/Feb/2013", "500.00" }, new[] { 4, 16, 27 }.Select(i => records[c][i]));
            Assert.Equal(new[] { "3", "1", "ABCPE1233F", "500", "500" }, new[] { 3, 4, 9, 17, 19 }.Select(i => records[c + 1][i]));
            Filed.SaveAndReopen(page);
            Assert.Equal(new[] { "3", "1", "ABCPE1233F" }, new[] { 3, 4, 9 }.Select(i => TextFileTests.Generate(page).Last().Split('^')[i]));
        }

        [Fact]
        public void EditChallanWritesBackAndMarksUpdate()
        {
            var f = Open();
            var row = Focus(f.lvChallanDetail, 0);
            Filed.Dialog<EditChallanDetail27EQ>(() => Filed.Invoke(f, "button6_Click"), ed => { Set(ed, "txtInterest", "25"); ((Button)ed.AcceptButton).PerformClick(); });
            Assert.Equal(new[] { "25.00", "1025.00", "Update" }, new[] { row.SubItems[5].Text, row.SubItems[8].Text, row.SubItems[32].Text });
        }

        // Add Collectee of Buyer 3 on the challan chosen, amounts as given. The dialog's code and section lists are hidden
        // strings (empty here): the test gives them one entry each. Filled and clicked after the timer's tick, so the
        // timer can answer a refusal's message box.
        static void AddCollectee(RevisedReturn27EQ f, string section, int challan, Action<AddNewDeductee27EQ> amounts) =>
            Filed.Answer(() => Filed.Invoke(f, "lvCollecteeDetails_AddNew_Click"), DialogResult.OK, null, o =>
            {
                if (!(o is AddNewDeductee27EQ d) || !d.Visible || d.Tag != null) return;
                d.Tag = section;
                d.BeginInvoke((Action)(() =>
                {
                    d.cmbSection.DataSource = new List<cls_section> { new cls_section(section, section + " Collection") };
                    d.cmbDeducteeType.DataSource = new List<cls_DeducteeCode> { new cls_DeducteeCode("01", "Company") };
                    d.cmbTaxdepNo.SelectedIndex = challan;
                    d.cmbDeducteeName.Text = "Buyer 3"; d.txtPan.Text = "ABCPE1233F";
                    amounts(d);
                    d.btnAdd.PerformClick();
                    if (d.Visible) d.Close();
                }));
            });

        // A TCS below amount x rate is refused; an added collectee cannot be edited (its PAN neither) and can be deleted.
        [Fact]
        public void AddCollecteeRefusesTooLittleTcsAndItsRowIsNotEditedButDeleted()
        {
            var f = Open();
            Action<string> add = tcs => AddCollectee(f, "206CE", 2, d => { d.txtRateTax.Text = "20000"; d.txtRate1.Text = "1"; d.txtAmtRate.Text = tcs; });
            add("199");
            Assert.Equal(2, f.lvCollecteeDetails.Items.Count);
            add("200");
            var row = f.lvCollecteeDetails.Items[2];
            Assert.Equal(new[] { "206CE", "Buyer 3", "10002", "2", "Add New" }, new[] { row.Text, row.SubItems[4].Text, row.SubItems[18].Text, row.SubItems[19].Text, row.SubItems[30].Text });
            Assert.Equal(3, A.GlobalData.Data.GetParty().Count);

            Focus(f.lvCollecteeDetails, 2);
            Assert.Null(Filed.Dialog<EditDeducteeDetail27EQ>(() => Filed.Invoke(f, "lvCollecteeDetails_Edit_Click"), d => { }, DialogResult.OK));
            Assert.Null(Filed.Dialog<EditPAN>(() => Filed.Invoke(f, "lvCollecteeDetails_EditPAN_Click"), d => { }, DialogResult.OK));
            Filed.Answer(() => Filed.Invoke(f, "lvCollecteeDetails_Delete_Click"), DialogResult.OK);
            Assert.Equal(2, f.lvCollecteeDetails.Items.Count);
        }

        // Save without a change writes nothing (the section is compared with column 31, where the list has it, here
        // a short one); a changed amount marks the row; closing with No then drops the edits.
        [Fact]
        public void EditCollecteeMarksTheRowOnlyWhenAFieldChanged()
        {
            var f = Open(more: d => d.ObservParty[0].SectionDetail = "6CE");
            var row = Focus(f.lvCollecteeDetails, 0);
            Filed.Dialog<EditDeducteeDetail27EQ>(() => Filed.Invoke(f, "lvCollecteeDetails_Edit_Click"), d => d.btnSave.PerformClick());
            Assert.Equal("", row.SubItems[30].Text);
            Assert.NotEqual(Color.Yellow, row.SubItems[6].BackColor);

            // On a machine that reads dates month first, the row's date is written back as it was.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try { Filed.Dialog<EditDeducteeDetail27EQ>(() => Filed.Invoke(f, "lvCollecteeDetails_Edit_Click"), d => { d.txtRateOfTax.Text = "2500"; d.btnSave.PerformClick(); }); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(new[] { "2500", "Y", "06/05/2024" }, new[] { row.SubItems[6].Text, row.SubItems[30].Text, row.SubItems[7].Text });

            Assert.Equal(1, Filed.Answer(() => f.Close(), DialogResult.No));
            Assert.False(Class_Util.IsEdited);
            Assert.True(f.IsDisposed);
        }

        // Reset and Multiple Undo PAN read the change type (column 30) of a saved return's collectees: an "Active"
        // row gets its last PAN back, a PAN changed by Edit PAN its filed PAN; a "Deleted" one tells of its deleted challan.
        [Fact]
        public void ResetAndUndoPanFollowTheChangeType()
        {
            var f = Open(more: d =>
            {
                mstParty active = d.ObservParty[0];
                active.TypeofChange = "Active"; active.PANNo = "ZZZPZ1111Z"; active.LastPANNo = "ABCPE1231F";
                d.Party.TypeofChange = "Deleted"; d.Party.pname = "Buyer 3"; d.AddParty();
            });
            var first = Focus(f.lvCollecteeDetails, 0);
            Filed.Invoke(f, "lvCollecteeDetails_DoubleClick");
            Assert.Equal(new[] { "ABCPE1231F", "" }, new[] { first.SubItems[2].Text, first.SubItems[30].Text });

            var second = Focus(f.lvCollecteeDetails, 1);
            Filed.Dialog<EditPAN>(() => Filed.Invoke(f, "lvCollecteeDetails_EditPAN_Click"), d => { d.txtPAN.Text = "ZZZPZ1112Z"; d.btnUpdate_Click(d, EventArgs.Empty); });
            Assert.Equal(new[] { "ZZZPZ1112Z", "PAN Change" }, new[] { second.SubItems[2].Text, second.SubItems[30].Text });
            Assert.NotNull(Filed.Dialog<MultipleUndoPAN>(() => Key(f, f.tabCollecteeDetails, Keys.F8), d => d.btnUndo.PerformClick()));
            Assert.Equal(new[] { "ABCPE1232F", "" }, new[] { second.SubItems[2].Text, second.SubItems[30].Text });

            Focus(f.lvCollecteeDetails, 2);
            Assert.Equal(1, Filed.Answer(() => Filed.Invoke(f, "lvCollecteeDetails_DoubleClick"), DialogResult.OK));
        }

        // The challan and collectee sections, the purchase value and the total TCS survive File > Save and reopening.
        [Fact]
        public void SaveAndReopenKeepTheRows()
        {
            var f = Open();
            string[][] challans = Rows(f.lvChallanDetail), collectees = Rows(f.lvCollecteeDetails);
            Filed.SaveAndReopen(page);

            Assert.Equal(new[] { "206CE", "206CE", "100000", "1000" }, new[] { Editor.lvChallanDetail.Items[1].SubItems[1].Text, Editor.lvCollecteeDetails.Items[1].Text,
                Editor.lvCollecteeDetails.Items[1].SubItems[5].Text, Editor.lvCollecteeDetails.Items[1].SubItems[14].Text });
            Assert.Equal(challans, Rows(Editor.lvChallanDetail));
            Assert.Equal(collectees, Rows(Editor.lvCollecteeDetails));
        }

        // Alt+F on the challan tab shows the challan's collectee; on the collectee tab it edits the collectee.
        [Fact]
        public void AltFOnTheChallanTabOnlyShowsTheCollectee()
        {
            var f = Open();
            Focus(f.lvChallanDetail, 1);
            Assert.Null(Filed.Dialog<EditDeducteeDetail27EQ>(() => Key(f, f.tabChallanDetails, Keys.F), d => { }));
            Assert.Same(f.tabCollecteeDetails, f.tab27EQ.SelectedTab);
            Assert.True(f.lvCollecteeDetails.Items[1].Focused);
            Assert.NotNull(Filed.Dialog<EditDeducteeDetail27EQ>(() => Key(f, f.tabCollecteeDetails, Keys.F), d => { }));
        }

        [Fact]
        public void MoveCollecteeTakesTheChosenChallan()
        {
            var f = Open();
            var row = Focus(f.lvCollecteeDetails, 0);
            Filed.Dialog<MoveDeductee27EQ>(() => Filed.Invoke(f, "lvCollecteeDetails_MoveDeductee"), mv => { mv.cboChallan.SelectedIndex = 1; mv.btnMove_Click(mv, EventArgs.Empty); });
            Assert.Equal(new[] { "2", "10002", "1", "Updated" }, new[] { row.SubItems[19].Text, row.SubItems[18].Text, row.SubItems[23].Text, row.SubItems[30].Text });
            // An added collectee moved stays added, after the moved one.
            AddCollectee(f, "206CE", 1, d => { d.txtRateTax.Text = "20000"; d.txtRate1.Text = "1"; d.txtAmtRate.Text = "200"; });
            row = Focus(f.lvCollecteeDetails, 2);
            Filed.Dialog<MoveDeductee27EQ>(() => Filed.Invoke(f, "lvCollecteeDetails_MoveDeductee"), mv => { mv.cboChallan.SelectedIndex = 1; mv.btnMove_Click(mv, EventArgs.Empty); });
            Assert.Equal(new[] { "2", "2", "Add New" }, new[] { row.SubItems[19].Text, row.SubItems[23].Text, row.SubItems[30].Text });
        }

        [Fact]
        public void ZeroPaymentViewClearsTheAmounts()
        {
            var f = Open();
            var row = Focus(f.lvCollecteeDetails, 0);
            Key(f, f.tabCollecteeDetails, Keys.F7);
            Assert.Equal(new[] { "0.00", "0.00", A.Data.strNoTDSDeductedRowBackColorFlag }, new[] { row.SubItems[6].Text, row.SubItems[14].Text, row.SubItems[30].Text });
            Assert.Equal(Color.Yellow, row.SubItems[0].BackColor);
        }

        [Fact]
        public void SummaryCountsListTheirParticularsAndLeadToTheRow()
        {
            var f = Open();
            Assert.Equal(new[] { "2", "2" }, new[] { f.lvSummary.Items[2].SubItems[2].Text, f.lvSummary.Items[3].SubItems[2].Text });
            Focus(f.lvSummary, 3);
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f.lvSummary, new object[] { EventArgs.Empty });
            Assert.Equal(10, f.lvParticulars.Columns.Count);
            Assert.Equal("ABCPE1232F", f.lvParticulars.Items[1].SubItems[2].Text);
            Assert.Equal(new[] { "1.00", "1000.00" }, new[] { f.lvParticulars.Items[1].SubItems[6].Text, f.lvParticulars.Items[1].SubItems[7].Text });

            Focus(f.lvParticulars, 1);
            Filed.Invoke(f, "ShowParticularDetail");
            Assert.Same(f.tabCollecteeDetails, f.tab27EQ.SelectedTab);
            Assert.True(f.lvCollecteeDetails.Items[1].Selected);
        }

        // Validate marks the challan without BSR code and totals its collectees; Undo Inactive puts the row back.
        [Fact]
        public void ValidationMarksChallanRulesAndUndoInactiveRestoresTheRow()
        {
            var f = Open();
            Filed.Answer(() => page.validateToolStripMenuItem.PerformClick());
            var c2 = f.lvChallanDetail.Items[1];
            Assert.Equal(Color.Red, c2.SubItems[10].BackColor);
            Assert.Equal(new[] { "1", "1000.00" }, new[] { c2.SubItems[17].Text, c2.SubItems[24].Text });
            Assert.NotEqual(Color.Red, f.lvChallanDetail.Items[0].SubItems[10].BackColor);

            Focus(f.lvChallanDetail, 1);
            Filed.Invoke(f, "button7_Click");
            Assert.NotEqual(Color.Red, c2.SubItems[10].BackColor);
        }

        // File > Export to Excel writes each deductor value beside its own label on the batch sheet; a save cancelled or failed closes the wait form.
        [Fact]
        public void ExportWritesEachDeductorValueBesideItsLabel()
        {
            var f = Open();
            string path = Path.Combine(Path.GetTempPath(), "export" + Guid.NewGuid().ToString("N") + ".xlsx");
            Filed.Answer(() => page.ExportToExcelMenuItem.PerformClick(), DialogResult.OK, path);
            using (var book = new XLWorkbook(path))
            {
                var batch = book.Worksheet("BatchTemplate");
                Func<string, string> value = label => batch.Column(1).CellsUsed().First(c => c.GetString() == label).CellRight().GetString();
                Assert.Equal(new[] { Filed.Tan, f.ucDeducteeDetail1.txtAssessmentYear.Text, f.ucDeducteeDetail1.txtQuarter.Text },
                    new[] { value("Deductor TAN"), value("Assessment Year"), value("Quarter") });
            }
            File.Delete(path);
            // A cancelled save and a failed one (reported) leave no wait form open.
            Filed.Answer(() => page.ExportToExcelMenuItem.PerformClick(), DialogResult.OK, null, Filed.Cancel);
            Assert.Equal(1, Filed.Answer(() => page.ExportToExcelMenuItem.PerformClick(), DialogResult.OK, "/proc/export.xlsx"));
            Assert.Empty(Application.OpenForms.OfType<Frm_Wait>());
        }

        // Generate writes the bank challan number of every book-entry challan of a type B collector the same way.
        [Fact]
        public void GenerateWritesEachBookEntryChallanAlike()
        {
            var f = Open("201213", "B", d => { foreach (var c in d.ObservChalanDetails) { c.TaxSectionGrid27EQ = "172"; c.BranchCode = "0510002"; c.BookEntry = "Y"; } });
            Focus(f.lvChallanDetail, 0);
            Filed.Dialog<EditChallanDetail27EQ>(() => Filed.Invoke(f, "button6_Click"), ed => { Set(ed, "txtInterest", "25"); ((Button)ed.AcceptButton).PerformClick(); });
            string[][] challans = TextFileTests.Generate(page).Select(l => l.Split('^')).Where(r => r[1] == "ChallanDetails").ToArray();
            Assert.Equal(2, challans.Length);
            Assert.Equal(challans[0][11], challans[1][11]);
        }
    }
}
