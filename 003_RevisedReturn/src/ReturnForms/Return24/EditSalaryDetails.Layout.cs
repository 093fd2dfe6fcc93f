/*
 * Builds the salary edit dialog in code: twenty-six controls, one per list column, each on a
 * scrolling panel with its own label. start stores the helper objects, works out the
 * financial-year bounds and fills the category combo. start1 then copies the focused list row into
 * the controls, takes the list's headers as labels, and hooks Leave handlers that rerun the totals
 * chain. Save reruns the whole chain, validates, writes changed values back into the row and sets
 * the dialog result. start must run before start1, because start1 falls back to the year bounds
 * when a date cell cannot be parsed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Plain layout of the salary editor of the list up to 2012 (lvSalDet), joined to its first-commit pieces
    /// (.cs totals and checks, .2 change test and numeric box, .3 name). One field per list column in the order
    /// IsChanged compares them; the serial is column 0, the status column 27 stays as it is, and column 26 repeats
    /// the gross total of column 13 as the list loader writes it.
    /// </summary>
    public partial class EditSalaryDetails
    {
        IContainer c57b87a8910e9bd540bec5944ae31e2da = new Container();
        ClsMethods c25fa1a62ad6cc0fc13857e4bc3b901ab;
        Class_Data c3874b8e0a785fea9c178c866d84267f3;
        ListView c9a3b1bb59d08aa91af6db480da6bb284;
        RevisedReturn24 objRevisedReturn;
        // First and last day of the return's financial year (yyyy-MM-dd).
        string cb3ae47a7d82245082d9966d55fc086b5, c34cc232005ba7189f6978125a715a000;

        /// <summary>
        /// Column 0, the serial, is read-only here, and Save never writes it back.
        /// </summary>
        TextBox c983c12a67b4a3c517fc469ecac919f53 = new TextBox();
        public WebControl.WebTextBox txtEmpPAN = new WebControl.WebTextBox();
        TextBox c06dc216674b0deea0ffddfd206ea8565 = new TextBox();
        ComboBox c3ee9869719787eeadea75764b1b6ac48 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        DateTimePicker c36116615ad58e0b831a5517bc035c6cc = new DateTimePicker(), cb84e2d754775c7206a744dc10138e285 = new DateTimePicker();
        TextBox ce6bd90588ed7ceed19b9cae3aba1ad31 = new TextBox(), c1de5e4ebeb91cef3078c77f328fef6ad = new TextBox(), c201e6f81ff2138c24bc3a95374725d99 = new TextBox(),
            c26c6bd7b44a592715d6d71d3b70c9155 = new TextBox(), c59e7f74e1fb6f3ecccb32a076dce97a8 = new TextBox(), cf6fbc61bb0ad5285d5e4262660617fd8 = new TextBox(),
            ca04547f24f2804ac9150b1876c56013c = new TextBox(), ca8b1fbd3ccf8ec391345b70a4392d95e = new TextBox(), c8f9714bd10b43e9532d0e116649f07ec = new TextBox(),
            c51cf1e19fea8f67cfac3083b9d3fc030 = new TextBox(), c4100f16fc1b39d854416ddf135c5b280 = new TextBox(), c144badd9245762286a2dbabb04e0db93 = new TextBox(),
            cb1ab948d83ace23685bae9ec8e796031 = new TextBox(), c04380b48a82819b4b36a00847ac40937 = new TextBox(), c531affe0f2d168c4bb1956b4e1330955 = new TextBox(),
            c970f57238c6e1e9d3e85d5b50e672fd9 = new TextBox(), cd1d8f1b2d2fdfe5f45ab8d3286c390ad = new TextBox(), c3dfdcf42bd355ba086931b49129c99f0 = new TextBox(),
            c84b3e29364fd53a0782830f83e7eff01 = new TextBox();
        internal Button btnSave = new Button { Text = "Save" };
        Button btnCancel = new Button { Text = "Cancel" };
        internal Control[] columns;

        public EditSalaryDetails()
        {
            // Created before the array below so that the array holds this instance and not null.
            txtNameofEmployee = new WebControl.WebTextBox();
            // The index in this array is the list column index: control i shows and writes
            // SubItems[i]. The combo is at 4, the dates are at 5 and 6, and the total copied to
            // column 26 sits at 13.
            columns = new Control[] { c983c12a67b4a3c517fc469ecac919f53, txtEmpPAN, c06dc216674b0deea0ffddfd206ea8565, txtNameofEmployee,
                c3ee9869719787eeadea75764b1b6ac48, c36116615ad58e0b831a5517bc035c6cc, cb84e2d754775c7206a744dc10138e285,
                ce6bd90588ed7ceed19b9cae3aba1ad31, c1de5e4ebeb91cef3078c77f328fef6ad, c201e6f81ff2138c24bc3a95374725d99, c26c6bd7b44a592715d6d71d3b70c9155,
                c59e7f74e1fb6f3ecccb32a076dce97a8, cf6fbc61bb0ad5285d5e4262660617fd8, ca04547f24f2804ac9150b1876c56013c, ca8b1fbd3ccf8ec391345b70a4392d95e,
                c8f9714bd10b43e9532d0e116649f07ec, c51cf1e19fea8f67cfac3083b9d3fc030, c4100f16fc1b39d854416ddf135c5b280, c144badd9245762286a2dbabb04e0db93,
                cb1ab948d83ace23685bae9ec8e796031, c04380b48a82819b4b36a00847ac40937, c531affe0f2d168c4bb1956b4e1330955, c970f57238c6e1e9d3e85d5b50e672fd9,
                cd1d8f1b2d2fdfe5f45ab8d3286c390ad, c3dfdcf42bd355ba086931b49129c99f0, c84b3e29364fd53a0782830f83e7eff01 };
            Text = "Edit Salary Details";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            txtEmpPAN.CharacterCasing = CharacterCasing.Upper;
            c983c12a67b4a3c517fc469ecac919f53.ReadOnly = true;
            Panel pnl = new Panel { AutoScroll = true };
            // Twenty-six rows at 28 px each need 728 px, so the 420 px panel scrolls.
            pnl.SetBounds(0, 0, 400, 420);
            Controls.Add(pnl);
            for (int i = 0; i < columns.Length; i++)
            {
                // Labels are named "lbl" + i so that start1 can find and rename them. Each label
                // sits 3 px below its box; for example, i = 2 puts the box at 62 and the label at
                // 65.
                pnl.Controls.Add(new Label { Name = "lbl" + i, Text = "Column " + i, Left = 12, Top = 6 + i * 28 + 3, Width = 150 });
                columns[i].SetBounds(170, 6 + i * 28, 200, 22);
                pnl.Controls.Add(columns[i]);
            }
            // The totals are worked out by the pieces' steps, not typed.
            foreach (TextBox t in new[] { c26c6bd7b44a592715d6d71d3b70c9155, c59e7f74e1fb6f3ecccb32a076dce97a8, ca04547f24f2804ac9150b1876c56013c,
                c4100f16fc1b39d854416ddf135c5b280, c144badd9245762286a2dbabb04e0db93, cd1d8f1b2d2fdfe5f45ab8d3286c390ad, c84b3e29364fd53a0782830f83e7eff01 })
                t.ReadOnly = true;
            // The buttons sit on the form below the panel, so they stay visible while it scrolls.
            btnSave.SetBounds(200, 432, 80, 26);
            btnCancel.SetBounds(290, 432, 80, 26);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            ClientSize = new Size(390, 470);
            btnSave.Click += (s, e) => Save();
            btnCancel.Click += (s, e) => Close();
            // Esc clicks Cancel, which closes the form without saving.
            CancelButton = btnCancel;
            // KeyPreview (set above) lets this form-level handler see keys before the focused
            // control does.
            KeyDown += txtDeductPenalInter_KeyDown;
        }

        public void start(ClsMethods pClsMethods, Class_Data pData)
        {
            c25fa1a62ad6cc0fc13857e4bc3b901ab = pClsMethods;
            c3874b8e0a785fea9c178c866d84267f3 = pData;
            // The year comes from the first deductor detail if there is one, otherwise from
            // strFinYear. For 2011 this gives 2011-04-01 to 2012-03-31.
            int year = (int)Class_Util.ConvertDouble(pData.ObservDeductordetails.Count > 0 ? pData.ObservDeductordetails[0].FFinYear : pData.strFinYear);
            cb3ae47a7d82245082d9966d55fc086b5 = year + "-04-01";
            c34cc232005ba7189f6978125a715a000 = (year + 1) + "-03-31";
            pClsMethods.FillCombo(ref c3ee9869719787eeadea75764b1b6ac48, (int)Class_Variable.enumComboType.EmpCategory);
        }

        /// <summary>Fills the fields from the focused row of the list, then hooks the pieces' handlers.</summary>
        public void start1(ref ListView pLV, RevisedReturn24 pRevRet24)
        {
            c9a3b1bb59d08aa91af6db480da6bb284 = pLV;
            objRevisedReturn = pRevRet24;
            ListViewItem row = Dialog24.Focused(pLV);
            for (int i = 0; i < columns.Length; i++)
            {
                // The header is skipped for column 0 and for blank headers, which keep "Column i".
                // Controls[0] is the panel, so the panel must stay the first control the
                // constructor adds.
                if (i > 0 && i < pLV.Columns.Count && pLV.Columns[i].Text != "") Controls[0].Controls["lbl" + i].Text = pLV.Columns[i].Text;
                // With no focused row, or a short row, the cell is "": text boxes are left empty,
                // the combo is cleared and both dates fall back.
                string cell = row != null && i < row.SubItems.Count ? row.SubItems[i].Text : "";
                DateTime d;
                // A date cell must be dd/MM/yyyy. Otherwise column 5 gets the year's first day and
                // column 6 its last, so an empty cell in 6 becomes 31 March of the following year.
                if (columns[i] is DateTimePicker)
                    ((DateTimePicker)columns[i]).Value = DateTime.TryParseExact(cell, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d
                        : Convert.ToDateTime(i == 5 ? cb3ae47a7d82245082d9966d55fc086b5 : c34cc232005ba7189f6978125a715a000, CultureInfo.InvariantCulture);
                else if (columns[i] is ComboBox) { if (cell != "") ((ComboBox)columns[i]).SelectedValue = cell; else ((ComboBox)columns[i]).SelectedIndex = -1; }
                else columns[i].Text = cell;
            }
            // Handlers are attached only after filling, so setting Text during the fill does not
            // fire them.
            txtNameofEmployee.TextChanged += txtNameofEmployee_TextChanged;
            // Columns 8 and 9 rerun from OnChanged1, 7 from OnChanged2, 12 from OnChanged3, 14–16
            // from OnChanged4, 19–22 from OnChanged5 and 24 from OnChanged6.
            foreach (TextBox t in new[] { c1de5e4ebeb91cef3078c77f328fef6ad, c201e6f81ff2138c24bc3a95374725d99 }) t.Leave += OnChanged1;
            ce6bd90588ed7ceed19b9cae3aba1ad31.Leave += OnChanged2;
            cf6fbc61bb0ad5285d5e4262660617fd8.Leave += OnChanged3;
            foreach (TextBox t in new[] { ca8b1fbd3ccf8ec391345b70a4392d95e, c8f9714bd10b43e9532d0e116649f07ec, c51cf1e19fea8f67cfac3083b9d3fc030 }) t.Leave += OnChanged4;
            foreach (TextBox t in new[] { cb1ab948d83ace23685bae9ec8e796031, c04380b48a82819b4b36a00847ac40937, c531affe0f2d168c4bb1956b4e1330955, c970f57238c6e1e9d3e85d5b50e672fd9 }) t.Leave += OnChanged5;
            c3dfdcf42bd355ba086931b49129c99f0.Leave += OnChanged6;
            // Column 12 also gets the numeric-box entry and key handlers.
            cf6fbc61bb0ad5285d5e4262660617fd8.Enter += NumericBox_Enter;
            cf6fbc61bb0ad5285d5e4262660617fd8.KeyDown += NumericBox_KeyDown;
            cf6fbc61bb0ad5285d5e4262660617fd8.KeyPress += NumericBox_KeyPress;
        }

        // The totals from the given step on, in the order the pieces' chain needs (see totalgrossSalary), then
        // negative totals back to 0.
        void Recalc(int from)
        {
            // Each step runs only when from is at or below its number, so Recalc(4) starts at
            // AddsecA. The last two calls always run; Recalc(7) runs only those two.
            if (from <= 1) AddSalaryAndPerqs();
            if (from <= 2) totalgrossSalary();
            if (from <= 3) ProfTaxDeduction();
            if (from <= 4) AddsecA();
            if (from <= 5) InvestmentUnderTotal();
            if (from <= 6) AddingTotalUnderTax();
            TotalGrossNetAmount();
            checkZero();
        }

        void c3ba56327638fe5be1802d476829aca7e() { Recalc(1); }
        void ccac254d8472a88dd13e3b6c3de216d3a() { Recalc(2); }
        void c4f2aa02357b8ec9f99be87a10f26e366() { Recalc(3); }
        void cb4577793370394a6f4252eefef45c6a6() { Recalc(4); }
        void c53ec122e484aa0d7fff211bff25cb19a() { Recalc(6); }
        void c50176cf2c4fb3aed15cd943e4e20fe44() { Recalc(7); }

        /// <summary>Works the totals out, checks the entry and writes it into the focused row; an unchanged row closes as it is.</summary>
        internal void Save()
        {
            // Reruns every step, so the totals match all the fields before they are validated and
            // written.
            Recalc(1);
            SetTextBoxVal();
            // An invalid entry keeps the dialog open for correction.
            if (!allValidate()) return;
            ListViewItem row = Dialog24.Focused(c9a3b1bb59d08aa91af6db480da6bb284);
            // With no focused row, nothing is written and the dialog stays open.
            if (row == null) return;
            bool changed;
            // An entry IsChanged cannot compare counts as changed, so it is written.
            try { changed = IsChanged(); } catch (FormatException) { changed = true; }
            if (changed)
            {
                while (row.SubItems.Count < 28) row.SubItems.Add("");
                // Starting at 1 leaves the serial alone. Dates are written through Dialog24.Day,
                // and a null combo value becomes "".
                for (int i = 1; i < columns.Length; i++)
                    row.SubItems[i].Text = columns[i] is DateTimePicker ? Dialog24.Day(((DateTimePicker)columns[i]).Value)
                        : columns[i] is ComboBox ? Convert.ToString(((ComboBox)columns[i]).SelectedValue) : columns[i].Text.Trim();
                // Column 26 repeats the gross total of column 13, as the list loader does.
                row.SubItems[26].Text = ca04547f24f2804ac9150b1876c56013c.Text;
                Class_Util.IsEdited = true;
            }
            // An unchanged entry closes with Cancel, so the caller can tell that nothing was
            // written.
            DialogResult = changed ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }
    }
}
