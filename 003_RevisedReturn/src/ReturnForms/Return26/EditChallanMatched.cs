/*
 * Edits a challan row already matched with the bank: the challan's identity and its tax, surcharge
 * and cess are shown only as labels, and just interest, others and fee can change, with a total
 * kept up to date as they are typed. start must come before start1, because start1 takes its
 * column positions from GridLayout.For on the methods object that start stores. start1 and the
 * Update handler each act on the list's focused item, or else its first selected one, so the
 * selection must not move in between. Update writes the three amounts and the new total back, sets
 * the row's change mark unless it is an added row, and sets the shared edited flag.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>
    /// Edits a challan that is matched with the bank's record: its BSR code, date, serial and tax stay as
    /// matched; interest, other amount and fee can change, the total follows, and the row is marked updated.
    /// </summary>
    public class EditChallanMatched : Form
    {
        /// <summary>
        /// Column positions come from GridLayout.For on this object, so it must be set by start
        /// before start1 or Update runs.
        /// </summary>
        ClsMethods methods;
        ListView list;
        string caller = "";
        /// <summary>
        /// Labels, not text boxes, because these values stay as matched.
        /// </summary>
        internal Label lblChallan = new Label(), lblTax = new Label(), lblTotal = new Label();
        internal TextBox txtInterest = new TextBox(), txtOthers = new TextBox(), txtFee = new TextBox();
        internal Button btnUpdate = new Button(), btnCancel = new Button();

        public EditChallanMatched()
        {
            Text = "Edit Matched Challan";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // The size is fixed: six rows 28 pixels apart with the buttons under the last one.
            ClientSize = new Size(380, 240);
            AddRow("Challan", lblChallan, 12);
            AddRow("Tax + surcharge + cess", lblTax, 40);
            AddRow("Interest", txtInterest, 68);
            AddRow("Others", txtOthers, 96);
            AddRow("Fee", txtFee, 124);
            AddRow("Total", lblTotal, 152);
            // Each keystroke in the three boxes recomputes the total label; a box that does not
            // parse counts as 0 there, while Update rejects it.
            foreach (TextBox t in new[] { txtInterest, txtOthers, txtFee })
                t.TextChanged += (s, e) => lblTotal.Text = Total().ToString("0.00", CultureInfo.InvariantCulture);
            btnUpdate.Text = "Update";
            btnUpdate.SetBounds(190, 196, 80, 26);
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(280, 196, 80, 26);
            btnUpdate.Click += btnUpdate_Click;
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(btnUpdate);
            Controls.Add(btnCancel);
            // Enter triggers Update and Escape triggers Cancel.
            AcceptButton = btnUpdate;
            CancelButton = btnCancel;
        }

        void AddRow(string caption, Control c, int top)
        {
            Controls.Add(new Label { Text = caption, Left = 12, Top = top + 3, Width = 150 });
            c.SetBounds(170, top, 190, 22);
            Controls.Add(c);
        }

        public void start(ClsMethods pMethods)
        {
            methods = pMethods;
        }

        /// <summary>
        /// With nothing focused or selected the fields stay blank, and Update later does nothing.
        /// </summary>
        public void start1(ref ListView lv, string pCaller)
        {
            list = lv;
            caller = pCaller;
            ListViewItem row = Row;
            if (row == null) return;
            // The six amounts sit at a to a + 5 (tax, surcharge, cess, interest, others, fee) and
            // the total at a + 6.
            int a = GridLayout.For(methods).Amount0;
            // BSR code, date and the bank's challan serial sit after the amounts and the cheque number.
            lblChallan.Text = row.SubItems[a + 8].Text + "  " + row.SubItems[a + 9].Text + "  " + row.SubItems[a + 11].Text;
            // The shown tax is the first three amounts, e.g. 1000.00 + 0.00 + 40.00 shows 1040.00.
            lblTax.Text = (Amount(row, a) + Amount(row, a + 1) + Amount(row, a + 2)).ToString("0.00", CultureInfo.InvariantCulture);
            txtInterest.Text = row.SubItems[a + 3].Text;
            txtOthers.Text = row.SubItems[a + 4].Text;
            txtFee.Text = row.SubItems[a + 5].Text;
        }

        /// <summary>
        /// Prefers the focused item, falling back to the first selected one; null when neither
        /// exists.
        /// </summary>
        ListViewItem Row { get { return list == null ? null : list.FocusedItem ?? (list.SelectedItems.Count > 0 ? list.SelectedItems[0] : null); } }

        static decimal Amount(ListViewItem row, int col)
        {
            return Class_Util.ConvertDecimal(row.SubItems[col].Text);
        }

        /// <summary>
        /// A blank box counts as 0; otherwise it must parse under the invariant culture and not be
        /// negative.
        /// </summary>
        static bool TryAmount(string text, out decimal value)
        {
            if (text.Trim() == "") { value = 0; return true; }
            return decimal.TryParse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value) && value >= 0;
        }

        /// <summary>
        /// The tax is read back from its label, which start1 wrote in invariant format; e.g.
        /// 1040.00 + interest 25 + blank others + fee 200 = 1265.00.
        /// </summary>
        decimal Total()
        {
            decimal i, o, f, t;
            TryAmount(lblTax.Text, out t);
            return t + (TryAmount(txtInterest.Text, out i) ? i : 0) + (TryAmount(txtOthers.Text, out o) ? o : 0) + (TryAmount(txtFee.Text, out f) ? f : 0);
        }

        internal void btnUpdate_Click(object sender, EventArgs e)
        {
            // The row is found again at click time rather than kept from start1.
            ListViewItem row = Row;
            if (row == null) return;
            decimal interest, others, fee;
            // Unlike the live total, which treats a bad box as 0, saving stops with a message.
            if (!TryAmount(txtInterest.Text, out interest) || !TryAmount(txtOthers.Text, out others) || !TryAmount(txtFee.Text, out fee))
            {
                MessageBox.Show("Interest, others and fee must be amounts.", "Edit Matched Challan");
                return;
            }
            GridLayout g = GridLayout.For(methods);
            int a = g.Amount0;
            row.SubItems[a + 3].Text = interest.ToString("0.00", CultureInfo.InvariantCulture);
            row.SubItems[a + 4].Text = others.ToString("0.00", CultureInfo.InvariantCulture);
            row.SubItems[a + 5].Text = fee.ToString("0.00", CultureInfo.InvariantCulture);
            // The total cell gets the same sum the label shows.
            row.SubItems[a + 6].Text = Total().ToString("0.00", CultureInfo.InvariantCulture);
            // The count check covers rows with fewer cells than the change column; an added row
            // keeps its mark instead of receiving the update mark.
            if (row.SubItems.Count > g.ChallanChange && !g.IsAdded(row.SubItems[g.ChallanChange].Text))
                row.SubItems[g.ChallanChange].Text = g.ChallanUpdate;
            GridLayout.Paint(row, 24, true);
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
