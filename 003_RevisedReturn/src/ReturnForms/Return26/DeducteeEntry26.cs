using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>
    /// What AddNewDeductee and EditDeducteeDetail share: a plain caption/control row layout, combos bound to
    /// code lists (so the pieces can read SelectedValue), and the cells of a row of the editor's deductee list
    /// (ClsMethods layout 26: 0 section, 1 deductee code, 2 PAN, 3 PAN ref, 4 name, 5 amount paid, 6 payment date,
    /// 7 book entry, 8 rate, 9 gross-up, 10 TDS, 11 surcharge, 12 cess, 13 total tax, 14 deduction date,
    /// 15 deposited, 16 BSR, 17 challan no, 18 challan serial, 19 reason, 20 certificate, 21 total TDS,
    /// 22 serial, 24/25 filed tax/deposited, 27 change code, 39/40 the 194N amounts).
    /// </summary>
    internal static class DeducteeEntry26
    {
        public static int Row(Form form, int top, string caption, Control c)
        {
            form.Controls.Add(new Label { Text = caption, Left = 12, Top = top + 3, Width = 150 });
            c.SetBounds(170, top, 200, 22);
            form.Controls.Add(c);
            return top + 27;
        }

        /// <summary>Save and Cancel under the last row at top; the dialog's size follows them.</summary>
        public static void SaveCancel(Form form, Button save, Button cancel, int top, EventHandler onSave)
        {
            save.Text = "Save";
            cancel.Text = "Cancel";
            save.SetBounds(200, top + 6, 80, 26);
            cancel.SetBounds(290, top + 6, 80, 26);
            save.Click += onSave;
            cancel.Click += (s, e) => { form.DialogResult = DialogResult.Cancel; form.Close(); };
            form.Controls.Add(save);
            form.Controls.Add(cancel);
            form.CancelButton = cancel;
            form.ClientSize = new Size(390, top + 44);
        }

        /// <summary>Binds the combo to the distinct values (text = value) and selects the first.</summary>
        public static void Choices(ComboBox combo, IEnumerable<string> values)
        {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.DataSource = values.Select(v => (v ?? "").Trim()).Distinct().Select(v => new KeyValuePair<string, string>(v, v)).ToList();
            combo.DisplayMember = "Value";
            combo.ValueMember = "Key";
        }

        /// <summary>Selects the value, adding it to the choices if the list does not offer it.</summary>
        public static void Select(ComboBox combo, string value)
        {
            value = value.Trim();
            var items = (List<KeyValuePair<string, string>>)combo.DataSource;
            if (!items.Any(i => i.Key == value)) Choices(combo, items.Select(i => i.Key).Concat(new[] { value }).ToList());
            combo.SelectedValue = value;
        }

        public static decimal Amount(string text)
        {
            decimal d;
            return decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        public static string Money(string text) { return Amount(text).ToString("0.00", CultureInfo.InvariantCulture); }

        public static DateTime Date(string text)
        {
            DateTime d;
            return DateTime.TryParseExact(text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.Today;
        }

        public static string Day(DateTime d) { return d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture); }

        /// <summary>The challan serials of the editor's challan list.</summary>
        public static IEnumerable<string> Serials(RevisedReturn26 editor)
        {
            return editor.lvChallanDetail.Items.Cast<ListViewItem>().Select(c => c.SubItems[0].Text);
        }

        /// <summary>Links the row to the challan of that serial: its book entry, BSR code and challan number.</summary>
        public static void LinkChallan(ListViewItem row, RevisedReturn26 editor, string serial)
        {
            ListViewItem challan = editor.lvChallanDetail.Items.Cast<ListViewItem>().FirstOrDefault(c => c.SubItems[0].Text == serial);
            if (challan != null)
            {
                row.SubItems[7].Text = challan.SubItems[12].Text;
                row.SubItems[16].Text = challan.SubItems[10].Text;
                row.SubItems[17].Text = challan.SubItems[13].Text;
            }
            row.SubItems[18].Text = serial;
        }

        /// <summary>
        /// A new row of the full layout (41 cells) marked "Added", with the next serial and a key of its own (column 33);
        /// numeric cells hold 0.
        /// </summary>
        public static ListViewItem NewRow(ListView list)
        {
            string[] cells = Enumerable.Repeat("", 41).ToArray();
            foreach (int i in new[] { 24, 25, 30, 32, 34, 35, 36, 38, 39, 40 }) cells[i] = "0";
            cells[33] = NewKey(list, 33, A.GlobalData.Data.ObservParty.Select(p => p.BaseIndexDD));
            cells[22] = (list.Items.Cast<ListViewItem>().Select(r => Class_Util.ConvertInt(r.SubItems[22].Text)).DefaultIfEmpty(0).Max() + 1).ToString();
            cells[27] = "Added";
            return list.Items.Add(new ListViewItem(cells));
        }

        /// <summary>
        /// The key of an added row (challan column 37, deductee column 33), by which Refresh finds its record: past the
        /// keys of the list's rows and of the open return's records, so it names no filed record. Save keeps it.
        /// </summary>
        public static string NewKey(ListView list, int column, IEnumerable<int> keys)
        {
            return (list.Items.Cast<ListViewItem>().Select(r => Class_Util.ConvertInt(r.SubItems[column].Text)).Concat(keys).DefaultIfEmpty(-1).Max() + 1).ToString();
        }
    }
}
