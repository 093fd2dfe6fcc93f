/*
 * Exercises Save to DB and the saved-return list for a 26Q return reopened with one challan and
 * two deductees. Answer feeds every prompt: the remark, the new PAN in Edit PAN, the path in a
 * save dialog and Yes to message boxes. Hash gives the text of the return's row in lstvwReturn,
 * where sub-item 8 shows the remark. Most checks call FillListView before they read the list. Each
 * test gets a fresh page from the constructor, and Dispose clears the static edited flag.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return26;
using Xunit;

namespace Tests
{
    // Save to DB and the saved-return list: a saved 26Q return reopened from the list.
    [Collection("db")]
    public class SaveTests : IDisposable
    {
        readonly MainPage page;

        // A saved 26Q return with a challan and two deductees, reopened from the list.
        public SaveTests()
        {
            // Both deductees point at challan 1 through taxdepno 1 with 500 of tax each, so
            // together they match the challan's 1000.
            page = Filed.Reopen(data =>
            {
                data.ChalanDetails.SerialNo = 1; data.ChalanDetails.TaxSectionGrid = "194C"; data.ChalanDetails.RateAmount = 1000m; data.ChalanDetails.TotalTaxAmt = 1000m;
                data.ChalanDetails.BranchCode = "0510001"; data.ChalanDetails.BranchChallanNo = "12341"; data.ChalanDetails.BookEntry = "N"; data.ChalanDetails.dateOfPayment = new DateTime(2024, 5, 7);
                data.AddChalanDetails();
                foreach (string pan in new[] { "ABCPE1234F", "ABCPE5678G" })
                {
                    data.Party.TaxSectionGrid = "194C"; data.Party.DeducteeCode = "02"; data.Party.PANNo = pan; data.Party.pname = "Deductee " + pan;
                    data.Party.AmtOfTax = 50000m; data.Party.RateAmount = 500m; data.Party.TotalAmountoftax = 500m; data.Party.AmountPaid = 500m; data.Party.taxdepno = 1;
                    data.Party.DteAmountPaid = data.Party.DteOfDeduction = new DateTime(2024, 4, 10);
                    data.AddParty();
                }
            }, "26Q", "202425", "Q1");
        }

        public void Dispose() { Class_Util.IsEdited = false; page.Dispose(); }

        RevisedReturn26 Editor => (RevisedReturn26)page.MdiChildren.Single();
        ListView Saved => (ListView)page.pnlMain.Controls["lstvwReturn"];
        string Hash => A.GlobalData.Data.HashValue;

        // Runs a job; the remarks dialog gets the remark, Edit PAN a new PAN, a save dialog the path, message boxes Yes.
        static int Answer(Action run, string remark = "", string path = null) =>
            Filed.Answer(run, DialogResult.Yes, path, f => { if (f is EditPAN p && p.Visible) { p.txtPAN.Text = "ZZZPZ9999Z"; p.btnUpdate_Click(p, EventArgs.Empty); } }, remark);

        /// <summary>
        /// Every cell's text for each row, so whole list views can be compared with Assert.Equal
        /// across a save and reopen.
        /// </summary>
        static string[][] Rows(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray()).ToArray();

        /// <summary>
        /// Edit PAN acts on the focused, selected first deductee; Answer types the new PAN and
        /// clicks Update, which leaves IsEdited set.
        /// </summary>
        void EditFirstPan()
        {
            var row = Editor.lvDeducteeDetail.Items[0];
            row.Focused = row.Selected = true;
            Answer(() => Filed.Invoke(Editor, "mnuItemEditPAN_Click"));
        }

        [Fact]
        public void ASavedReturnIsListedWithItsRemarkAndReopensWithItsEdits()
        {
            EditFirstPan();
            Editor.ucDeducteeDetail1.txtPANofDeductor.Text = "AAACF9999F";
            Editor.ucDeducteeDetail1.txtTANofDeductor.Text = "TEST99999F";
            // The snapshots are taken before the save, so the reopened editor must reproduce every
            // cell of the edited lists.
            string[][] challans = Rows(Editor.lvChallanDetail), deductees = Rows(Editor.lvDeducteeDetail);
            // The PAN edit marks sub-item 27 of the deductee row as "PU".
            Assert.Equal("PU", deductees[0][27]);
            Answer(() => page.tsSave_Click(page, EventArgs.Empty), "first edit");
            Answer(() => Editor.Close());
            page.FillListView();

            string hash = Hash;
            // Single proves the save made exactly one row for this return.
            ListViewItem item = Saved.Items.Cast<ListViewItem>().Single(i => i.Text == hash);
            Assert.Equal("first edit", item.SubItems[8].Text);
            Assert.Equal("26Q", item.SubItems[3].Text);
            item.Focused = item.Selected = true;
            // ItemActivate reopens the focused saved row in a new editor, so Editor now returns
            // that one.
            Filed.Invoke(page, "lstvwReturn_ItemActivate", Saved);

            Assert.Equal(challans, Rows(Editor.lvChallanDetail));
            Assert.Equal(deductees, Rows(Editor.lvDeducteeDetail));
            Assert.Equal("ZZZPZ9999Z", Editor.lvDeducteeDetail.Items[0].SubItems[2].Text);
            // The deductor panel's edit and the return's year come back too.
            Assert.Equal("AAACF9999F", Editor.ucDeducteeDetail1.txtPANofDeductor.Text);
            Assert.Equal("TEST99999F", Editor.ucDeducteeDetail1.txtTANofDeductor.Text);
            Assert.Contains("2024-25", Editor.Text);

            // A save of the reopened return replaces its row; Delete takes it off the list.
            Answer(() => page.saveToolStripMenuItem.PerformClick(), "second");
            page.FillListView();
            Assert.Equal("second", Saved.Items.Cast<ListViewItem>().Single(i => i.Text == hash).SubItems[8].Text);
            // Delete acts on the focused row, so the only saved row is focused before
            // form_DeleteRecord and its boxes are answered Yes.
            Saved.Items[0].Focused = true;
            Answer(() => Filed.Invoke(page, "form_DeleteRecord"));
            Assert.Empty(Saved.Items);
        }

        [Fact]
        public void SearchDeducteeWritesARowPerCheckedSavedReturn()
        {
            // The schema file as the build ships it beside the program.
            string schema = "DataFlatSchemaStatementsResolved.xml", html = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".htm");
            // The schema file is copied to Application.StartupPath, which in a test run can differ
            // from the folder of the tested assembly.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(MainPage).Assembly.Location), schema), Path.Combine(Application.StartupPath, schema), true);
            Answer(() => page.tsSave_Click(page, EventArgs.Empty), "export");
            page.FillListView();
            // Only checked saved returns are searched, so the single saved row is checked.
            Saved.Items.Cast<ListViewItem>().Single().Checked = true;
            Answer(() => Filed.Invoke(page, "tsseachDeductee_Click"), path: html);
            // The expected cell is the stored FileData of the return saved for the test TAN; the
            // report must hold it in a table row.
            string data = new RevisedReturn.BLL.Class_BLL().GetData("SELECT FileData FROM TDSRevisedReturnDetail WHERE TAN = '" + Filed.Tan + "'", Class_Util.DBRevisedMain).Tables[0].Rows[0][0].ToString();
            try { Assert.Contains("<tr><td>" + data + "</td><td></tr></td>", File.ReadAllText(html)); }
            finally { File.Delete(html); }
        }

        [Fact]
        public void ClosingWithAnUnsavedChangeAsksAndSaves()
        {
            EditFirstPan();
            Assert.True(Class_Util.IsEdited);
            // With an unsaved change, Close asks to save; Yes and the remark save the return, so
            // the list shows one row with that remark and the editor is gone.
            Answer(() => Editor.Close(), "saved on close");
            Assert.Empty(page.MdiChildren);
            Assert.Equal("saved on close", Saved.Items.Cast<ListViewItem>().Single().SubItems[8].Text);
        }

        [Fact]
        public void AutoSaveSavesAChangedReturnWithoutAsking()
        {
            // The settings menu item is private, so it is reached by reflection and clicked before
            // the edit so that the timer tick that follows saves.
            var settings = (ToolStripMenuItem)typeof(MainPage).GetField("settings", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            settings.PerformClick();
            EditFirstPan();
            // The tick handler is invoked directly instead of waiting for the timer; 0 boxes
            // answered shows it asks nothing, and IsEdited drops to false.
            Assert.Equal(0, Answer(() => Filed.Invoke(page, "AutoSaveTimer_Tick")));
            Assert.False(Class_Util.IsEdited);
            page.FillListView();
            // Sub-item 9 of the saved row records that the save came from the timer.
            Assert.Equal("Auto save", Saved.Items.Cast<ListViewItem>().Single().SubItems[9].Text);
        }
    }
}
