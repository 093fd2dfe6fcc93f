using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.Other;
using WebControl;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Plain layout of the two dialogs of the 2013-2017 salary list (lvSalDetNew, AddNewSalaryDetails and
    /// EditNewSalaryDetails): one field per list column 1-58 in the column order of ClsMethods.FillSalaryDetailsNew /
    /// SalaryDetailsToEntity, captioned by what the column holds (the list's own headers belong to another layout).
    /// Column 30 repeats the gross total of column 14 and has no field; 59 is the row's status. Save and Cancel below.
    /// </summary>
    internal class Salary2013Layout
    {
        internal const int Status = 59, Cells = 65;
        static readonly int[] Combos = { 3, 29, 31, 32, 41, 42, 51 }, Dates = { 4, 5, 53, 54 };
        static readonly string[] Captions = new[] { "S. No.", "PAN of employee", "Name of employee", "Category", "Employed from", "Employed to",
            "Taxable amount on which tax deducted", "Reported taxable amount", "Total salary", "Deduction u/s 16(ii)", "Deduction u/s 16(iii)",
            "Deduction u/s 16(ia)", "Income chargeable (salaries)", "Other income", "Gross total income", "Deduction u/s 80CCE",
            "Deduction u/s 80CCF", "Other deductions (VI-A)", "Total deductions (VI-A)", "Total taxable income", "Income tax", "Surcharge",
            "Education cess", "Relief u/s 89", "Net income tax", "Total tax deposited", "TDS of previous employer", "TDS of current employer",
            "Shortfall", "Tax deducted at higher rate", "", "Rent paid exceeds 1 lakh", "Number of landlord PANs" }
            .Concat(Enumerable.Range(1, 4).SelectMany(n => new[] { "PAN of landlord " + n, "Name of landlord " + n }))
            .Concat(new[] { "Interest paid to a lender", "Number of lender PANs" })
            .Concat(Enumerable.Range(1, 4).SelectMany(n => new[] { "PAN of lender " + n, "Name of lender " + n }))
            .Concat(new[] { "Contribution paid by trustees", "Name of superannuation fund", "Contribution from", "Contribution to",
                "Contribution repaid", "Rate of tax deduction", "Tax deducted on contribution", "Gross total income with contribution" }).ToArray();

        internal readonly Control[] Columns = new Control[Status];
        internal readonly Button btnSave = new Button { Text = "Save" }, btnCancel = new Button { Text = "Cancel" };

        internal Salary2013Layout(Form form, string caption)
        {
            Panel pnl = Dialog24.ScrollPanel(form, caption, 490, 480);
            for (int i = 0, top = 6; i < Status; i++)
            {
                if (i == 30) continue;
                Columns[i] = i == 0 ? new Label() : Combos.Contains(i) ? new WebCombo { DropDownStyle = ComboBoxStyle.DropDownList }
                    : Dates.Contains(i) ? new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" } : (Control)new WebTextBox();
                pnl.Controls.Add(new Label { Text = Captions[i], Left = 12, Top = top + 3, Width = 250 });
                Columns[i].SetBounds(265, top, 190, 22);
                pnl.Controls.Add(Columns[i]);
                top += 28;
            }
            Box(1).CharacterCasing = CharacterCasing.Upper;
            btnSave.SetBounds(290, 492, 80, 26);
            btnCancel.SetBounds(380, 492, 80, 26);
            form.Controls.Add(btnSave);
            form.Controls.Add(btnCancel);
            form.ClientSize = new Size(490, 530);
            btnCancel.Click += (s, e) => form.Close();
        }

        internal WebTextBox Box(int column) { return (WebTextBox)Columns[column]; }
        internal WebCombo Combo(int column) { return (WebCombo)Columns[column]; }
        internal DateTimePicker Date(int column) { return (DateTimePicker)Columns[column]; }

        /// <summary>
        /// The combos' choices: the program's code lists (category; yes/no as the salary record's
        /// HigherRateofPANDataColl; the number of PANs) and the row's own value, so a value set from the row reads back.
        /// </summary>
        internal void Bind(ListViewItem row)
        {
            Choices(3, EmpCategoryData.GetEmpCategoryData().Select(c => Pair(c.CategoryCode, c.CategoryName)), row);
            foreach (int i in new[] { 29, 31, 41, 51 }) Choices(i, BookEntryCodeData.GetBookEntryData().Select(c => Pair(c.EntryCode, c.EntryName)), row);
            foreach (int i in new[] { 32, 42 }) Choices(i, PANCount_Landlord.GetPANCount_Landlord().Select(c => Pair(c.EntryCode, c.EntryName)), row);
        }

        static KeyValuePair<string, string> Pair(string code, string name) { return new KeyValuePair<string, string>(code, name); }

        void Choices(int column, IEnumerable<KeyValuePair<string, string>> codes, ListViewItem row)
        {
            var items = new List<KeyValuePair<string, string>>();
            if (row != null) codes = codes.Concat(new[] { Pair(row.SubItems[column].Text, row.SubItems[column].Text) });
            foreach (var c in codes) if (!items.Exists(i => i.Key == c.Key)) items.Add(c);
            ComboBox box = Combo(column);
            box.DisplayMember = "Value";
            box.ValueMember = "Key";
            box.DataSource = items;
        }

        /// <summary>The text a field gives its column: combo codes, dd/MM/yyyy dates (blank while locked), trimmed text.</summary>
        internal string Cell(int column)
        {
            Control c = Columns[column];
            if (c is ComboBox) return Convert.ToString(((ComboBox)c).SelectedValue);
            if (c is DateTimePicker) return c.Enabled ? Dialog24.Day(((DateTimePicker)c).Value) : "";
            return c.Text.Trim();
        }
    }
}
