/*
 * Builds a dialog with one text box per salary-list column, from column 1 up to the status column.
 * start hands it the PAN checker and the open return, and start1 binds the list and the editor,
 * relabels the fields from the list's headers and, when editing, fills the boxes from the focused
 * row. Apply requires a PAN and a name, and checks the PAN only once start has been called. It
 * then copies the boxes into the row: an edit writes the existing row, while an add builds a new
 * row, marks it "Added", colours it green and appends it. start1 must come before Apply, which
 * reads lvSalary.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Plain layout of the 24Q salary dialogs: one field per column of the salary list (PAN in column 1, the
    /// name in <see cref="NameColumn"/>, the row status in <see cref="StatusColumn"/>). Adding appends a row
    /// numbered after the last and marked "Added"; editing writes the fields back into the focused row.
    /// </summary>
    public class SalaryRow24 : Dialog24
    {
        /// <summary>
        /// StatusColumn's box is disabled and Apply never copies it back, so an edit keeps the
        /// row's status and only an add writes one ("Added").
        /// </summary>
        protected readonly int StatusColumn, NameColumn;
        readonly bool adding;
        protected ClsMethods objClsMethods;
        protected Class_Data objClass_Data;
        protected ListView lvSalary;
        protected RevisedReturn24 objRevisedReturn;
        ListViewItem row;
        Panel pnlFields = new Panel { AutoScroll = true };
        /// <summary>
        /// Box i-1 holds column i; for AddSalaryDetails the name column 3 is box 2.
        /// </summary>
        internal List<TextBox> txtColumns = new List<TextBox>();
        public TextBox txtEmpPAN, txtNameofEmployee;

        protected SalaryRow24(string caption, int statusColumn, int nameColumn, bool add)
        {
            Text = caption;
            StatusColumn = statusColumn;
            NameColumn = nameColumn;
            adding = add;
            pnlFields.SetBounds(0, 0, 400, 420);
            Controls.Add(pnlFields);
            for (int i = 1; i <= statusColumn; i++)
            {
                TextBox t = new TextBox { Enabled = i != statusColumn };
                // The label is named "lbl" + i so that start1 can find it by name and give it the
                // list's header.
                pnlFields.Controls.Add(new Label { Name = "lbl" + i, Text = "Column " + i, Left = 12, Top = 6 + (i - 1) * 28 + 3, Width = 150 });
                t.SetBounds(170, 6 + (i - 1) * 28, 200, 22);
                pnlFields.Controls.Add(t);
                txtColumns.Add(t);
            }
            txtEmpPAN = txtColumns[0];
            txtEmpPAN.CharacterCasing = CharacterCasing.Upper;
            txtNameofEmployee = txtColumns[nameColumn - 1];
            nextTop = 426;
            Buttons();
        }

        public void start(ClsMethods pClsMethods, Class_Data pData)
        {
            objClsMethods = pClsMethods;
            objClass_Data = pData;
        }

        public void start1(ref ListView pLV, RevisedReturn24 pRevRet24)
        {
            lvSalary = pLV;
            objRevisedReturn = pRevRet24;
            for (int i = 1; i <= StatusColumn && i < pLV.Columns.Count; i++)
                if (pLV.Columns[i].Text != "") pnlFields.Controls["lbl" + i].Text = pLV.Columns[i].Text;
            // An add ignores the focus. An edit with nothing focused leaves row null, and Apply
            // then returns false.
            row = adding ? null : Focused(pLV);
            if (row != null)
                for (int i = 1; i <= StatusColumn && i < row.SubItems.Count; i++) txtColumns[i - 1].Text = row.SubItems[i].Text;
        }

        protected override bool Apply()
        {
            if (txtEmpPAN.Text.Trim() == "" || txtNameofEmployee.Text.Trim() == "") { Warn(txtEmpPAN, "Enter the PAN and the name of the employee."); return false; }
            if (objClsMethods != null && !objClsMethods.CheckPAN(txtEmpPAN.Text.Trim())) { Warn(txtEmpPAN, "Enter a valid PAN."); return false; }
            ListViewItem li = row;
            if (adding)
            {
                // The new row gets at least StatusColumn + 1 cells; with status column 27 and a
                // 30-column list, that is 30.
                li = Blank(Math.Max(StatusColumn + 1, lvSalary.Columns.Count));
                // The serial is the list's count plus one, so a list of 5 rows gives "6".
                li.Text = (lvSalary.Items.Count + 1).ToString();
            }
            else if (li == null) return false;
            // The loop stops before StatusColumn, so the status cell is left to the add branch
            // below.
            for (int i = 1; i < StatusColumn; i++) li.SubItems[i].Text = txtColumns[i - 1].Text.Trim();
            if (adding)
            {
                li.SubItems[StatusColumn].Text = "Added";
                li.UseItemStyleForSubItems = true;
                li.BackColor = Color.LightGreen;
                lvSalary.Items.Add(li);
                li.Focused = li.Selected = true;
            }
            return true;
        }
    }

    /// <summary>Adds an employee to the salary list up to 2012 (lvSalDet, status column 27).</summary>
    public class AddSalaryDetails : SalaryRow24 { public AddSalaryDetails() : base("Add Salary Details", 27, 3, true) { } }
}
