/*
 * Tests the 2018 salary list, lvSalarydetailnew, of a reopened 24Q return holding one filed
 * employee. Open invokes a menu handler of the list on the editor and drives the dialog it shows.
 * Its save callback clicks Save and returns how many boxes were answered OK, so 1 means the save
 * was refused and 0 that it went through. Column 90 holds the row's change mark, compared again
 * after Filed.SaveAndReopen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return24;
using Xunit;

namespace Tests
{
    // The 2018 salary list's dialogs through the editor's right-click menu of a filed 24Q return of 2024-25 Q4 with one
    // employee, and the list as Save to DB and the saved-return list give it back.
    [Collection("db")]
    public class Salary2018Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so this initializer gives every test its own
        /// freshly reopened return.
        /// </summary>
        readonly MainPage page = Filed.Reopen(d =>
        {
            var s = d.SalaryDetails;
            s.EmpSerial = "1"; s.EmpPAN = "ABCPE1231F"; s.EmpName = "Filed Employee"; s.EmpCategory = "O";
            s.EmpFrom = new DateTime(2024, 4, 1); s.EmpTo = new DateTime(2025, 3, 31);
            s.GrossSalary_undersection_171 = "600000"; s.Valueofperquisites_Us_172 = "20000"; s.Profitsinlieuofsalary_US_173_asForm12BA = "0";
            s.Deductible80G = "5000"; s.Deductible80TTA = "10000";
            d.AddSalaryDetailsNew2018();
        }, "24Q");

        public void Dispose() { Class_Util.IsEdited = false; page.Dispose(); }

        RevisedReturn24 Editor => (RevisedReturn24)page.MdiChildren.Single();

        ListViewItem Row(int i) { var row = Editor.lvSalarydetailnew.Items[i]; row.Focused = row.Selected = true; return row; }

        static string[] Cells(ListViewItem row, params int[] columns) => columns.Select(c => row.SubItems[c].Text).ToArray();

        // Acts on the dialog a menu item of the list opens; save clicks its Save and returns the message boxes answered.
        void Open<T>(string menu, Func<T, Button> save, Action<T, Func<int>> act) where T : Form =>
            Filed.Dialog<T>(() => Filed.Invoke(Editor, menu), d => act(d, () => Filed.Answer(save(d).PerformClick, DialogResult.OK)));

        [Fact]
        public void AddRefusesABadAmountAndPeriodAndAddsTheEmployeeMarkedAdd()
        {
            // Each slot counts the boxes one save raised: 1 means the values were refused, 0 means
            // the employee was accepted.
            var asked = new int[3];
            Open<AddSalaryDetailsNew>("mnuAddSalaryDet_Click", d => d.btnSave, (d, save) =>
            {
                d.txtEmpPAN.Text = "ABCPE1237F"; d.txtNameofEmployee.Text = "New Employee"; ((ComboBox)d.columns[3]).SelectedValue = "G";
                // "50000x" is not a number, so the first save is refused; next, a start date after
                // the end date is refused; moving the end to the year's last day lets the third
                // save pass.
                d.columns[6].Text = "50000x";
                asked[0] = save();
                d.columns[6].Text = "500000";
                ((DateTimePicker)d.columns[4]).Value = new DateTime(2025, 2, 1); ((DateTimePicker)d.columns[5]).Value = new DateTime(2024, 6, 30);
                asked[1] = save();
                ((DateTimePicker)d.columns[5]).Value = new DateTime(2025, 3, 31);
                asked[2] = save();
            });
            Assert.Equal(new[] { 1, 1, 0 }, asked);
            Assert.True(Class_Util.IsEdited);
            // Serial 2 follows the filed employee, and column 90 reads "Add" for the new row.
            string[] added = { "2", "ABCPE1237F", "New Employee", "G", "01/02/2025", "31/03/2025", "500000", "Add" };
            int[] columns = { 0, 1, 2, 3, 4, 5, 6, 90 };
            Assert.Equal(added, Cells(Editor.lvSalarydetailnew.Items[1], columns));
            Filed.SaveAndReopen(page);
            Assert.Equal(2, Editor.lvSalarydetailnew.Items.Count);
            Assert.Equal(added, Cells(Editor.lvSalarydetailnew.Items[1], columns));
        }

        [Fact]
        public void EditWritesNothingUnchangedRefusesABadAmountAndPeriodAndMarksTheChangedEmployee()
        {
            var row = Row(0);
            // All 97 cells are snapshotted to prove that a save with nothing changed writes
            // nothing, not even the mark.
            string[] filed = Cells(row, Enumerable.Range(0, 97).ToArray());
            int unchanged = -1;
            Open<EditSalaryDetailsNew2018>("findAndReplaceToolStripMenuItem_Click", d => d.btnSave, (d, save) => unchanged = save());
            Assert.Equal(0, unchanged);
            Assert.Equal(filed, Cells(row, Enumerable.Range(0, 97).ToArray()));
            Assert.False(Class_Util.IsEdited);

            var asked = new int[3];
            Open<EditSalaryDetailsNew2018>("findAndReplaceToolStripMenuItem_Click", d => d.btnSave, (d, save) =>
            {
                // A negative amount in column 7 is refused; then a start date one day before the
                // return's year is refused; the year's first day passes.
                d.columns[7].Text = "-25000";
                asked[0] = save();
                d.columns[7].Text = "25000"; ((DateTimePicker)d.columns[4]).Value = new DateTime(2024, 3, 31);
                asked[1] = save();
                ((DateTimePicker)d.columns[4]).Value = new DateTime(2024, 4, 1);
                asked[2] = save();
            });
            Assert.Equal(new[] { 1, 1, 0 }, asked);
            // Only column 7 and the mark change; column 45 keeps its filed 10000.
            string[] edited = { "ABCPE1231F", "Filed Employee", "O", "01/04/2024", "600000", "25000", "10000", "Modify" };
            int[] columns = { 1, 2, 3, 4, 6, 7, 45, 90 };
            Assert.Equal(edited, Cells(row, columns));
            string[] all = Cells(row, Enumerable.Range(0, 97).ToArray());
            // Every cell, including the Modify mark, must come back unchanged after the save and
            // reopen.
            Filed.SaveAndReopen(page);
            Assert.Equal(all, Cells(Editor.lvSalarydetailnew.Items[0], Enumerable.Range(0, 97).ToArray()));
        }
    }
}
