using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Plain layout and row helpers shared by the 24Q add/edit dialogs: a column of captioned fields, OK/Cancel,
    /// and the row rules of the 24Q lists (two-decimal amounts, dd/MM/yyyy dates, the row stripe).
    /// </summary>
    public class Dialog24 : Form
    {
        protected int nextTop = 12;
        internal Button btnSave = new Button(), btnCancel = new Button();

        public Dialog24()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            btnSave.Text = "Save";
            btnCancel.Text = "Cancel";
            btnSave.Click += (s, e) => Save();
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            AcceptButton = btnSave;
            CancelButton = btnCancel;
        }

        /// <summary>Frames a dialog laid out on a list's columns (fixed, centred, keys previewed) and gives it a scrolling panel.</summary>
        internal static Panel ScrollPanel(Form form, string caption, int width, int height)
        {
            form.Text = caption;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = form.MinimizeBox = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.KeyPreview = true;
            Panel pnl = new Panel { AutoScroll = true };
            pnl.SetBounds(0, 0, width, height);
            form.Controls.Add(pnl);
            return pnl;
        }

        protected T Field<T>(string caption, T c) where T : Control
        {
            Controls.Add(new Label { Text = caption, Left = 12, Top = nextTop + 3, Width = 150 });
            c.SetBounds(170, nextTop, 200, 22);
            Controls.Add(c);
            nextTop += 28;
            return c;
        }

        protected void Buttons()
        {
            btnSave.SetBounds(200, nextTop + 6, 80, 26);
            btnCancel.SetBounds(290, nextTop + 6, 80, 26);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            ClientSize = new Size(390, nextTop + 44);
        }

        /// <summary>Checks and writes the row; closes with OK when it did.</summary>
        protected virtual bool Apply() { return true; }

        internal void Save()
        {
            if (!Apply()) return;
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        internal static bool Amount(TextBox t, out decimal d)
        {
            string s = t.Text.Trim();
            if (s == "") { d = 0; return true; }
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) && d >= 0) return true;
            Warn(t, "Enter a valid amount.");
            return false;
        }

        internal static bool Date(TextBox t, out DateTime d)
        {
            if (DateTime.TryParseExact(t.Text.Trim(), new[] { "dd/MM/yyyy", "d/M/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return true;
            Warn(t, "Enter the date as dd/mm/yyyy.");
            return false;
        }

        internal static void Warn(Control c, string text)
        {
            MessageBox.Show(text, "Information", MessageBoxButtons.OK);
            c.Focus();
        }

        internal static string Money(decimal d) { return d.ToString("0.00", CultureInfo.InvariantCulture); }
        internal static string Day(DateTime d) { return d.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture); }

        /// <summary>The row the editor acts on: the focused one, else the first selected.</summary>
        internal static ListViewItem Focused(ListView lv)
        {
            return lv == null ? null : lv.FocusedItem ?? (lv.SelectedItems.Count > 0 ? lv.SelectedItems[0] : null);
        }

        /// <summary>A row of <paramref name="count"/> blank cells.</summary>
        internal static ListViewItem Blank(int count)
        {
            ListViewItem li = new ListViewItem("");
            for (int i = 1; i < count; i++) li.SubItems.Add("");
            li.UseItemStyleForSubItems = false;
            return li;
        }

        /// <summary>Paints cells 0..last-1 of a changed row (yellow), or an added row (light green).</summary>
        internal static void Paint(ListViewItem li, int last, bool added)
        {
            li.UseItemStyleForSubItems = false;
            for (int i = 0; i < last && i < li.SubItems.Count; i++)
                li.SubItems[i].BackColor = added ? Color.LightGreen : Color.Yellow;
        }
    }
}
