/*
 * Validates one challan's section, BSR code, serial number and six amounts, then writes them into
 * a row of the caller's challan list, creating that row first when none was passed. The
 * constructor lays out the fields top to bottom through Row, which advances the shared top offset,
 * so SaveCancel has to come last to sit under them. start1 must be called before the dialog is
 * shown: it keeps the list and row, fills the section choices and, for an existing row, loads its
 * cells. btnSave_Click writes the cells back, derives the total, colours the row and sets the
 * shared edited flag.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>
    /// Adds a challan to the 26Q editor's challan list (a row of ClsMethods layout 26 marked "Added"), or edits
    /// an added one.
    /// </summary>
    public class ChallanEntry26 : Form
    {
        /// <summary>
        /// The challan list given to start1; a new challan is appended to it on save.
        /// </summary>
        ListView list;
        /// <summary>
        /// The row being edited; null means a new challan, and the first save replaces null with
        /// the appended row.
        /// </summary>
        ListViewItem row;
        internal ComboBox cmbSection = new ComboBox();
        internal TextBox txtBSR = new TextBox(), txtChallanNo = new TextBox(), txtTDS = new TextBox(), txtSurcharge = new TextBox(),
            txtCess = new TextBox(), txtInterest = new TextBox(), txtOthers = new TextBox(), txtFee = new TextBox(), txtMinorHead = new TextBox();
        internal DateTimePicker dtpDate = new DateTimePicker();
        internal CheckBox chkBookEntry = new CheckBox();
        internal Button btnSave = new Button(), btnCancel = new Button();
        /// <summary>
        /// Vertical offset of the next caption/control pair; each Row call moves it down 27 pixels,
        /// and its final value places the buttons and sizes the form.
        /// </summary>
        int top = 12;

        public ChallanEntry26()
        {
            Text = "Challan";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            dtpDate.Format = DateTimePickerFormat.Custom;
            dtpDate.CustomFormat = "dd/MM/yyyy";
            cmbSection.DropDownStyle = ComboBoxStyle.DropDownList;
            // Default minor head for a new challan; start1 overwrites it from cell 16 when an
            // existing row is edited.
            txtMinorHead.Text = "200";
            // The order of these calls is the on-screen order, because each Row call uses and then
            // advances top.
            Row("Section", cmbSection); Row("BSR code", txtBSR); Row("Date of deposit", dtpDate); Row("Challan serial no.", txtChallanNo);
            Row("TDS", txtTDS); Row("Surcharge", txtSurcharge); Row("Cess", txtCess); Row("Interest", txtInterest);
            Row("Others", txtOthers); Row("Fee", txtFee); Row("Minor head", txtMinorHead); Row("Book entry", chkBookEntry);
            // After twelve rows top is 12 + 12 × 27 = 336, so the buttons go at 342 and the client
            // area is 380 pixels high.
            DeducteeEntry26.SaveCancel(this, btnSave, btnCancel, top, btnSave_Click);
        }

        /// <summary>
        /// Puts a caption label at the left and the control at x = 170 on the current line, then
        /// moves top to the next line.
        /// </summary>
        void Row(string caption, Control c)
        {
            Controls.Add(new Label { Text = caption, Left = 12, Top = top + 3, Width = 150 });
            c.SetBounds(170, top, 200, 22);
            Controls.Add(c);
            top += 27;
        }

        /// <summary>The challan list, and the added row to edit (null adds a new challan).</summary>
        public void start1(ref ListView lv, ListViewItem pRow)
        {
            list = lv;
            row = pRow;
            // The section list's codes, and the sections the challans already carry.
            foreach (string s in SectionData.GetSectionData().Select(x => x.SectionCode).Concat(list.Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text)).Where(x => x.Trim() != "").Distinct())
                cmbSection.Items.Add(s);
            // A new challan keeps every field at its default; only an existing row is read back.
            if (row == null) return;
            // If the row's section is not offered (for example a blank one, which the filter above
            // drops), it is appended; Items.Add returns the new index, so it is still selected.
            int i = cmbSection.Items.IndexOf(row.SubItems[1].Text);
            cmbSection.SelectedIndex = i >= 0 ? i : cmbSection.Items.Add(row.SubItems[1].Text);
            // Cells 2 to 7 hold TDS, surcharge, cess, interest, others and fee, the same order
            // btnSave_Click writes them in.
            txtTDS.Text = row.SubItems[2].Text; txtSurcharge.Text = row.SubItems[3].Text; txtCess.Text = row.SubItems[4].Text;
            txtInterest.Text = row.SubItems[5].Text; txtOthers.Text = row.SubItems[6].Text; txtFee.Text = row.SubItems[7].Text;
            txtBSR.Text = row.SubItems[10].Text;
            DateTime d;
            // A date that does not read as dd/MM/yyyy leaves the picker at its current value.
            if (DateTime.TryParseExact(row.SubItems[11].Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) dtpDate.Value = d;
            // Anything other than "Y", ignoring case and surrounding spaces, reads as unchecked.
            chkBookEntry.Checked = row.SubItems[12].Text.Trim().ToUpper() == "Y";
            txtChallanNo.Text = row.SubItems[13].Text;
            txtMinorHead.Text = row.SubItems[16].Text;
        }

        /// <summary>
        /// A blank box counts as 0; otherwise the text must parse under the invariant culture and
        /// be non-negative, so "1,250.50" gives 1250.50 while "-5" parses but is rejected.
        /// </summary>
        static bool Amount(TextBox t, out decimal d)
        {
            if (t.Text.Trim() == "") { d = 0; return true; }
            return decimal.TryParse(t.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) && d >= 0;
        }

        internal void btnSave_Click(object sender, EventArgs e)
        {
            // boxes and amounts are parallel: amounts[i] comes from boxes[i] and is written to
            // cell 2 + i.
            TextBox[] boxes = { txtTDS, txtSurcharge, txtCess, txtInterest, txtOthers, txtFee };
            decimal[] amounts = new decimal[6];
            string error = null;
            // Checks stop at the first failure, so only one message is shown; the BSR code must be
            // exactly 7 digits once trimmed, and the serial non-empty and all digits.
            if (cmbSection.Text == "") error = "Please select the section.";
            else if (txtBSR.Text.Trim().Length != 7 || !txtBSR.Text.Trim().All(char.IsDigit)) error = "The BSR code has 7 digits.";
            else if (txtChallanNo.Text.Trim() == "" || !txtChallanNo.Text.Trim().All(char.IsDigit)) error = "Please enter the challan serial number.";
            // The amount loop runs only if the earlier checks passed and stops at the first box
            // that fails.
            for (int i = 0; error == null && i < boxes.Length; i++)
                if (!Amount(boxes[i], out amounts[i])) error = "Amounts must be numbers.";
            if (error != null)
            {
                MessageBox.Show(error, "Challan");
                return;
            }
            if (row == null)
            {
                // A new row has 38 cells, all blank until filled below.
                string[] cells = Enumerable.Repeat("", 38).ToArray();
                // The serial is the row count plus one, e.g. a list of four challans gives the new
                // one serial 5.
                cells[0] = (list.Items.Count + 1).ToString();
                cells[31] = "Added";
                // The key goes in cell 37: one past the largest key among the list's rows and the
                // open return's challan records, e.g. keys 3 and 7 give 8.
                cells[37] = DeducteeEntry26.NewKey(list, 37, A.GlobalData.Data.ObservChalanDetails.Select(c => c.BaseIndexCD));
                // The deductee totals and the last deposit are numbers, as ClsMethods lays them out (validation reads them).
                for (int i = 18; i <= 25; i++) cells[i] = "0.00";
                // Items.Add returns the appended item, so the rest of the save fills a new row
                // exactly like an existing one.
                row = list.Items.Add(new ListViewItem(cells));
            }
            row.SubItems[1].Text = cmbSection.Text;
            for (int i = 0; i < 6; i++) row.SubItems[2 + i].Text = amounts[i].ToString("0.00", CultureInfo.InvariantCulture);
            // Cell 8 is the sum of all six amounts, e.g. 1000 + 0 + 40 + 15 + 0 + 0 = 1055.00.
            row.SubItems[8].Text = amounts.Sum().ToString("0.00", CultureInfo.InvariantCulture);
            row.SubItems[10].Text = txtBSR.Text.Trim();
            row.SubItems[11].Text = dtpDate.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            row.SubItems[12].Text = chkBookEntry.Checked ? "Y" : "N";
            row.SubItems[13].Text = txtChallanNo.Text.Trim();
            row.SubItems[16].Text = txtMinorHead.Text.Trim();
            // Cell 30 repeats the total just written to cell 8.
            row.SubItems[30].Text = row.SubItems[8].Text;
            GridLayout.Paint(row, 24, false);
            // This runs after Paint, so whatever Paint sets, the first 24 cells end up light
            // green.
            for (int i = 0; i < 24; i++) row.SubItems[i].BackColor = Color.LightGreen;
            Class_Util.IsEdited = true;
            // OK tells the caller the list was changed; Cancel and the validation messages leave
            // it untouched.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
