/*
 * Reopens a 24Q return of 2016-17 holding one filed employee and drives the add, edit and delete
 * dialogs of lvSalDetNew through the editor's own handlers. Cells are compared by sub-item index.
 * After each dialog the tests check the row, the static Class_Util.IsEdited flag and, after
 * SaveAndReopen, what the saved return gives back. Sub-item 59 carries the row's mark, which reads
 * "Added" for an employee added in the editor and keeps that value through save, reopen and edit.
 */
using System;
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
    // The 2013-2017 salary list (lvSalDetNew) of a 24Q return of 2016-17 Q4 reopened with a filed employee:
    // its add and edit dialogs through the editor, saved and reopened.
    [Collection("db")]
    public class Salary2013Tests : IDisposable
    {
        MainPage page;

        public void Dispose() { Class_Util.IsEdited = false; page?.Dispose(); }

        /// <summary>
        /// Fetched afresh on each use because SaveAndReopen replaces the MDI child; a cached editor
        /// would point at the closed one.
        /// </summary>
        RevisedReturn24 Editor => (RevisedReturn24)page.MdiChildren.Single();

        RevisedReturn24 Reopen()
        {
            // One filed employee with 500000 of salary and gross income over the return's whole
            // year; its name is the one the add test's duplicate check runs into.
            page = Filed.Reopen(d =>
            {
                var s = d.SalaryDetails;
                s.EmpSerial = "1"; s.EmpPAN = "ABCPE1231F"; s.EmpName = "Employee 1"; s.EmpCategory = "G";
                s.EmpFrom = new DateTime(2016, 4, 1); s.EmpTo = new DateTime(2017, 3, 31); s.TotalSalary = "500000"; s.GrossTotalIncome = "500000";
                s.ContributionDateFrom = s.ContributionDateTo = new DateTime(1900, 1, 1);
                d.AddSalaryDetailsNew();
            }, "24Q", "201617");
            return Editor;
        }

        // File > Save to DB, the editor closed, the return reopened from the saved-return list.
        RevisedReturn24 SaveAndReopen()
        {
            Filed.SaveAndReopen(page);
            return Editor;
        }

        /// <summary>
        /// Sets both Focused and Selected, so whichever of the two the editor's handlers read
        /// points at row i; returns the live item so later asserts see its updates.
        /// </summary>
        static ListViewItem Row(ListView lv, int i) { lv.Items[i].Focused = lv.Items[i].Selected = true; return lv.Items[i]; }

        static string[] Cells(ListViewItem row) => row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();

        // A key typed into a box as the keyboard gives it (focus, key down, key press); true when the box lets it through.
        static bool Typed(Control box, char key)
        {
            // The same KeyPressEventArgs goes to OnKeyPress and is read back afterwards, since a
            // handler that rejects the key sets Handled. The protected Control methods are reached
            // by reflection. OnKeyDown gets the uppercased char cast to Keys, so '5' becomes
            // Keys.D5 and 'x' becomes Keys.X.
            var e = new KeyPressEventArgs(key);
            foreach (var call in new (string name, object arg)[] { ("OnGotFocus", EventArgs.Empty), ("OnKeyDown", new KeyEventArgs((Keys)char.ToUpper(key))), ("OnKeyPress", e) })
                typeof(Control).GetMethod(call.name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new[] { call.arg });
            return !e.Handled;
        }

        [Fact]
        public void EditOfAFiledEmployeeTakesOnlyNumbersMarksAChangeAndWritesNothingUnchanged()
        {
            var editor = Reopen();
            var row = Row(editor.lvSalDetNew, 0);
            string[] filed = Cells(row);
            // The box refuses 'x' and takes '5', but the raw key events don't change its Text, so
            // Save sees the filed values: the dialog ends Cancel, no cell changes and IsEdited
            // stays false.
            var view = Filed.Dialog<EditNewSalaryDetails>(() => Filed.Invoke(editor, "lvSalDetNew_ItemActivate"), d =>
            {
                Assert.False(Typed(d.txt, 'x'));
                Assert.True(Typed(d.txt, '5'));
                d.Save();
            });
            Assert.False(view.txtEmpPAN.Enabled);
            Assert.Equal(DialogResult.Cancel, view.DialogResult);
            Assert.Equal(filed, Cells(row));
            Assert.False(Class_Util.IsEdited);

            // Box 8 maps to sub-item 8, so 600000 replaces only that cell; sub-item 14 keeps the
            // filed 500000 and the change sets IsEdited.
            Filed.Dialog<EditNewSalaryDetails>(() => Filed.Invoke(editor, "lvSalDetNew_ItemActivate"), d => { d.layout.Box(8).Text = "600000"; d.Save(); });
            Assert.Equal(new[] { "600000", "500000", "S" }, new[] { row.SubItems[8].Text, row.SubItems[14].Text, row.SubItems[59].Text });
            Assert.True(Class_Util.IsEdited);

            row = SaveAndReopen().lvSalDetNew.Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { "ABCPE1231F", "Employee 1", "G", "01/04/2016", "600000", "S" }, new[] { 1, 2, 3, 4, 8, 59 }.Select(i => row.SubItems[i].Text));
        }

        [Fact]
        public void AddRefusesANameTheReturnHoldsAndAppendsAnAddedEmployeeThatStaysOneAfterSaveReopenAndEdit()
        {
            var editor = Reopen();
            // The first save is refused because "Employee 1" is already in the return: one box is
            // answered, the dialog stays open and the list still has one row. After the rename,
            // Save appends the employee.
            Filed.Dialog<AddNewSalaryDetails>(() => Filed.Invoke(editor, "addNewToolStripMenuItem7_Click"), d =>
            {
                d.txtEmpPAN.Text = "ABCPE1236F"; d.txtNameofEmployee.Text = "Employee 1"; d.layout.Combo(3).SelectedValue = "S";
                d.layout.Box(8).Text = "300000"; d.layout.Box(14).Text = "310000";
                Filed.Answer(d.Save);
                Assert.True(d.Visible);
                Assert.Single(editor.lvSalDetNew.Items);
                d.txtNameofEmployee.Text = "New Hire";
                d.Save();
            });
            // The new row takes serial 2 and the return's year as its period, and the 310000 typed
            // into box 14 also shows in sub-item 30.
            var added = editor.lvSalDetNew.Items[1];
            Assert.Equal(new[] { "2", "ABCPE1236F", "New Hire", "S", "01/04/2016", "31/03/2017", "300000", "310000", "310000", "Added" },
                new[] { 0, 1, 2, 3, 4, 5, 8, 14, 30, 59 }.Select(i => added.SubItems[i].Text));
            Assert.True(Class_Util.IsEdited);
            // A second add of the name, so far only in the list, is refused too.
            Filed.Dialog<AddNewSalaryDetails>(() => Filed.Invoke(editor, "addNewToolStripMenuItem7_Click"), d =>
            {
                d.txtEmpPAN.Text = "ABCPE1238F"; d.txtNameofEmployee.Text = "New Hire";
                Assert.Equal(1, Filed.Answer(d.Save));
                Assert.True(d.Visible);
            });
            Assert.Equal(2, editor.lvSalDetNew.Items.Count);

            editor = SaveAndReopen();
            // Reopened, the added row keeps its cells; editing it changes sub-item 8 and leaves
            // its mark at Added.
            added = Row(editor.lvSalDetNew, 1);
            Assert.Equal(new[] { "ABCPE1236F", "New Hire", "300000", "Added" }, new[] { 1, 2, 8, 59 }.Select(i => added.SubItems[i].Text));
            Filed.Dialog<EditNewSalaryDetails>(() => Filed.Invoke(editor, "editToolStripMenuItem5_Click"), d => { d.layout.Box(8).Text = "320000"; d.Save(); });
            Assert.Equal(new[] { "320000", "Added" }, new[] { added.SubItems[8].Text, added.SubItems[59].Text });
            // Delete asks once; OK removes the added row, so only the filed employee remains.
            Filed.Answer(() => Filed.Invoke(editor, "deleteToolStripMenuItem7_Click"), DialogResult.OK);
            Assert.Single(editor.lvSalDetNew.Items);
        }
    }
}
