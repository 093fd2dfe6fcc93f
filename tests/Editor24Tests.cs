/*
 * Drives the 24Q revised-return editor through its own key handler, menu handlers and dialogs,
 * then reads the results back from sub-item columns of the list views. Open builds the filed rows
 * with Records, adds any extra rows and reopens the return through Filed.Reopen. It keeps the page
 * and its single editor form in fields that every helper uses, so it must run before them. Key and
 * Menu select a row and call a private handler by name. Filed.Dialog fills the dialog an action
 * opens, Filed.Answer answers the message boxes an action raises, and Dispose clears IsEdited
 * before closing the page.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return24;
using Xunit;

namespace Tests
{
    // A filed 24Q return reopened from the saved-return list; its jobs run through the editor's Alt keys, menus and dialogs.
    [Collection("open return")]
    public class Editor24Tests : IDisposable
    {
        MainPage page;
        RevisedReturn24 form;

        public void Dispose() { Class_Util.IsEdited = false; page?.Dispose(); }

        // The filed rows: two challans, two deductees under challan 1, one 2018 salary row.
        internal static void Records(Class_Data data)
        {
            // Each pass fills the record that data.ChalanDetails gives and AddChalanDetails stores
            // it: challan i gets serial i, tax 1000*i (1000 and 2000), branch code 0510001 or
            // 0510002, challan number 12341 or 12342 and the zero-based BaseIndexCD i-1.
            for (int i = 1; i <= 2; i++)
            {
                var c = data.ChalanDetails;
                c.SerialNo = i; c.RateAmount = 1000m * i; c.TotalTaxAmt = 1000m * i; c.BranchCode = "051000" + i; c.BranchChallanNo = "1234" + i;
                c.dateOfPayment = c.LastDateOnWhichTaxDeposited = new DateTime(2025, 1, 7); c.TaxSection = "192"; c.BaseIndexCD = i - 1;
                c.BookEntry = "False"; c.TypeofChange = ""; c.ChallanStatus = "";
                data.AddChalanDetails();
            }
            // Both deductees go under challan 1, so challan 2 starts with none; the salary row is
            // the only row of the 2018 list.
            for (int i = 1; i <= 2; i++) Deductee(data, 1, i, "");
            data.SalaryDetails.EmpSerial = "1"; data.SalaryDetails.EmpPAN = "ABCPE1231F"; data.SalaryDetails.EmpName = "Employee 1";
            data.AddSalaryDetailsNew2018();
        }

        // The filed rows, then those of more.
        void Open(Action<Class_Data> more = null, string finYear = "202425")
        {
            // Records runs before more, so extra rows follow the filed ones and take the next
            // positions in each list; finYear picks which salary list the editor shows.
            page = Filed.Reopen(data => { Records(data); more?.Invoke(data); }, "24Q", finYear);
            form = (RevisedReturn24)page.MdiChildren.Single();
        }

        static void Deductee(Class_Data data, int challan, int i, string change)
        {
            // challan goes into both SerialNo and taxdepno, and i is the serial within that
            // challan. i also builds PAN ABCPE123iF, the name Employee i and BaseIndexDD i-1, so
            // deductees 1 and 2 get ABCPE1231F and ABCPE1232F. Every deductee is paid 50000 with
            // 500 tax, and change becomes its TypeofChange.
            var p = data.Party;
            p.SerialNo = p.taxdepno = challan; p.SrNo = i; p.PANNo = "ABCPE123" + i + "F"; p.pname = "Employee " + i; p.AmtOfTax = 50000; p.RateAmount = 500; p.TotalAmountoftax = 500;
            p.DteAmountPaid = p.DteOfDeduction = p.dteofdeposit = new DateTime(2025, 1, 5); p.BaseIndexDD = i - 1; p.TypeofChange = change;
            data.AddParty();
        }

        // Alt+key on a tab, with a row of its list focused (the editor's KeyDown dispatcher; the buttons send the same keys).
        void Key(TabPage tab, ListView list, int row, Keys key)
        {
            form.tab24.SelectedTab = tab;
            // Row -1 selects nothing, for Add, which acts on no row.
            if (row >= 0) list.Items[row].Focused = list.Items[row].Selected = true;
            Filed.Invoke(form, "RevisedReturn24_KeyDown", form, new KeyEventArgs(Keys.Alt | key));
        }

        void Menu(ListView list, int row, string handler)
        {
            // Unlike Key, Menu leaves the tab as it is; only the row is focused and selected
            // before the handler runs.
            list.Items[row].Focused = list.Items[row].Selected = true;
            Filed.Invoke(form, handler);
        }

        /// <summary>
        /// Column 0 is the item's own text, held in SubItems[0]; rows come in list order.
        /// </summary>
        static string[] Column(ListView list, int column) => list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();

        void Save() => Filed.Answer(() => page.saveToolStripMenuItem.PerformClick());

        /// <summary>
        /// Alt+A with no row selected opens the add dialog; the interest of 20 is added to the TDS
        /// in the total column, so a TDS of 700 shows 720.00 there.
        /// </summary>
        void AddChallan(string tds) => Filed.Dialog<AddNewChallan24>(() => Key(form.tabChallanDetails, form.lvChallanDetail, -1, Keys.A), d =>
        {
            d.txtTDS.Text = tds; d.txtInterest.Text = "20"; d.txtBSRCode.Text = "0510009"; d.txtDate.Text = "08/02/2025"; d.txtChallanNo.Text = "777"; d.Save();
        });

        /// <summary>
        /// cboChallan is chosen by the challan serial as text; the deductee is paid 9000, which
        /// Validate adds to the 50000 paid to each filed deductee.
        /// </summary>
        void AddDeductee(string challan, string tds) => Filed.Dialog<AddNewDeductee24>(() => Key(form.tabDeducteeDetails, form.lvDeducteeDetail, -1, Keys.A), d =>
        {
            d.cboChallan.SelectedItem = challan; d.txtPAN.Text = "ABCPE1239F"; d.txtName.Text = "New"; d.txtAmountPaid.Text = "9000";
            d.txtDatePaid.Text = "06/01/2025"; d.txtTDS.Text = tds; d.Save();
        });

        /// <summary>
        /// Alt+C on the row opens the edit dialog, and only the TDS is changed.
        /// </summary>
        void EditDeductee(int row, string tds) =>
            Filed.Dialog<EditDeducteeDetail24>(() => Key(form.tabDeducteeDetails, form.lvDeducteeDetail, row, Keys.C), d => { d.txtTDS.Text = tds; d.Save(); });

        [Fact]
        public void TheButtonsStandBelowTheTabsInSight()
        {
            Open();
            foreach (string name in new[] { "btnAdd", "btnEdit", "btnDelete", "btnSelectAll", "btnExport", "btnNextPage", "btnCancel" })
            {
                // The buttons are private fields, so they are read by reflection. Hit-testing each
                // centre proves that no other control covers the button, and that centre must lie
                // below the tab control.
                var button = (Button)typeof(RevisedReturn24).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Point centre = form.PointToClient(button.PointToScreen(new Point(button.Width / 2, button.Height / 2)));
                Assert.Same(button, form.GetChildAtPoint(centre));
                Assert.True(centre.Y > form.tab24.Bottom);
            }
        }

        // After a deletion and a Refresh (Alt+G), the summary counts the lists; a category lists its rows and leads to them.
        [Fact]
        public void TheSummaryCountsTheListsAndLeadsToTheirRows()
        {
            // The third deductee, under challan 2 and marked Added, is the row deleted next, which
            // leaves the two filed deductees.
            Open(d => Deductee(d, 2, 3, "Added"));
            Filed.Answer(() => Key(form.tabDeducteeDetails, form.lvDeducteeDetail, 2, Keys.D), DialogResult.OK);
            // Alt+G on the challan tab is the Refresh; on the deductee tab the same key reverts a
            // row.
            Key(form.tabChallanDetails, form.lvChallanDetail, 0, Keys.G);
            // Summary rows 0 and 3 are the challan and deductee categories that the loop opens:
            // two challans, and two deductees after the deletion.
            Assert.Equal(new[] { "(2)", "(0)", "(1)", "(2)", "(1)" }, Column(form.lvSummary, 2));
            foreach (var (summary, list) in new[] { (0, form.lvChallanDetail), (3, form.lvDeducteeDetail) })
            {
                // Double-clicking a summary row lists that category's rows in lvParticulars;
                // double-clicking particulars row 1 then selects row 1 of the category's own list.
                Menu(form.lvSummary, summary, "lvSummary_DoubleClick");
                Assert.Equal(2, form.lvParticulars.Items.Count);
                Menu(form.lvParticulars, 1, "lvParticulars_DoubleClick");
                Assert.True(list.Items[1].Selected);
            }
            // The deductee category is opened last, so its tab stays selected.
            Assert.Same(form.tabDeducteeDetails, form.tab24.SelectedTab);
        }

        [Fact]
        public void AddedChallansDeleteAndTheDeducteesOfTheNextFollowItsNewSerial()
        {
            Open();
            AddChallan("700");
            AddChallan("800");
            var added = form.lvChallanDetail.Items[2];
            // Challan 3 shows a TDS of 700, a total of 720.00 (700 plus the dialog's interest of
            // 20), the dialog's BSR code and date, and Added in column 30.
            Assert.Equal(new[] { "3", "700.00", "720.00", "0510009", "08/02/2025", "Added" },
                new[] { added.Text, added.SubItems[1].Text, added.SubItems[7].Text, added.SubItems[9].Text, added.SubItems[10].Text, added.SubItems[30].Text });
            AddDeductee("4", "300");
            // A filed challan stays after Alt+D: one message box is answered and its row remains,
            // as the three rows checked below show.
            Assert.Equal(1, Filed.Answer(() => Key(form.tabChallanDetails, form.lvChallanDetail, 0, Keys.D), DialogResult.OK));
            // Removing added challan 3 (700) moves challan 4 (800) up to serial 3, and the challan
            // of its deductee, in columns 0 and 11, follows to 3.
            Filed.Answer(() => Key(form.tabChallanDetails, form.lvChallanDetail, 2, Keys.D), DialogResult.OK);
            Assert.Equal(new[] { "1", "2", "3" }, Column(form.lvChallanDetail, 0));
            Assert.Equal(new[] { "800.00", "3", "3" }, new[] { form.lvChallanDetail.Items[2].SubItems[1].Text, form.lvDeducteeDetail.Items[2].Text, form.lvDeducteeDetail.Items[2].SubItems[11].Text });
        }

        // Column 11 is the challan the text file's deductee loader reads.
        [Fact]
        public void AddedDeducteesGoUnderTheirChallanAndDeletingOneKeepsTheOthersChallans()
        {
            Open();
            AddDeductee("2", "300");
            AddDeductee("2", "400");
            var row = form.lvDeducteeDetail.Items[2];
            Assert.Equal(new[] { "2", "2", "ABCPE1239F", "300.00", "Added", "07/01/2025" },
                new[] { row.Text, row.SubItems[11].Text, row.SubItems[3].Text, row.SubItems[10].Text, row.SubItems[22].Text, row.SubItems[14].Text });
            // As with challans, a filed deductee stays after Alt+D with one message box; deleting
            // row 2 then removes the first added deductee (300).
            Assert.Equal(1, Filed.Answer(() => Key(form.tabDeducteeDetails, form.lvDeducteeDetail, 0, Keys.D), DialogResult.OK));
            Filed.Answer(() => Key(form.tabDeducteeDetails, form.lvDeducteeDetail, 2, Keys.D), DialogResult.OK);
            Assert.Equal(new[] { "1", "1", "2" }, Column(form.lvDeducteeDetail, 0));
            // Column 1 runs over the whole list and is renumbered, so the 400 deductee moves from
            // 4 to 3 while its challan in column 0 stays 2.
            Assert.Equal(new[] { "1", "2", "3" }, Column(form.lvDeducteeDetail, 1));
            Assert.Equal("400.00", form.lvDeducteeDetail.Items[2].SubItems[10].Text);
        }

        [Fact]
        public void EditDeducteeChangesTheAmountsAndRevertRestoresTheRowsOwnRecord()
        {
            Open();
            EditDeductee(1, "700");
            var row = form.lvDeducteeDetail.Items[1];
            // Columns 7 and 10 take the new tax, column 22 marks the row U, and columns 20 and 21
            // keep the filed 500.00.
            Assert.Equal(new[] { "700.00", "700.00", "U", "500.00", "500.00" },
                new[] { row.SubItems[7].Text, row.SubItems[10].Text, row.SubItems[22].Text, row.SubItems[20].Text, row.SubItems[21].Text });
            // Alt+G on the deductee tab reverts the row: PAN, name and tax return to the filed
            // values of deductee 2, and the mark is cleared.
            Key(form.tabDeducteeDetails, form.lvDeducteeDetail, 1, Keys.G);
            Assert.Equal(new[] { "ABCPE1232F", "Employee 2", "500.00", "" }, new[] { row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[7].Text, row.SubItems[22].Text });
        }

        // Move (Alt+K) writes the challan into columns 0 and 11 and the next serial within it into column 18; after a save
        // and a reopen, File > Generate writes the deductee's record under that challan's record, after the one added there.
        [Fact]
        public void MoveDeducteePutsTheRowUnderAnotherChallan()
        {
            Open();
            AddDeductee("2", "300");
            // Alt+K on row 0 moves filed deductee 1 of challan 1 to challan 2, which already holds
            // the added deductee.
            Filed.Dialog<MoveDeductee24>(() => Key(form.tabDeducteeDetails, form.lvDeducteeDetail, 0, Keys.K), d => { d.cboChallan.SelectedItem = "2"; d.Save(); });
            Filed.SaveAndReopen(page);
            // SaveAndReopen leaves the page with a new editor, so the form field must be read
            // again; the same holds in the next test.
            form = (RevisedReturn24)page.MdiChildren.Single();
            var row = form.lvDeducteeDetail.Items[0];
            Assert.Equal(new[] { "2", "2", "U" }, new[] { row.Text, row.SubItems[11].Text, row.SubItems[22].Text });
            string[] lines = TextFileTests.Generate(page);
            // The last lines: challan 2's record (two deductees), then its deductees' (challan, serial, PAN, tax).
            Assert.Equal(new[] { "6", "-1", "3", "2", "2" }, lines[5].Split('^').Take(5));
            // The added deductee keeps serial 1, and the moved deductee follows as serial 2 with
            // its filed PAN and tax.
            Assert.Equal(new[] { "2 1 ABCPE1239F 300.00", "2 2 ABCPE1231F 500.00" }, lines.Skip(6).Select(l => string.Join(" ", new[] { 3, 4, 9, 17 }.Select(f => l.Split('^')[f]))));
        }

        // File > Save, then the return closed and reopened from the saved-return list; File > Generate then writes the
        // added deductee as the first of its challan (field 4).
        [Fact]
        public void TheDeducteesTotalTaxIsSavedAndReopened()
        {
            Open();
            EditDeductee(0, "624");
            AddDeductee("2", "300");
            Filed.SaveAndReopen(page);
            form = (RevisedReturn24)page.MdiChildren.Single();
            // Both tax columns keep the edited 624 across the save and reopen.
            Assert.Equal(new[] { "624.00", "624.00" }, new[] { form.lvDeducteeDetail.Items[0].SubItems[7].Text, form.lvDeducteeDetail.Items[0].SubItems[10].Text });
            // Challan 2 had no deductees before, so the added deductee is its first (field 4 is 1)
            // and takes the last line of the file.
            Assert.Equal(new[] { "2", "1", "ABCPE1239F" }, new[] { 3, 4, 9 }.Select(f => TextFileTests.Generate(page).Last().Split('^')[f]));
        }

        // Edit challan (Alt+C) keeps the filed values; File > Validate then totals the lists in the deductor panel
        // and counts the challan's changed and added deductees.
        [Fact]
        public void EditChallanMarksTheRowAndValidateTotalsTheLists()
        {
            Open();
            Filed.Dialog<EditChallanDetail24>(() => Key(form.tabChallanDetails, form.lvChallanDetail, 0, Keys.C), d => { d.txtTDS.Text = "1500"; d.Save(); });
            var challan = form.lvChallanDetail.Items[0];
            // Columns 1 and 7 take the new 1500, column 24 keeps the filed 1000.00, column 25
            // keeps the filed branch code 0510001, and column 30 marks U.
            Assert.Equal(new[] { "1500.00", "1500.00", "1000.00", "0510001", "U" },
                new[] { challan.SubItems[1].Text, challan.SubItems[7].Text, challan.SubItems[24].Text, challan.SubItems[25].Text, challan.SubItems[30].Text });
            EditDeductee(0, "700");
            AddDeductee("1", "300");
            Filed.Answer(() => page.validateToolStripMenuItem.PerformClick());
            var panel = form.ucDeducteeDetail1;
            // Amount paid is 50000 + 50000 + 9000 = 109000, tax deducted is 700 + 500 + 300 =
            // 1500, and tax deposited is 1500 + 2000 = 3500, over two challans and three
            // deductees.
            Assert.Equal(new[] { "109000.00", "1500.00", "3500.00", "2", "3" }, new[] { panel.txtTotalAmountPaid.Text, panel.txtTotalTaxDeducted.Text,
                panel.txtTotalTaxDeposited.Text, panel.txtTotalChallanRecords.Text, panel.txtTotalDeducteeRecords.Text });
            // Challan 2 has no changed or added deductee, so it gives 0.
            Assert.Equal(new[] { 500d, 0d }, new[] { form.getRevisedDeducted(1), form.getRevisedDeducted(2) });
        }

        // Each job, after a save, leaves the return changed, so closing asks.
        [Fact]
        public void DeleteRevertResetRemoveAndRestoreAskOnClose()
        {
            // Challan 3 and its deductee are marked Added, so the first two jobs remove them.
            Open(d =>
            {
                d.ChalanDetails.SerialNo = 3; d.ChalanDetails.BaseIndexCD = 2; d.ChalanDetails.TypeofChange = "Added"; d.AddChalanDetails();
                Deductee(d, 3, 3, "Added");
            });
            var list2018 = form.lvSalarydetailnew;
            var jobs = new Action[]
            {
                () => Key(form.tabChallanDetails, form.lvChallanDetail, 2, Keys.D),
                () => Key(form.tabDeducteeDetails, form.lvDeducteeDetail, 2, Keys.D),
                () => Key(form.tabDeducteeDetails, form.lvDeducteeDetail, 1, Keys.G),
                () => Key(form.tabDeducteeDetails, form.lvDeducteeDetail, 0, Keys.H),
                () => Menu(list2018, 0, "removeItemToolStripMenuItem_Click"),
                () => Menu(list2018, 0, "unRemoveToolStripMenuItem_Click"),
            };
            foreach (Action job in jobs)
            {
                // Saving before each job clears IsEdited, so each job on its own must set the flag
                // again.
                Save();
                Assert.False(Class_Util.IsEdited);
                Filed.Answer(job, DialogResult.OK);
                Assert.True(Class_Util.IsEdited);
            }
            // The two deletes remove the added challan and the added deductee; the 2018 row that
            // was removed and then restored is still listed.
            Assert.Equal(new[] { 2, 2, 1 }, new[] { form.lvChallanDetail.Items.Count, form.lvDeducteeDetail.Items.Count, list2018.Items.Count });
            Assert.Equal(new[] { "-1", "Order Number", "" }, new[] { form.lvDeducteeDetail.Items[0].SubItems[6].Text, form.lvDeducteeDetail.Items[0].SubItems[22].Text, list2018.Items[0].SubItems[90].Text });
            // Closing the edited return asks once; answering No closes it without saving and
            // leaves no MDI child.
            Assert.Equal(1, Filed.Answer(() => form.Close(), DialogResult.No));
            Assert.Empty(page.MdiChildren);
        }

        [Fact]
        public void SalaryListUpTo2012AddsEditsAndDeletesAddedRows()
        {
            Open(null, "201112");
            Filed.Dialog<AddSalaryDetails>(() => Key(form.tabSalaryDetails, form.lvSalDet, -1, Keys.A), d =>
            {
                // txtColumns 0 and 2 are the PAN and the name; the new row takes serial 1 and is
                // marked Added in column 27.
                d.txtColumns[0].Text = "ABCPE1235F"; d.txtColumns[2].Text = "Old Salary"; d.Save();
            });
            var row = form.lvSalDet.Items[0];
            Assert.Equal(new[] { "1", "ABCPE1235F", "Old Salary", "Added" }, new[] { row.Text, row.SubItems[1].Text, row.SubItems[3].Text, row.SubItems[27].Text });
            Filed.Dialog<EditSalaryDetails>(() => Key(form.tabSalaryDetails, form.lvSalDet, 0, Keys.C), d =>
            {
                d.txtNameofEmployee.Text = "Renamed"; ((ComboBox)d.columns[4]).SelectedValue = "G";
                // Salary 500000, section 16 deductions 40000, other income 10000 and chapter VI-A
                // 90000 give income chargeable 460000 (column 11), gross 470000 (column 13) and
                // taxable 380000 (column 18).
                d.columns[7].Text = "500000"; d.columns[8].Text = "40000"; d.columns[12].Text = "10000"; d.columns[14].Text = "90000"; d.Save();
            });
            // Income chargeable = salary - section 16 deductions; gross = that + other income; taxable = gross - chapter VI-A.
            Assert.Equal(new[] { "Renamed", "G", "01/04/2011", "460000", "470000", "380000", "470000", "Added" },
                new[] { 3, 4, 5, 11, 13, 18, 26, 27 }.Select(i => row.SubItems[i].Text));
            // Activating the row opens the same dialog for viewing, with the PAN locked.
            var view = Filed.Dialog<EditSalaryDetails>(() => Menu(form.lvSalDet, 0, "lvSalDet_ItemActivate"), d => { });
            Assert.False(view.txtEmpPAN.Enabled);
            // Alt+D removes an added row outright.
            Filed.Answer(() => Key(form.tabSalaryDetails, form.lvSalDet, 0, Keys.D), DialogResult.OK);
            Assert.Empty(form.lvSalDet.Items);
        }

        [Fact]
        public void SalaryEditUpTo2012RefusesAWrongPanAndAnOver80CLimit()
        {
            Open(null, "201112");
            Filed.Dialog<AddSalaryDetails>(() => Key(form.tabSalaryDetails, form.lvSalDet, -1, Keys.A), d => { d.txtColumns[0].Text = "ABCPE1235F"; d.txtColumns[2].Text = "Old"; d.Save(); });
            // The first input is a PAN too short to be valid; the second is a valid PAN with
            // chapter VI-A at 150000.
            foreach (var wrong in new[] { new[] { "ABC1", "0" }, new[] { "ABCPE1235F", "150000" } })
            {
                var d = Filed.Dialog<EditSalaryDetails>(() => Key(form.tabSalaryDetails, form.lvSalDet, 0, Keys.C), e =>
                {
                    e.txtEmpPAN.Text = wrong[0]; ((ComboBox)e.columns[4]).SelectedValue = "G"; e.columns[7].Text = "500000"; e.columns[14].Text = wrong[1];
                    Filed.Answer(e.Save, DialogResult.OK); // the refusal's message box is answered by this inner timer
                });
                // The refused dialog does not return OK, and the row keeps its PAN and an empty
                // column 14.
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                Assert.Equal(new[] { "ABCPE1235F", "" }, new[] { form.lvSalDet.Items[0].SubItems[1].Text, form.lvSalDet.Items[0].SubItems[14].Text });
            }
        }

        // Delete (Alt+D) locks a filed row, Alt+G unlocks it; a row whose status (column 59) reads Mismatch only advises.
        [Fact]
        public void SalaryList2013To2017AddsEditsLocksAndUnlocksRows()
        {
            Open(d =>
            {
                foreach (string status in new[] { "", "Mismatch" })
                {
                    // Two filed rows are added; the second row's Mismatch status makes activating
                    // it only advise.
                    d.SalaryDetails.EmpSerial = "1"; d.SalaryDetails.EmpPAN = "ABCPE1236F"; d.SalaryDetails.EmpName = "Mid"; d.SalaryDetails.TypeofChange = status;
                    d.AddSalaryDetailsNew();
                }
            }, "201516");
            var list = form.lvSalDetNew;
            Filed.Dialog<AddNewSalaryDetails>(() => Key(form.tabSalaryDetailNew, list, -1, Keys.A), d => { d.txtEmpPAN.Text = "ABCPE1237F"; d.txtNameofEmployee.Text = "New"; d.Save(); });
            // layout.Box(6) fills column 6 of the new row 2.
            Filed.Dialog<EditNewSalaryDetails>(() => Key(form.tabSalaryDetailNew, list, 2, Keys.C), d => { d.layout.Box(6).Text = "12345"; d.Save(); });
            Assert.Equal(new[] { "New", "12345", "Added" }, new[] { 2, 6, 59 }.Select(i => list.Items[2].SubItems[i].Text));
            // Alt+D on a filed row locks it by setting column 59 to Imported rather than removing
            // it.
            Filed.Answer(() => Key(form.tabSalaryDetailNew, list, 0, Keys.D));
            Assert.Equal("Imported", list.Items[0].SubItems[59].Text);
            Key(form.tabSalaryDetailNew, list, 0, Keys.G);
            Assert.Equal("", list.Items[0].SubItems[59].Text);
            bool opened = false;
            // Activating the Mismatch row raises one message box; the callback would close an edit
            // dialog if one opened, and opened shows that none did.
            Assert.Equal(1, Filed.Answer(() => Menu(list, 1, "lvSalDetNew_ItemActivate"), DialogResult.OK, null, f => { if (f is EditNewSalaryDetails) { opened = true; f.Close(); } }));
            Assert.False(opened);
        }

        // A delete (Alt+D) of an added row of the list up to 2012 and of the 2013-2017 list leaves the return changed.
        [Fact]
        public void SalaryListDeletesAskOnClose()
        {
            foreach (string year in new[] { "201112", "201516" })
            {
                // Each year reopens the return, so the previous page is disposed first.
                page?.Dispose();
                // The added employee goes into both salary lists, so whichever list the year shows
                // holds it.
                Open(d => { d.SalaryDetails.EmpSerial = "1"; d.SalaryDetails.EmpName = "Added"; d.SalaryDetails.TypeofChange = "Added"; d.AddSalaryDetailsNew(); d.AddSalaryDetails(); }, year);
                var (tab, list) = year == "201112" ? (form.tabSalaryDetails, form.lvSalDet) : (form.tabSalaryDetailNew, form.lvSalDetNew);
                Filed.Answer(() => Key(tab, list, 0, Keys.D), DialogResult.OK);
                Assert.Empty(list.Items);
                Assert.Equal(1, Filed.Answer(() => form.Close(), DialogResult.No));
            }
        }

        // The import reads no salary records: the Add button below the tabs adds the first employee of the 2018 list.
        [Fact]
        public void TheAddButtonAddsTheFirstEmployeeOf2018()
        {
            // Import, unlike Reopen, brings no salary records, so the 2018 list starts empty.
            page = Filed.Import("24Q");
            form = (RevisedReturn24)page.MdiChildren.Single();
            form.tab24.SelectedTab = form.tabSalaryDetailNew2018;
            var add = (Button)typeof(RevisedReturn24).GetField("btnAdd", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Filed.Dialog<AddSalaryDetailsNew>(add.PerformClick, d =>
            {
                d.txtEmpPAN.Text = "ABCPE1237F"; d.txtNameofEmployee.Text = "First"; ((ComboBox)d.columns[3]).SelectedValue = "G"; d.btnSave.PerformClick();
            });
            // The first employee takes serial 1, and its column 90 reads Add.
            Assert.Equal(new[] { "1", "ABCPE1237F", "First", "Add" }, new[] { 0, 1, 2, 90 }.Select(i => form.lvSalarydetailnew.Items.Cast<ListViewItem>().Single().SubItems[i].Text));
        }

        [Fact]
        public void SalaryList2018Views()
        {
            Open();
            // The view menu opens the 2018 edit dialog on the filed row, with its PAN shown but
            // locked.
            var view = Filed.Dialog<EditSalaryDetailsNew2018>(() => Menu(form.lvSalarydetailnew, 0, "viewExmptAllDetailsToolStripMenuItem_Click"), d => { });
            Assert.Equal("ABCPE1231F", view.txtEmpPAN.Text);
            Assert.False(view.txtEmpPAN.Enabled);
        }
    }
}
