using System;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return24;
using RevisedReturn.ReturnForms.Return26;
using Xunit;

namespace Tests
{
    // File > Validate on a saved return reopened from the list and edited in its editor; then a double click on an
    // error row shows its place.
    [Collection("db")]
    public class ValidateTests : IDisposable
    {
        MainPage page;

        public void Dispose() { Class_Util.IsEdited = false; page?.Dispose(); }

        internal const string Clean = "No Validation Error, Please Generate File..";

        T Open<T>(Action<Class_Data> records, string form) where T : Form
        {
            page?.Dispose();
            page = Filed.Reopen(records, form);
            return (T)page.MdiChildren.Single();
        }

        ListViewItem[] Validate() => Validate(page);

        // File > Validate through the main window's menu: the rows of its error list.
        internal static ListViewItem[] Validate(MainPage page)
        {
            Filed.Answer(() => page.validateToolStripMenuItem.PerformClick(), DialogResult.OK);
            return page.LVErrorList.Items.Cast<ListViewItem>().ToArray();
        }

        void GoTo(ListViewItem error)
        {
            error.Focused = true;
            Filed.Invoke(page, "LVErrorList_DoubleClick", page.LVErrorList);
        }

        static bool Shown(Control c)
        {
            for (; c != null; c = c.Parent)
                if (c is TabPage tab && ((TabControl)tab.Parent).SelectedTab != tab) return false;
            return true;
        }

        static void Focus(ListView list, int row) => list.Items[row].Focused = list.Items[row].Selected = true;

        // A filed return's second deductee carries a wrong PAN.
        static Action<Class_Data> WrongPan(Action<Class_Data> records) => d => { records(d); d.ObservParty[1].PANNo = "ABCPE12X2F"; };

        [Fact]
        public void CleanReturnsListNoError()
        {
            Open<RevisedReturn24>(Editor24Tests.Records, "24Q");
            Assert.Equal(new[] { Clean }, Validate().Select(e => e.SubItems[4].Text));
            Open<RevisedReturn26>(Editor26Tests.Records, "26Q");
            Assert.Equal(new[] { Clean }, Validate().Select(e => e.SubItems[4].Text));
        }

        // The first deductee edited to 5000 of tax exceeds challan 1; the second, whose PAN is wrong, is moved to
        // challan 2; the deductor's name is cleared in its panel.
        [Fact]
        public void A24QWithABadPanAndAnExceededChallanListsBothAndLeadsToThem()
        {
            var ed = Open<RevisedReturn24>(WrongPan(Editor24Tests.Records), "24Q");
            ed.tab24.SelectedTab = ed.tabDeducteeDetails;
            Focus(ed.lvDeducteeDetail, 0);
            Filed.Dialog<EditDeducteeDetail24>(() => Filed.Invoke(ed, "RevisedReturn24_KeyDown", null, new KeyEventArgs(Keys.Alt | Keys.C)), d => { d.txtTDS.Text = "5000"; d.Save(); });
            Focus(ed.lvDeducteeDetail, 1);
            Filed.Dialog<MoveDeductee24>(() => Filed.Invoke(ed, "RevisedReturn24_KeyDown", null, new KeyEventArgs(Keys.Alt | Keys.K)), d => { d.cboChallan.SelectedItem = "2"; d.Save(); });
            ed.ucDeducteeDetail1.txtNameofDeductor.Text = "";
            var errors = Validate();
            Assert.Contains(errors, e => e.SubItems[2].Text == "2" && e.SubItems[4].Text == "Invalid PAN of Employee.");
            var challan = Assert.Single(errors, e => e.SubItems[1].Text == "Challan Details");
            Assert.Equal("1", challan.SubItems[2].Text);
            GoTo(challan);
            Assert.True(Shown(ed.lvChallanDetail) && ed.lvChallanDetail.Items[0].Selected);
            GoTo(errors.First(e => e.SubItems[4].Text == "Invalid PAN of Employee."));
            Assert.True(Shown(ed.lvDeducteeDetail) && ed.lvDeducteeDetail.Items[1].Selected);
            GoTo(errors.Single(e => e.SubItems[2].Text == ed.ucDeducteeDetail1.txtNameofDeductor.TabIndex.ToString() && e.SubItems[3].Text == ""));
            Assert.True(Shown(ed.ucDeducteeDetail1));
            Assert.Equal("Y", ed.ucDeducteeDetail1.cboTypeofChange.SelectedValue);
        }

        [Fact]
        public void A26QWithABadPanAndAnExceededChallanListsBothAndLeadsToThem()
        {
            var ed = Open<RevisedReturn26>(WrongPan(Editor26Tests.Records), "26Q");
            ed.tab26.SelectedTab = ed.tabDeducteeDetails;
            foreach (int row in new[] { 0, 1 })
            {
                Focus(ed.lvDeducteeDetail, row);
                Filed.Dialog<EditDeducteeDetail>(() => Filed.Invoke(ed, "RevisedReturn26_KeyDown", null, new KeyEventArgs(Keys.Alt | Keys.E)),
                    d => { d.c14282157582699b1a45354007937bbdf.Text = "5000"; d.btnSave_Click(d, EventArgs.Empty); });
            }
            var errors = Validate();
            // The deductee errors' tab name and text are hidden strings (read as empty): a changed row is listed by its
            // number and section, and once more for the wrong PAN.
            Func<string, int> listed = row => errors.Count(e => e.SubItems[2].Text == row && e.SubItems[3].Text == "194C");
            Assert.Equal(listed("1") + 1, listed("2"));
            var challan = Assert.Single(errors, e => e.SubItems[1].Text == "Challan Details");
            GoTo(challan);
            Assert.True(Shown(ed.lvChallanDetail) && ed.lvChallanDetail.Items[0].Selected);
            GoTo(errors.Last(e => e.SubItems[2].Text == "2" && e.SubItems[3].Text == "194C"));
            Assert.True(Shown(ed.lvDeducteeDetail) && ed.lvDeducteeDetail.Items[1].Selected);
        }
    }
}
