using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// The 2018 salary list (lvSalarydetailnew) as its two dialogs, AddSalaryDetailsNew and EditSalaryDetailsNew2018,
    /// lay it out: one control per column in the order ClsMethods.FillSalaryDetailsNew2018 fills the list and
    /// SalaryDetailsToEntity reads it back, the change marks of column 90 (the ones Class_TextFile.5 reads), the plain
    /// layout both dialogs share and the checks both make before a row is written.
    /// </summary>
    internal static class Salary2018
    {
        public const int Columns = 97, StatusColumn = 90;
        // Column 90 of an added and of a changed employee (Class_TextFile.5 GetSalaryDataNew24QNew).
        public const string Add = "Add", Modify = "Modify";

        static readonly string[] Captions =
        {
            "Serial No.", "PAN of the employee", "Name of the employee", "Category", "Employed from", "Employed to",
            "Salary u/s 17(1)", "Perquisites u/s 17(2)", "Profits in lieu of salary u/s 17(3)", "Taxable amount, this employer",
            "Taxable amount, previous employers", "Total salary", "Travel concession u/s 10(5)", "Gratuity u/s 10(10)",
            "Commuted pension u/s 10(10A)", "Leave encashment u/s 10(10AA)", "House rent allowance u/s 10(13A)",
            "Other exemption u/s 10", "Total exemption u/s 10", "Standard deduction u/s 16(ia)", "Entertainment allowance u/s 16(ii)",
            "Tax on employment u/s 16(iii)", "Income chargeable under Salaries", "Income from house property",
            "Income from other sources", "Gross total income", "80C gross", "80C deductible", "80CCC gross", "80CCC deductible",
            "80CCD(1) gross", "80CCD(1) deductible", "80CCD(1B) gross", "80CCD(1B) deductible", "80CCD(2) gross",
            "80CCD(2) deductible", "80D gross", "80D deductible", "80E gross", "80E deductible", "80G gross", "80G qualifying",
            "80G deductible", "80TTA gross", "80TTA qualifying", "80TTA deductible", "Other Chapter VI-A gross",
            "Other Chapter VI-A qualifying", "Other Chapter VI-A deductible", "Total Chapter VI-A deductions",
            "Total taxable income", "Income tax", "Rebate u/s 87A", "Surcharge", "Cess", "Relief u/s 89", "Net income tax",
            "Tax deducted, this employer", "Tax deducted, previous employers", "Tax deducted for the whole year", "Shortfall",
            "Tax deducted at a higher rate", "Rent paid over one lakh", "Landlord PANs", "PAN of landlord 1", "Name of landlord 1",
            "PAN of landlord 2", "Name of landlord 2", "PAN of landlord 3", "Name of landlord 3", "PAN of landlord 4",
            "Name of landlord 4", "Interest paid to a lender", "Lender PANs", "PAN of lender 1", "Name of lender 1",
            "PAN of lender 2", "Name of lender 2", "PAN of lender 3", "Name of lender 3", "PAN of lender 4", "Name of lender 4",
            "Contribution paid by the trustee", "Superannuation fund", "Contribution from", "Contribution to",
            "Contribution repaid", "Rate of tax deduction", "Tax deducted on the contribution", "Gross total of the contribution",
            "Change", "PAN status", "", "Record No.", "Base index", "", "Opting for the new tax regime"
        };

        /// <summary>The amount columns: salary to shortfall, and the superannuation amounts.</summary>
        public static bool IsAmount(int column) { return column >= 6 && column <= 60 || column >= 86 && column <= 89; }

        /// <summary>Gives the text columns from 6 to 89 that have no control yet the given boxes, in order.</summary>
        public static void Fill(Control[] columns, Control[] boxes)
        {
            int next = 0;
            for (int i = 6; i <= 89; i++)
                if (columns[i] == null) columns[i] = boxes[next++];
        }

        /// <summary>
        /// Lays the columns' controls under their captions in a scrolling panel (column 96 under the given caption
        /// label) with Save and Cancel below; amount boxes take numbers only, dates read dd/MM/yyyy.
        /// </summary>
        public static void Layout(Form form, Control[] columns, Label regime, Button save, Button cancel, string caption)
        {
            Panel pnl = Dialog24.ScrollPanel(form, caption, 500, 440);
            int top = 6;
            for (int i = 0; i < columns.Length; i++)
            {
                Control c = columns[i];
                if (c == null) continue;
                Label l = i == 96 && regime != null ? regime : new Label();
                l.Text = Captions[i];
                l.SetBounds(12, top + 3, 230, 20);
                c.SetBounds(250, top, 210, 22);
                if (c is ComboBox) ((ComboBox)c).DropDownStyle = ComboBoxStyle.DropDownList;
                if (c is DateTimePicker) { ((DateTimePicker)c).Format = DateTimePickerFormat.Custom; ((DateTimePicker)c).CustomFormat = "dd/MM/yyyy"; }
                if (IsAmount(i) && c is WebControl.WebTextBox) ((WebControl.WebTextBox)c).InputType = WebControl.WebTextBox.INPUTTYPES_SETTINGS.Decimal;
                pnl.Controls.Add(l);
                pnl.Controls.Add(c);
                top += 28;
            }
            ((TextBox)columns[0]).ReadOnly = true;
            ((TextBox)columns[1]).CharacterCasing = CharacterCasing.Upper;
            save.Text = "Save";
            cancel.Text = "Cancel";
            save.SetBounds(300, 450, 80, 26);
            cancel.SetBounds(390, 450, 80, 26);
            form.Controls.Add(save);
            form.Controls.Add(cancel);
            form.ClientSize = new Size(500, 486);
        }

        // First and last day of the financial year starting in the given year (FFinYear).
        static DateTime First(string finYear) { return new DateTime((int)Class_Util.ConvertDouble(finYear), 4, 1); }
        static DateTime Last(string finYear) { return new DateTime((int)Class_Util.ConvertDouble(finYear) + 1, 3, 31); }

        /// <summary>Puts the period pickers on the first and last day of the return's financial year.</summary>
        public static void Year(DateTimePicker from, DateTimePicker to, string finYear)
        {
            from.Value = First(finYear);
            to.Value = Last(finYear);
        }

        /// <summary>A control's value as the list holds it: dates dd/MM/yyyy, list choices by their code.</summary>
        public static string Cell(Control c)
        {
            if (c is DateTimePicker) return Dialog24.Day(((DateTimePicker)c).Value);
            if (c is ComboBox) return Convert.ToString(((ComboBox)c).SelectedValue);
            return c.Text;
        }

        /// <summary>Shows a cell of the list in its control; a date or code the control cannot show leaves it as it is or blank.</summary>
        public static void Show(Control c, string cell)
        {
            DateTimePicker dtp = c as DateTimePicker;
            ComboBox cmb = c as ComboBox;
            DateTime d;
            if (dtp != null)
            {
                if (DateTime.TryParseExact(cell, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) && d >= dtp.MinDate && d <= dtp.MaxDate)
                    dtp.Value = d;
            }
            else if (cmb != null)
            {
                if (cell != "") cmb.SelectedValue = cell;
                if (cell == "" || Convert.ToString(cmb.SelectedValue) != cell) cmb.SelectedIndex = -1;
            }
            else c.Text = cell;
        }

        /// <summary>
        /// Writes the controls into the row's cells from column 1 on: text boxes as they stand, a list choice or a
        /// date only when it differs from <paramref name="shown"/> (what the control showed when it was filed from the
        /// row; null writes every one), as their lists and pickers cannot show every value a filed row holds.
        /// </summary>
        public static void Write(ListViewItem row, Control[] columns, string[] shown)
        {
            while (row.SubItems.Count < Columns) row.SubItems.Add("");
            for (int i = 1; i < columns.Length; i++)
            {
                if (columns[i] == null) continue;
                string v = Cell(columns[i]);
                if (columns[i] is TextBoxBase || shown == null || v != shown[i]) row.SubItems[i].Text = v;
            }
        }

        /// <summary>
        /// The employee's entry: a valid PAN, a name, a category (the row's column 3 is its code) and a period inside
        /// the return's financial year that does not end before it starts.
        /// </summary>
        public static bool ValidEntry(ClsMethods methods, Control[] columns, string finYear)
        {
            DateTime from = ((DateTimePicker)columns[4]).Value.Date, to = ((DateTimePicker)columns[5]).Value.Date;
            if (!methods.CheckPAN(columns[1].Text.Trim())) Dialog24.Warn(columns[1], "Enter a valid PAN of the employee.");
            else if (columns[2].Text.Trim() == "") Dialog24.Warn(columns[2], "Enter the name of the employee.");
            else if (((ComboBox)columns[3]).SelectedValue == null) Dialog24.Warn(columns[3], "Select the category of the employee.");
            else if (from < First(finYear) || to > Last(finYear) || from > to)
                Dialog24.Warn(columns[4], "The period must lie within the financial year and must not end before it starts.");
            else return true;
            return false;
        }

        /// <summary>Every amount box is blank or a number not below zero.</summary>
        public static bool ValidAmounts(Control[] columns)
        {
            decimal d;
            for (int i = 0; i < columns.Length; i++)
                if (IsAmount(i) && !Dialog24.Amount((TextBox)columns[i], out d)) return false;
            return true;
        }
    }
}
