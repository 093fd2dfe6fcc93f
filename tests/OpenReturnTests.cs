/*
 * Drives the main window and its return editors against the shared database. Filed imports or
 * reopens a return, the single MDI child is cast to its editor type, and assertions read titles,
 * tabs, list views and menu states. Filed.Answer returns how many message boxes it answered, so a
 * count asserted on it checks whether a prompt appeared. Class_Util.IsEdited is static and shared,
 * so Dispose clears it and disposes the page the test left open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return27;
using Xunit;

namespace Tests
{
    // The open return as the import and the saved-return list give it: its year, its quarter, closing its editor,
    // and the company it belongs to.
    [Collection("db")]
    public class OpenReturnTests : IDisposable
    {
        MainPage page;

        public void Dispose() { Class_Util.IsEdited = false; page?.Dispose(); }

        // Closing a freshly imported return asks whether to save it.
        [Fact]
        public void EachEditorShowsTheImportedYearAndAsksToSaveOnCloseAndA24QReturnTheSalaryListOfItsYear()
        {
            foreach (string form in new[] { "24Q", "26Q", "27Q", "27EQ" })
                using (MainPage p = Filed.Import(form))
                {
                    Assert.Contains("FY: 2024-25", p.MdiChildren.Single().Text);
                    // Closing a fresh import raises exactly one box, the save prompt; No discards
                    // the import, and the using block then disposes the page.
                    Assert.Equal(1, Filed.Answer(() => p.MdiChildren.Single().Close(), DialogResult.No));
                }
            // A 24Q return reopened for 2015-16 with no records must show the older salary tab and
            // not the 2018 one, so the return's year picks the tab.
            page = Filed.Reopen(d => { }, "24Q", "201516");
            var editor = (RevisedReturn24)page.MdiChildren.Single();
            Assert.Contains("2015-16", editor.Text);
            Assert.Contains(editor.tabSalaryDetailNew, editor.tab24.TabPages.Cast<TabPage>());
            Assert.DoesNotContain(editor.tabSalaryDetailNew2018, editor.tab24.TabPages.Cast<TabPage>());
        }

        [Fact]
        public void Validate26QListsTheErrorsOfAReopenedReturn()
        {
            page = Filed.Reopen(d =>
            {
                // The challan holds 1000 of tax while its only deductee, linked by taxdepno 1,
                // carries 1800, so challan 1 holds less than is deducted against it; that is the
                // error expected below.
                d.ChalanDetails.SerialNo = 1; d.ChalanDetails.TaxSectionGrid = "194C"; d.ChalanDetails.RateAmount = d.ChalanDetails.TotalTaxAmt = 1000m;
                d.ChalanDetails.BranchCode = "0510001"; d.ChalanDetails.BranchChallanNo = "12341"; d.ChalanDetails.BookEntry = "N"; d.ChalanDetails.MinorHead = 200;
                d.ChalanDetails.dateOfPayment = new DateTime(2025, 1, 14);
                d.AddChalanDetails();
                d.Party.SerialNo = d.Party.taxdepno = 1; d.Party.TaxSectionGrid = "194C"; d.Party.DeducteeCode = "02"; d.Party.PANNo = "ABCPE1234F"; d.Party.pname = "Payee";
                d.Party.AmtOfTax = 90000m; d.Party.RateAmount = d.Party.TotalAmountoftax = d.Party.AmountPaid = 1800m;
                d.Party.DteAmountPaid = d.Party.DteOfDeduction = new DateTime(2025, 1, 13);
                d.AddParty();
            }, "26Q");
            Filed.Answer(() => page.validateToolStripMenuItem.PerformClick());
            // In an error row, sub-item 1 names the section and sub-item 2 the row number.
            Assert.Contains(page.LVErrorList.Items.Cast<ListViewItem>(), e => e.SubItems[1].Text == "Challan Details" && e.SubItems[2].Text == "1");
        }

        // Then closing the edited return without saving puts the main window back, and File > Exit asks nothing.
        [Fact]
        public void A27QReturnTakesAChallanAndADeducteeAndClosingWithoutSavingResetsTheMainWindow()
        {
            page = Filed.Import("27Q", "201213", "Q4", "S");
            var editor = (RevisedReturn27)page.MdiChildren.Single();
            // The challan dialog's boxes are filled by position, so the order of v must match
            // f.boxes: the amount 500 goes to the first box and the branch code to the seventh.
            Filed.Dialog<AddNewChallan27>(() => Filed.Invoke(editor, "ShowACSummary26_Click_1"), f =>
            {
                string[] v = { "500", "0", "0", "0", "0", "0", "0510009", "03/02/2013", "777" };
                for (int i = 0; i < v.Length; i++) f.boxes[i].Text = v[i];
                f.btnOK_Click(null, EventArgs.Empty);
            });
            // Dialog returns the form it drove, so NotNull proves the deductee dialog opened;
            // Enter must then add the deductee as the list's only row.
            Assert.NotNull(Filed.Dialog<AddNewDeductee27>(() => Filed.Invoke(editor, "btnAddNewDeductee_Click"), f =>
            {
                f.txtPANno.Text = "ABCPE9999F"; f.txtDedamtcredit.Text = "5000"; f.cmbEarlierSerialNo.SelectedIndex = 0;
                Filed.Invoke(f, "btnEnter_Click");
            }));
            Assert.Equal("ABCPE9999F", editor.lvDeducteeDetail.Items.Cast<ListViewItem>().Single().SubItems[2].Text);

            // Closing asks once; after No the main window goes back to its idle state, and since
            // nothing is left edited, closing the page answers 0 boxes.
            Assert.Equal(1, Filed.Answer(() => editor.Close(), DialogResult.No));
            Assert.Empty(page.MdiChildren);
            Assert.True(page.tsImport.Enabled && page.pnlMain.Visible);
            Assert.False(page.tsSave.Enabled);
            Assert.Equal(0, Filed.Answer(() => page.Close()));
        }

        [Fact]
        public void TheCompanyChosenStaysChosenAfterARefresh()
        {
            // The second company is inserted directly and made Global_CompID before MainPage is
            // built, so the TAN combo must open on it and keep it through a refresh.
            Filed.Company();
            Db.Run("INSERT INTO mstCompany (displayname, TANNO, PANNO, financialyear) VALUES ('Second Co', 'TESTG1234G', 'AAACG1234G', 2024)");
            int second = Class_Util.Global_CompID = Class_Util.ConvertInt(new Class_BLL().GetData("SELECT orgcode FROM mstCompany WHERE TANNO = 'TESTG1234G'", Class_Util.DBMain).Tables[0].Rows[0][0]);
            page = new MainPage();
            page.Show();
            var tan = (ComboBox)page.pnlMain.Controls["comboTAN"];
            Assert.Equal("TESTG1234G", tan.Text);
            Filed.Invoke(page, "tsRefresh_Click");
            Assert.Equal("TESTG1234G", tan.Text);
            Assert.Equal(second, Class_Util.Global_CompID);
        }
    }
}
