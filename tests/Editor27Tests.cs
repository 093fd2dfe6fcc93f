/*
 * Drives the revised 27Q editor through its Alt-key handler, its dialogs and its menus, then
 * checks its list views, its data collections and the state after reopening. Each test first calls
 * Open, which seeds the return and keeps the main page and its only editor child in page and ed.
 * Every later helper works on ed, and Reopened puts the new editor into ed after the old one
 * closes. The dialog helpers fill a form and call its button handler inside Filed.Dialog. Dispose
 * clears the shared edited flag after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.Other;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return26;
using RevisedReturn.ReturnForms.Return27;
using Xunit;

namespace Tests
{
    // The 27Q editor's jobs on a filed return of two challans and two deductees, reopened from the saved-return list;
    // each job's result is checked again after closing the editor (which asks to save) and reopening the return.
    [Collection("db")]
    public class Editor27Tests : IDisposable
    {
        MainPage page;
        /// <summary>
        /// Set again by both Open and Reopened, so helpers always work on the editor that is open
        /// now and not on one already closed.
        /// </summary>
        RevisedReturn27 ed;

        /// <summary>
        /// Resets the static edited flag so the next test in the "db" collection does not start
        /// with it set; page can be null if Open never ran.
        /// </summary>
        public void Dispose() { Class_Util.IsEdited = false; page?.Dispose(); }

        /// <summary>
        /// Seeds serials 1 and 2 with amounts 1000 and 2000, BSR codes 0510001/0510002 and numbers
        /// 12341/12342; challan 2 is the "M" one with balance 100, and deductee PANs end 1231F and
        /// 1232F.
        /// </summary>
        static void TwoChallansTwoDeductees(Class_Data d)
        {
            for (int i = 1; i <= 2; i++)
            {
                var c = d.ChalanDetails; c.SerialNo = i; c.BaseIndexCD = i - 1; c.RateAmount = c.TotalTaxAmt = 1000 * i; c.MinorHead = 200;
                c.BranchCode = "051000" + i; c.BranchChallanNo = "1234" + i; c.dateOfPayment = new DateTime(2012, 5, i); c.TaxSectionGrid27 = "194LBA";
                c.ChallanStatus = i == 2 ? "M" : "F"; c.LastVoucherNo = i == 2 ? "V2" : ""; c.BalanceChallanAmt = i == 2 ? 100 : 0;
                d.AddChalanDetails();
                var p = d.Party; p.TaxSectionGrid27 = "195"; p.DeducteeCode = "2"; p.PANNo = "ABCPE123" + i + "F"; p.pname = "Payee " + i; p.AmtOfTax = 10000 * i;
                // Both deductees carry challan 12341 and BSR 0510001, so challan 2 has no deductee
                // booked on it, as the unutilised-challan and Validate tests expect.
                p.RateAmount = p.TotalAmountoftax = p.AmountPaid = p.LastAmountPaid = 1000 * i; p.BankBrCode = "0510001"; p.ChallanNo = "12341"; p.taxdepno = 1;
                p.BaseIndexDD = i - 1; p.DteAmountPaid = p.DteOfDeduction = new DateTime(2012, 5, i); p.Reason = "";
                d.AddParty();
            }
        }

        /// <summary>
        /// The defaults are used when a test adds no challan; tests that add one pass "201213" and
        /// "S".
        /// </summary>
        RevisedReturn27 Open(string finYear = "202425", string deductorType = "K")
        {
            page = Filed.Reopen(TwoChallansTwoDeductees, "27Q", finYear, "Q4", deductorType);
            // Single() also asserts that the reopened page holds exactly one MDI child.
            return ed = (RevisedReturn27)page.MdiChildren.Single();
        }

        // Closes the editor, answering Yes to its question to save, and reopens the return from the saved-return list.
        RevisedReturn27 Reopened()
        {
            Filed.Answer(() => ed.Close());
            Filed.ReopenFromList(page);
            return ed = (RevisedReturn27)page.MdiChildren.Single();
        }

        void Save() { Filed.Answer(() => page.saveToolStripMenuItem.PerformClick()); }

        // Alt + key on the tab, on the focused row.
        void Key(TabPage tab, Keys key, int row = -1)
        {
            // The tab is selected first so the key handler acts on that tab's list.
            ed.tab27.SelectedTab = tab;
            ListView list = tab == ed.tabChallanDetails ? ed.lvChallanDetail : ed.lvDeducteeDetail;
            // With row -1 the focus is left as it is, which is how the add keys (Alt+K) are sent.
            if (row >= 0) list.Items[row].Focused = list.Items[row].Selected = true;
            // Calls the editor's private key handler by name with Alt combined with the key, as if
            // the user had pressed it.
            Filed.Invoke(ed, "Form27PreDataControl3_KeyDown", null, new KeyEventArgs(Keys.Alt | key));
        }
        void ChallanKey(Keys key, int row = -1) => Key(ed.tabChallanDetails, key, row);
        void DeducteeKey(Keys key, int row = -1) => Key(ed.tabDeducteeDetails, key, row);

        /// <summary>
        /// Returns the texts of the given columns in the order asked; for example, columns 8 and 31
        /// of an added challan give its amount and "Added New".
        /// </summary>
        static string[] Cells(ListViewItem row, params int[] columns) => columns.Select(c => row.SubItems[c].Text).ToArray();
        static string[] Cells(string[] record, params int[] fields) => fields.Select(f => record[f]).ToArray();
        /// <summary>
        /// The third column of a summary row holds its count; row 0 counts challans and row 3
        /// deductees in these tests.
        /// </summary>
        string Count(int summaryRow) => ed.lvSummary.Items[summaryRow].SubItems[2].Text;

        // The summary row's drill-down; its caption is a hidden string, so the test gives it the numeral setColumns knows.
        ListViewItem[] DrillDown(int summaryRow, string numeral)
        {
            ed.lvSummary.Items[summaryRow].Text = numeral;
            // The double-click handler works from the focused summary row, so focus is set before
            // it runs.
            ed.lvSummary.Items[summaryRow].Focused = true;
            Filed.Invoke(ed, "lvSummary_DoubleClick");
            return ed.lvParticulars.Items.Cast<ListViewItem>().ToArray();
        }

        // A challan of 194LBA (a section Validate takes up to FY 2012-13) through the add dialog (Alt+K).
        void AddChallan(string challanNo, string tax)
        {
            Filed.Dialog<AddNewChallan27>(() => ChallanKey(Keys.K), f =>
            {
                // Box 0 is the tax, which shows as column 8 ("500" gives "500.00"); box 6 is the
                // BSR code (column 10) and box 8 the challan number (column 13).
                string[] v = { tax, "0", "0", "0", "0", "0", "0510009", "03/02/2013", challanNo };
                for (int i = 0; i < v.Length; i++) f.boxes[i].Text = v[i];
                f.txtSection.Text = "194LBA";
                f.btnOK_Click(null, EventArgs.Empty);
            }, DialogResult.OK);
        }

        [Fact]
        public void AnAddedChallanStaysAddedWhenEditedIsCountedAndIsRemoved()
        {
            Open("201213", "S");
            AddChallan("777", "500");
            // The added challan becomes row 2 with serial 3, after the two seeded rows.
            Assert.Equal(new[] { "3", "500.00", "0510009", "777", "Added New" }, Cells(ed.lvChallanDetail.Items[2], 0, 8, 10, 13, 31));
            Assert.Equal("3", Count(0));
            // Box 1 adds 12 to the 500 tax, giving 512.00, and the row keeps "Added New" instead
            // of becoming "Update".
            Filed.Dialog<EditChallanDetail27>(() => ChallanKey(Keys.J, 2), f => { f.boxes[1].Text = "12"; f.btnOK_Click(null, EventArgs.Empty); });
            Assert.Equal(new[] { "512.00", "Added New" }, Cells(ed.lvChallanDetail.Items[2], 8, 31));
            Save();
            Filed.Answer(() => ChallanKey(Keys.L, 0), DialogResult.OK);
            // Items[2] still exists after Alt+L on the filed row 0, so that row stays listed; only
            // the added row goes, giving a count of 2 and serials 1 and 2 after reopening.
            Filed.Answer(() => ChallanKey(Keys.L, 2), DialogResult.OK);
            Assert.Equal("2", Count(0));
            Assert.Equal(new[] { "1", "2" }, Reopened().lvChallanDetail.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void EditedChallansAreMarkedUpdateAndUndoRestoresTheRowsOwnRecord()
        {
            Open();
            // The "F" challan in row 0 opens EditChallanDetail27, while the "M" challan in row 1
            // opens EditChallanMatched.
            Filed.Dialog<EditChallanDetail27>(() => ChallanKey(Keys.J, 0), f => { f.boxes[0].Text = "1200"; f.btnOK_Click(null, EventArgs.Empty); });
            Filed.Dialog<EditChallanMatched>(() => ChallanKey(Keys.J, 1), f => { f.txtInterest.Text = "50"; f.btnUpdate_Click(null, EventArgs.Empty); }, DialogResult.OK);
            Assert.Equal(new[] { "1200.00", "Update" }, Cells(ed.lvChallanDetail.Items[0], 8, 31));
            // Interest 50 on challan 2 raises its total from 2000 to 2050.00.
            Assert.Equal(new[] { "50.00", "2050.00", "Update" }, Cells(ed.lvChallanDetail.Items[1], 5, 8, 31));
            Save();
            // Undo (Alt+B) after the save puts row 1 back to its seeded interest, total and date
            // and clears its mark; row 0 keeps "Update" after reopening.
            ChallanKey(Keys.B, 1);
            Assert.Equal(new[] { "2", "0.00", "2000.00", "02/05/2012", "" }, Cells(ed.lvChallanDetail.Items[1], 0, 5, 8, 11, 31));
            Reopened();
            Assert.Equal(new[] { "1200.00", "Update" }, Cells(ed.lvChallanDetail.Items[0], 8, 31));
            Assert.Equal(new[] { "2000.00", "02/05/2012", "" }, Cells(ed.lvChallanDetail.Items[1], 8, 11, 31));
        }

        // The code list is hidden strings (empty here): the test gives it one entry.
        void AddDeductee(int challan, string total, string name = "New Payee", string section = "196A")
        {
            Filed.Dialog<AddNewDeductee27>(() => DeducteeKey(Keys.K), f =>
            {
                // The list is given the single code "2", the same code the seeded deductees have.
                f.cmbDeducteeType.DataSource = new List<cls_DeducteeCode> { new cls_DeducteeCode("2", "Other") };
                // "1234.567" is shown in column 5 as "1234.57".
                f.cmbSection.Text = section; f.txtPANno.Text = "ABCPE9999F"; f.cbxIndividual.Text = name; f.txtDedamtcredit.Text = "1234.567";
                // The combo index chooses the challan, so index 1 books the deductee on serial 2
                // (column 18) and index 2 on an added third challan.
                f.txtchqamtdate.Text = f.txtChqdetails.Text = total; f.cmbEarlierSerialNo.SelectedIndex = challan;
                // The leave handler runs before Enter, as it would when focus leaves the amount
                // box.
                Filed.Invoke(f, "Amt_Leave");
                Filed.Invoke(f, "btnEnter_Click");
            });
        }

        void EditPan(int row, string pan) =>
            Filed.Dialog<EditPAN>(() => DeducteeKey(Keys.H, row), f => { f.txtPAN.Text = pan; f.btnUpdate_Click(null, EventArgs.Empty); });

        [Fact]
        public void AnAddedDeducteeKeepsItsNameSectionAndTaxIsCountedAndIsDeleted()
        {
            Open();
            AddDeductee(1, "123.46");
            string[] added = { "196A", "ABCPE9999F", "New Payee", "1234.57", "123.46", "2", "Added New" };
            Assert.Equal(added, Cells(ed.lvDeducteeDetail.Items[2], 0, 2, 4, 5, 13, 18, 37));
            Assert.Equal("3", Count(3));
            // In the drill-down the added deductee is row 2, with its challan serial, section,
            // name and tax.
            Assert.Equal(new[] { "2", "196A", "New Payee", "123.46" }, Cells(DrillDown(3, "IV")[2], 0, 1, 3, 7));
            ed.lvParticulars.Items[2].Focused = true;
            // Jumping from the focused particular selects the same row in the deductee list.
            Filed.Invoke(ed, "GoToParticularRow");
            Assert.True(ed.lvDeducteeDetail.Items[2].Selected);
            // As with challans, Alt+L on a filed deductee keeps the row, so the added row is still
            // at index 2 after reopening.
            Filed.Answer(() => DeducteeKey(Keys.L, 0), DialogResult.OK);
            Assert.Equal(added, Cells(Reopened().lvDeducteeDetail.Items[2], 0, 2, 4, 5, 13, 18, 37));
            Filed.Answer(() => DeducteeKey(Keys.L, 2), DialogResult.OK);
            Assert.Equal("2", Count(3));
            Assert.Equal(new[] { "Payee 1", "Payee 2" }, Reopened().lvDeducteeDetail.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text));
        }

        // The open return holds exactly the list's rows after removing an added row, adding one and removing it.
        [Fact]
        public void RemovingAnAddedRowRemovesItsOwnRecord()
        {
            Open("201213", "S");
            AddChallan("771", "100");
            AddChallan("772", "200");
            // 771 and 772 are rows 2 and 3; removing row 2 leaves 772, then 773 is added at row 3
            // and removed, so only 772 remains.
            Filed.Answer(() => ChallanKey(Keys.L, 2), DialogResult.OK);
            AddChallan("773", "300");
            Filed.Answer(() => ChallanKey(Keys.L, 3), DialogResult.OK);
            foreach (string name in new[] { "D", "E" }) AddDeductee(1, "10", name);
            // In the same way D is removed, F is added at row 3 and removed, and E remains.
            Filed.Answer(() => DeducteeKey(Keys.L, 2), DialogResult.OK);
            AddDeductee(1, "10", "F");
            Filed.Answer(() => DeducteeKey(Keys.L, 3), DialogResult.OK);
            // The data collections must match the list views in their content and order, before
            // and after reopening.
            Assert.Equal(new[] { "12341", "12342", "772" }, A.GlobalData.Data.ObservChalanDetails.Select(c => c.BranchChallanNo));
            Assert.Equal(new[] { "Payee 1", "Payee 2", "E" }, A.GlobalData.Data.ObservParty.Select(p => p.pname));
            Assert.Equal(new[] { "12341", "12342", "772" }, Reopened().lvChallanDetail.Items.Cast<ListViewItem>().Select(i => i.SubItems[13].Text));
            Assert.Equal(new[] { "Payee 1", "Payee 2", "E" }, ed.lvDeducteeDetail.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text));
        }

        // The drill-down lists the rows as the lists hold them: an edited challan's amount, an added challan, an edited
        // deductee's name and PAN.
        [Fact]
        public void TheDrillDownShowsTheEditedAndAddedRows()
        {
            Open("201213", "S");
            Assert.Equal("1", Count(1));
            // 1135 replaces the 1000 tax of challan 1 and appears first in the challan drill-down.
            Filed.Dialog<EditChallanDetail27>(() => ChallanKey(Keys.J, 0), f => { f.boxes[0].Text = "1135"; f.btnOK_Click(null, EventArgs.Empty); });
            AddChallan("777", "500");
            Filed.Dialog<EditDeducteeDetail27>(() => DeducteeKey(Keys.J, 1), f => { f.cmbdeducteeName.Text = "New Name"; f.txtPanNoEditDedDetail.Text = "ABCPN1234F"; f.btnOK_Click(null, EventArgs.Empty); });
            Assert.Equal(new[] { "1135.00", "2000.00", "500.00" }, DrillDown(0, "I").Select(i => i.SubItems[2].Text));
            // Row 1 of the deductee drill-down shows the edited PAN and name in columns 2 and 3.
            Assert.Equal(new[] { "ABCPN1234F", "New Name" }, Cells(DrillDown(3, "IV")[1], 2, 3));
        }

        [Fact]
        public void AnEditedDeducteeIsRevertedFromItsOwnRecord()
        {
            Open();
            Filed.Dialog<EditDeducteeDetail27>(() => DeducteeKey(Keys.J, 1), f => { f.cmbdeducteeName.Text = "New Name"; f.txtAmountPaid.Text = "7000"; f.btnOK_Click(null, EventArgs.Empty); });
            // An edited deductee is marked "Original" in column 37, not "Update".
            Assert.Equal(new[] { "New Name", "7000.00", "Original" }, Cells(ed.lvDeducteeDetail.Items[1], 4, 5, 37));
            Save();
            DeducteeKey(Keys.B, 1);
            // These are the seeded deductee 2 values: tax 10000×2 in column 5 and total 1000×2 in
            // column 13, with an empty mark.
            string[] filed = { "195", "Payee 2", "20000", "02/05/2012", "2000", "" };
            Assert.Equal(filed, Cells(ed.lvDeducteeDetail.Items[1], 0, 4, 5, 6, 13, 37));
            Assert.Equal(filed, Cells(Reopened().lvDeducteeDetail.Items[1], 0, 4, 5, 6, 13, 37));
        }

        [Fact]
        public void EditingNothingMarksNothingAndTheFourthPanLetterSetsTheDeducteeCode()
        {
            Open();
            Filed.Dialog<EditDeducteeDetail27>(() => DeducteeKey(Keys.J, 0), f => f.btnOK_Click(null, EventArgs.Empty));
            Assert.Equal("", ed.lvDeducteeDetail.Items[0].SubItems[37].Text);
            Filed.Dialog<EditDeducteeDetail27>(() => DeducteeKey(Keys.J, 0), f =>
            {
                // The fourth letter changes from the seeded P to C; after the leave handler the
                // code combo moves to index 1 and is disabled.
                f.txtPanNoEditDedDetail.Text = "ABCCE1234F";
                Filed.Invoke(f, "txtTAN27_Leave");
                Assert.Equal(1, f.cmbselectPan.SelectedIndex);
                Assert.False(f.cmbselectPan.Enabled);
                f.btnOK_Click(null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "ABCCE1234F", "Original" }, Cells(ed.lvDeducteeDetail.Items[0], 2, 37));
        }

        [Fact]
        public void EditedPansAreRevertedAndUndoneToTheFiledPans()
        {
            Open();
            EditPan(0, "ZZZPZ0000Z");
            EditPan(1, "YYYPY0000Y");
            // Column 23 keeps the filed PAN, and column 37 marks the row "Modified".
            Assert.Equal(new[] { "ZZZPZ0000Z", "ABCPE1231F", "Modified" }, Cells(Reopened().lvDeducteeDetail.Items[0], 2, 23, 37));
            DeducteeKey(Keys.B, 0);
            // Alt+B reverts only row 0; row 1 keeps its edited PAN until the multiple undo (Alt+O)
            // below.
            Assert.Equal(new[] { "ABCPE1231F", "", "YYYPY0000Y", "Modified" }, Pans(Reopened()));
            Filed.Dialog<MultipleUndoPAN>(() => DeducteeKey(Keys.O, 1), f => f.btnUndo_Click(null, EventArgs.Empty));
            Assert.Equal(new[] { "ABCPE1231F", "", "ABCPE1232F", "" }, Pans(Reopened()));
        }

        /// <summary>
        /// Flattens to PAN, mark, PAN, mark in row order.
        /// </summary>
        static string[] Pans(RevisedReturn27 editor) => editor.lvDeducteeDetail.Items.Cast<ListViewItem>().SelectMany(i => Cells(i, 2, 37)).ToArray();

        [Fact]
        public void SingleUndoZeroesTheDeducteeAndIsSaved()
        {
            Open();
            // Alt+Z zeroes columns 5, 13 and 15 and marks "Y", and the close before reopening
            // saves it.
            DeducteeKey(Keys.Z, 1);
            string[] undone = { "0.00", "0.00", "0.00", "Y" };
            Assert.Equal(undone, Cells(ed.lvDeducteeDetail.Items[1], 5, 13, 15, 37));
            Assert.Equal(undone, Cells(Reopened().lvDeducteeDetail.Items[1], 5, 13, 15, 37));
        }

        [Fact]
        public void AMovedDeducteeIsBookedToTheChosenChallanAndItsPanStaysEditable()
        {
            Open();
            // Index 1 of the challan combo is challan 2.
            Filed.Dialog<MoveDeductee27>(() => DeducteeKey(Keys.N, 0), f => { f.cmbChallan.SelectedIndex = 1; f.btnOK_Click(null, EventArgs.Empty); });
            // Challan 2's BSR code, number and serial, and the first deductee serial within it.
            string[] moved = { "0510002", "12342", "2", "1", "Original" };
            Assert.Equal(moved, Cells(ed.lvDeducteeDetail.Items[0], 16, 17, 18, 22, 37));
            Assert.Equal(moved, Cells(Reopened().lvDeducteeDetail.Items[0], 16, 17, 18, 22, 37));
            // The PAN edit still applies to the moved row.
            EditPan(0, "ZZZPZ0000Z");
            Assert.Equal("ZZZPZ0000Z", ed.lvDeducteeDetail.Items[0].SubItems[2].Text);
        }

        [Fact]
        public void AnUnutilisedChallanJumpsToItsChallanRow()
        {
            Open();
            ed.lvChallanDetail.Items[0].Focused = true; // the challan list was clicked before
            // Single() relies on challan 2 being the only challan with no deductee, so the jump
            // should select row 1.
            ed.LVUnutilisedChallan.Items.Cast<ListViewItem>().Single().Focused = true;
            Filed.Invoke(ed, "selecttoolStripMenuItem_Click");
            Assert.True(ed.lvChallanDetail.Items[1].Selected);
        }

        // FY 2012-13, when challans may be added: a challan added with its section and a deductee added on it pass File >
        // Validate (again after save and reopen), and File > Generate writes their records with the amounts given (again
        // after save and reopen, the deductee as the first of its challan).
        [Fact]
        public void AnAddedChallanAndDeducteePassValidateAndAreGenerated()
        {
            Open("201213", "S");
            AddChallan("777", "500");
            AddDeductee(2, "50", section: "194LBA");
            // The validation list must hold exactly one entry, and its column 4 must be the Clean
            // text.
            Assert.Equal(new[] { ValidateTests.Clean }, ValidateTests.Validate(page).Select(e => e.SubItems[4].Text));
            string[][] records = TextFileTests.Generate(page).Select(l => l.Split('^')).ToArray();
            // The added challan's record (serial, deductees, section, amount) and its deductee's (challan, serial, PAN, tax, deposited).
            int c = Array.FindIndex(records, r => r.Length > 21 && r[11] == "777");
            Assert.Equal(new[] { "3", "1", "194LBA", "500.00" }, Cells(records[c], 3, 4, 20, 21));
            // Its deductee record follows it directly, as challan 3's first deductee, with tax and
            // deposit both 50.00.
            Assert.Equal(new[] { "3", "1", "ABCPE9999F", "50.00", "50.00" }, Cells(records[c + 1], 3, 4, 9, 17, 19));
            Filed.SaveAndReopen(page);
            Assert.Equal(new[] { ValidateTests.Clean }, ValidateTests.Validate(page).Select(e => e.SubItems[4].Text));
            // After reopening, the added deductee's record is the last line generated.
            Assert.Equal(new[] { "3", "1", "ABCPE9999F" }, Cells(TextFileTests.Generate(page).Last().Split('^'), 3, 4, 9));
        }

        // Validate rebuilds the deductees from the list: an edited one adds its rise over the filed tax, an added one its whole tax.
        [Fact]
        public void ValidateSumsTheChangedDeducteesOfAChallan()
        {
            Open();
            // Raising deductee 0's total from the filed 1000 to 1500 adds 500 to challan 1.
            Filed.Dialog<EditDeducteeDetail27>(() => DeducteeKey(Keys.J, 0), f => { f.txttotalSTCSChallan.Text = "1500"; f.btnOK_Click(null, EventArgs.Empty); });
            AddDeductee(0, "200");
            Filed.Answer(() => page.validateToolStripMenuItem.PerformClick());
            // 500 from the edit plus the added deductee's 200 on challan 1 gives 700; challan 2
            // has no change, so 0.
            Assert.Equal(700.0, ed.getRevisedDeducted(1));
            Assert.Equal(0.0, ed.getRevisedDeducted(2));
        }
    }
}
