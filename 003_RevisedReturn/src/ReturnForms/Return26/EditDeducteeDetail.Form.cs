/*
 * Edits the deductee row focused in the editor's list: one control per cell 0 to 20 is laid out,
 * the row is loaded when the form loads, checked on save, and written back only when ChkEditFlag
 * reports a change or strReason is "194I". The calls must go start, then start1, then showing the
 * form: start stores the return, its quarter and year and calls DesignDropDown, and start1
 * captures the list, the editor and the focused row and binds the code combos. On Load,
 * Newprocedure runs before ReadRow, so the row's own values replace its defaults. While fields
 * change, the TextChanged handlers wired in the constructor recompute the amounts that depend on
 * them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return26
{
    /// <summary>
    /// Edits the focused deductee of the 26Q editor's list: a plain layout of the controls the calculations and
    /// change check of EditDeducteeDetail.2.cs use (under that piece's names, one per column of the row). A row
    /// the user changed (ChkEditFlag) keeps its filed tax and amount in the last-value cells and becomes "U"
    /// (update), as the file writer reads it; an added row stays "Added".
    /// </summary>
    public partial class EditDeducteeDetail : Form
    {
        // "194I": the deductee is taken off the challan it was used in, to be tagged again from the banking data.
        public string strReason = "";
        private ClsMethods methods;
        // The open return, the editor, its deductee list, the quarter and financial year, and the assessment and
        // financial year codes Newprocedure derives from them.
        private Class_Data c3874b8e0a785fea9c178c866d84267f3;
        private RevisedReturn26 ccd0d4e7b2f33b3f82f01b809f6a387a9;
        private ListView c9acab299b7781b27bb22965990297cdd;
        private string cf624c4fba7eab791d261d92a2160670b = "", c9e81e82dd1b4b92c01bccd3bfbb55c06 = "0", cb3ae47a7d82245082d9966d55fc086b5, c34cc232005ba7189f6978125a715a000;
        private IContainer c57b87a8910e9bd540bec5944ae31e2da = new Container();
        // Columns 0, 1, 4, 18, 19 of the row.
        internal ComboBox ccc2071e6de4ab0e6d22306b324e5d570 = new ComboBox(), c95859e9921d42beca708751bcb55f974 = new ComboBox(), c8eefcac39136469d1179a230c5bef70f = new ComboBox(),
            cfd6e0832834f48159770f6b8e5b9dc65 = new ComboBox(), c88032851b5c01ee25e35ed04346c77e8 = new ComboBox();
        // Columns 2, 3, 5, 7, 8, 9, 10, 11, 12, 13, 15, 16, 17, 20.
        internal TextBox c31f7320457f52edf88d7fb7f46c6f08a = new TextBox(), ca247cd183e4b8265e31e360361c3f68a = new TextBox(), c935763a8ea0e165bb8a27e66b23ebd81 = new TextBox(),
            cf6fd304ad97862a74d9c28b2eac290e3 = new TextBox(), c1ed6efa895b8f756e4a644456e7d303e = new TextBox(), cfddbcf3bdac0a9cb5076700df59a08d4 = new TextBox(),
            c14282157582699b1a45354007937bbdf = new TextBox(), c04380b48a82819b4b36a00847ac40937 = new TextBox(), c531affe0f2d168c4bb1956b4e1330955 = new TextBox(),
            c61289af389307480678231ad3936c0b7 = new TextBox(), cd054133733f4794a93e05aa924dda073 = new TextBox(), c9efac6757b95b8e1c2ba1e2fd0fc9792 = new TextBox(),
            cc52d4766c22505565b67fa95e40a8021 = new TextBox(), c439f4ab534f10c7b6b178c8acee6390f = new TextBox();
        // Columns 6 and 14.
        internal DateTimePicker c4a3e61988a545006242ebb7ab7b15232 = new DateTimePicker(), cd3b2c871353202c4173b816128312ff4 = new DateTimePicker();
        /// <summary>
        /// SaveCancel places these under the last row and wires btnSave_Click.
        /// </summary>
        internal Button btnSave = new Button(), btnCancel = new Button();
        /// <summary>
        /// The focused row captured by start1; if the list had no focused item it is null, and both
        /// loading and saving then do nothing.
        /// </summary>
        ListViewItem row;

        public EditDeducteeDetail()
        {
            Text = "Edit Deductee";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // Lets the form's KeyUp handler see keys typed in any child control.
            KeyPreview = true;
            foreach (DateTimePicker d in new[] { c4a3e61988a545006242ebb7ab7b15232, cd3b2c871353202c4173b816128312ff4 })
            {
                d.Format = DateTimePickerFormat.Custom;
                d.CustomFormat = "dd/MM/yyyy";
            }
            // The seven numeric boxes start at "0" so they hold a number before ReadRow fills
            // them.
            foreach (TextBox t in new[] { c935763a8ea0e165bb8a27e66b23ebd81, c1ed6efa895b8f756e4a644456e7d303e, c14282157582699b1a45354007937bbdf, c04380b48a82819b4b36a00847ac40937, c531affe0f2d168c4bb1956b4e1330955, c61289af389307480678231ad3936c0b7, cd054133733f4794a93e05aa924dda073 })
                t.Text = "0";
            // A PAN is kept upper case and at most 10 characters.
            c31f7320457f52edf88d7fb7f46c6f08a.CharacterCasing = CharacterCasing.Upper;
            c31f7320457f52edf88d7fb7f46c6f08a.MaxLength = 10;
            int top = 12;
            // The order of this table is the on-screen order; after 21 rows top is 12 + 21 × 27 =
            // 579, so the buttons go at 585 and the form is 623 pixels high.
            foreach (var r in new Tuple<string, Control>[] {
                Tuple.Create("Section", (Control)ccc2071e6de4ab0e6d22306b324e5d570), Tuple.Create("Deductee code", (Control)c95859e9921d42beca708751bcb55f974),
                Tuple.Create("PAN", (Control)c31f7320457f52edf88d7fb7f46c6f08a), Tuple.Create("PAN ref. no.", (Control)ca247cd183e4b8265e31e360361c3f68a),
                Tuple.Create("Name", (Control)c8eefcac39136469d1179a230c5bef70f), Tuple.Create("Amount paid/credited", (Control)c935763a8ea0e165bb8a27e66b23ebd81),
                Tuple.Create("Payment date", (Control)c4a3e61988a545006242ebb7ab7b15232), Tuple.Create("Book entry", (Control)cf6fd304ad97862a74d9c28b2eac290e3),
                Tuple.Create("Rate %", (Control)c1ed6efa895b8f756e4a644456e7d303e), Tuple.Create("Gross-up", (Control)cfddbcf3bdac0a9cb5076700df59a08d4),
                Tuple.Create("TDS", (Control)c14282157582699b1a45354007937bbdf), Tuple.Create("Surcharge", (Control)c04380b48a82819b4b36a00847ac40937),
                Tuple.Create("Cess", (Control)c531affe0f2d168c4bb1956b4e1330955), Tuple.Create("Total tax", (Control)c61289af389307480678231ad3936c0b7),
                Tuple.Create("Deduction date", (Control)cd3b2c871353202c4173b816128312ff4), Tuple.Create("Tax deposited", (Control)cd054133733f4794a93e05aa924dda073),
                Tuple.Create("BSR code", (Control)c9efac6757b95b8e1c2ba1e2fd0fc9792), Tuple.Create("Challan no.", (Control)cc52d4766c22505565b67fa95e40a8021),
                Tuple.Create("Challan", (Control)cfd6e0832834f48159770f6b8e5b9dc65), Tuple.Create("Reason", (Control)c88032851b5c01ee25e35ed04346c77e8),
                Tuple.Create("Certificate no.", (Control)c439f4ab534f10c7b6b178c8acee6390f) })
                top = DeducteeEntry26.Row(this, top, r.Item1, r.Item2);
            // BSR code and challan number are not typed: on save LinkChallan fills them from the
            // chosen challan.
            c9efac6757b95b8e1c2ba1e2fd0fc9792.ReadOnly = cc52d4766c22505565b67fa95e40a8021.ReadOnly = true;
            // The piece's handlers: rate and amount recompute the tax, the tax parts the total, the total the
            // deposited amount; the reason enables the certificate; a name from the list fills the party's details.
            c1ed6efa895b8f756e4a644456e7d303e.TextChanged += _webRateTax_TextChanged;
            c935763a8ea0e165bb8a27e66b23ebd81.TextChanged += _webTaxAmountDeposited_TextChanged;
            c935763a8ea0e165bb8a27e66b23ebd81.TextChanged += _webRateTax_TextChanged;
            c935763a8ea0e165bb8a27e66b23ebd81.TextChanged += _txtReasonsOthers_TextChanged;
            foreach (TextBox t in new[] { c14282157582699b1a45354007937bbdf, c04380b48a82819b4b36a00847ac40937, c531affe0f2d168c4bb1956b4e1330955 })
                t.TextChanged += _webInterest_TextChanged;
            c61289af389307480678231ad3936c0b7.TextChanged += _webAmtPaid_TextChanged;
            c88032851b5c01ee25e35ed04346c77e8.SelectedIndexChanged += _CmbDeducteeCode_SelectedIndexChanged;
            // SelectionChangeCommitted fires only for a pick made by the user, not when ReadRow
            // sets the name, so loading a row does not refill details.
            c8eefcac39136469d1179a230c5bef70f.SelectionChangeCommitted += _CmbReason_SelectedIndexChanged;
            KeyUp += _txtReasonsOthers_KeyUp;
            // Load fires when the form is shown, after start and start1, and ReadRow comes second
            // so the row's values win over Newprocedure's.
            Load += (s, e) => { Newprocedure(); ReadRow(); };
            DeducteeEntry26.SaveCancel(this, btnSave, btnCancel, top, btnSave_Click);
            // With 21 rows the form is tall, so scrolling lets it fit smaller screens.
            AutoScroll = true;
        }

        /// <summary>The methods whose PAN check the save uses, and the open return (its parties fill the name list).</summary>
        public void start(ClsMethods pMethods, Class_Data pData)
        {
            methods = pMethods;
            c3874b8e0a785fea9c178c866d84267f3 = pData;
            // A missing quarter period is kept as an empty string.
            cf624c4fba7eab791d261d92a2160670b = pData.QtrPeriod ?? "";
            c9e81e82dd1b4b92c01bccd3bfbb55c06 = pData.strFinYear;
            // Runs only once the return, the quarter and the year have been stored.
            DesignDropDown();
        }

        /// <summary>The editor's deductee list, whose focused row is edited, and the editor, whose challans are offered.</summary>
        public void start1(ref ListView lv, RevisedReturn26 pEditor)
        {
            c9acab299b7781b27bb22965990297cdd = lv;
            ccd0d4e7b2f33b3f82f01b809f6a387a9 = pEditor;
            // Only the focused item is edited; a row that is merely selected is not picked up.
            row = lv.FocusedItem;
            var rows = lv.Items.Cast<ListViewItem>();
            // Each code combo offers a blank, the standard codes and every code already used in
            // the list, trimmed and distinct, so an existing row's unusual value still has an
            // entry.
            DeducteeEntry26.Choices(ccc2071e6de4ab0e6d22306b324e5d570, new[] { "" }.Concat(SectionData.GetSectionData().Select(x => x.SectionCode)).Concat(rows.Select(r => r.SubItems[0].Text)));
            DeducteeEntry26.Choices(c95859e9921d42beca708751bcb55f974, new[] { "", "01", "02" }.Concat(rows.Select(r => r.SubItems[1].Text)));
            DeducteeEntry26.Choices(c88032851b5c01ee25e35ed04346c77e8, new[] { "", "A", "B", "C", "S", "T", "Y", "Z" }.Concat(rows.Select(r => r.SubItems[19].Text)));
            // The challan combo offers the editor's challan serials plus the serials already on
            // deductee rows, with no blank entry.
            DeducteeEntry26.Choices(cfd6e0832834f48159770f6b8e5b9dc65, DeducteeEntry26.Serials(pEditor).Concat(rows.Select(r => r.SubItems[18].Text)));
        }

        /// <summary>Fills the fields from the row; the amounts after the rate, so the row's own figures stand.</summary>
        private void ReadRow()
        {
            if (row == null) return;
            c8eefcac39136469d1179a230c5bef70f.Text = row.SubItems[4].Text;
            DeducteeEntry26.Select(ccc2071e6de4ab0e6d22306b324e5d570, row.SubItems[0].Text);
            DeducteeEntry26.Select(c95859e9921d42beca708751bcb55f974, row.SubItems[1].Text);
            c31f7320457f52edf88d7fb7f46c6f08a.Text = row.SubItems[2].Text;
            ca247cd183e4b8265e31e360361c3f68a.Text = row.SubItems[3].Text;
            // A date that does not read as dd/MM/yyyy shows as today.
            c4a3e61988a545006242ebb7ab7b15232.Value = DeducteeEntry26.Date(row.SubItems[6].Text);
            // Blank book entry and gross-up cells keep Newprocedure's default ("C").
            if (row.SubItems[7].Text != "") cf6fd304ad97862a74d9c28b2eac290e3.Text = row.SubItems[7].Text;
            if (row.SubItems[9].Text != "") cfddbcf3bdac0a9cb5076700df59a08d4.Text = row.SubItems[9].Text;
            c935763a8ea0e165bb8a27e66b23ebd81.Text = row.SubItems[5].Text;
            c1ed6efa895b8f756e4a644456e7d303e.Text = row.SubItems[8].Text;
            // Setting the stored tax parts, total and deposit after the amount and rate replaces
            // whatever the handlers computed from those two.
            c14282157582699b1a45354007937bbdf.Text = row.SubItems[10].Text;
            c04380b48a82819b4b36a00847ac40937.Text = row.SubItems[11].Text;
            c531affe0f2d168c4bb1956b4e1330955.Text = row.SubItems[12].Text;
            c61289af389307480678231ad3936c0b7.Text = row.SubItems[13].Text;
            // A blank deduction date leaves the picker at its current value.
            if (row.SubItems[14].Text != "") cd3b2c871353202c4173b816128312ff4.Value = DeducteeEntry26.Date(row.SubItems[14].Text);
            cd054133733f4794a93e05aa924dda073.Text = row.SubItems[15].Text;
            c9efac6757b95b8e1c2ba1e2fd0fc9792.Text = row.SubItems[16].Text;
            cc52d4766c22505565b67fa95e40a8021.Text = row.SubItems[17].Text;
            // Select adds the row's serial to the choices if no challan offers it, so it still
            // shows.
            DeducteeEntry26.Select(cfd6e0832834f48159770f6b8e5b9dc65, row.SubItems[18].Text);
            DeducteeEntry26.Select(c88032851b5c01ee25e35ed04346c77e8, row.SubItems[19].Text);
            c439f4ab534f10c7b6b178c8acee6390f.Text = row.SubItems[20].Text;
        }

        /// <summary>The checks an edited row needs; false after a message.</summary>
        private bool ValidateEntry()
        {
            string error = null;
            decimal d;
            // Checks stop at the first failure: section, then PAN (only when the box is editable,
            // and any PAN fails if start gave no methods), then a name other than blank or
            // "Select", then six amounts that must parse and not be negative (a blank fails here),
            // and finally deposited against total tax, where an unreadable total counts as 0 so
            // any positive deposit fails.
            if (ccc2071e6de4ab0e6d22306b324e5d570.Text == "") error = "Please select the section.";
            else if (!c31f7320457f52edf88d7fb7f46c6f08a.ReadOnly && (methods == null || !methods.CheckPAN(c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim()))) error = "Please enter a valid PAN.";
            else if (c8eefcac39136469d1179a230c5bef70f.Text.Trim() == "" || c8eefcac39136469d1179a230c5bef70f.Text == "Select") error = "Please enter the deductee's name.";
            else if (new[] { c935763a8ea0e165bb8a27e66b23ebd81, c1ed6efa895b8f756e4a644456e7d303e, c14282157582699b1a45354007937bbdf, c04380b48a82819b4b36a00847ac40937, c531affe0f2d168c4bb1956b4e1330955, cd054133733f4794a93e05aa924dda073 }
                .Any(t => !decimal.TryParse(t.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) || d < 0)) error = "Amounts must be numbers.";
            else if (DeducteeEntry26.Amount(cd054133733f4794a93e05aa924dda073.Text) > DeducteeEntry26.Amount(c61289af389307480678231ad3936c0b7.Text)) error = "Tax deposited cannot exceed the total tax.";
            if (error == null) return true;
            MessageBox.Show(error, "Deductee");
            return false;
        }

        /// <summary>ChkEditFlag reads the row's dates (dd/MM/yyyy) with the culture's own reading.</summary>
        private bool Changed()
        {
            // The previous culture is restored in finally, even if ChkEditFlag throws.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try { return ChkEditFlag(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        internal void btnSave_Click(object sender, EventArgs e)
        {
            if (row == null || !ValidateEntry()) return;
            // "194I" forces the write-back even when nothing else changed.
            if (Changed() || strReason == "194I")
            {
                if (row.SubItems[27].Text.Trim() != "Added")
                {
                    // Only a zero cell is filled, so repeated edits keep the first figures: if
                    // total tax 500.00 is edited to 450.00, cell 24 holds 500.00 and keeps it on
                    // every later edit.
                    if (Class_Util.ConvertDecimal(row.SubItems[24].Text) == 0) row.SubItems[24].Text = row.SubItems[13].Text;
                    if (Class_Util.ConvertDecimal(row.SubItems[25].Text) == 0) row.SubItems[25].Text = row.SubItems[15].Text;
                    row.SubItems[27].Text = "U";
                }
                // The combos are bound, so the stored code is the selected key.
                row.SubItems[0].Text = ccc2071e6de4ab0e6d22306b324e5d570.SelectedValue.ToString();
                row.SubItems[1].Text = c95859e9921d42beca708751bcb55f974.SelectedValue.ToString();
                row.SubItems[2].Text = c31f7320457f52edf88d7fb7f46c6f08a.Text.Trim().ToUpper();
                row.SubItems[3].Text = ca247cd183e4b8265e31e360361c3f68a.Text.Trim();
                row.SubItems[4].Text = c8eefcac39136469d1179a230c5bef70f.Text.Trim();
                row.SubItems[5].Text = DeducteeEntry26.Money(c935763a8ea0e165bb8a27e66b23ebd81.Text);
                row.SubItems[6].Text = DeducteeEntry26.Day(c4a3e61988a545006242ebb7ab7b15232.Value);
                // A blank book entry stays blank when the box shows only the default "C"; any
                // other value is written.
                if (!(row.SubItems[7].Text == "" && cf6fd304ad97862a74d9c28b2eac290e3.Text == "C")) row.SubItems[7].Text = cf6fd304ad97862a74d9c28b2eac290e3.Text;
                row.SubItems[8].Text = DeducteeEntry26.Money(c1ed6efa895b8f756e4a644456e7d303e.Text);
                if (!(row.SubItems[9].Text == "" && cfddbcf3bdac0a9cb5076700df59a08d4.Text == "C")) row.SubItems[9].Text = cfddbcf3bdac0a9cb5076700df59a08d4.Text;
                row.SubItems[10].Text = DeducteeEntry26.Money(c14282157582699b1a45354007937bbdf.Text);
                row.SubItems[11].Text = DeducteeEntry26.Money(c04380b48a82819b4b36a00847ac40937.Text);
                row.SubItems[12].Text = DeducteeEntry26.Money(c531affe0f2d168c4bb1956b4e1330955.Text);
                // Cell 21, the total TDS, mirrors the total tax in cell 13.
                row.SubItems[13].Text = row.SubItems[21].Text = DeducteeEntry26.Money(c61289af389307480678231ad3936c0b7.Text);
                row.SubItems[14].Text = DeducteeEntry26.Day(cd3b2c871353202c4173b816128312ff4.Value);
                row.SubItems[15].Text = DeducteeEntry26.Money(cd054133733f4794a93e05aa924dda073.Text);
                // This runs after cell 7 is written, so a challan found here replaces the typed
                // book entry along with the BSR code and challan number.
                DeducteeEntry26.LinkChallan(row, ccd0d4e7b2f33b3f82f01b809f6a387a9, cfd6e0832834f48159770f6b8e5b9dc65.SelectedValue.ToString());
                row.SubItems[19].Text = c88032851b5c01ee25e35ed04346c77e8.SelectedValue.ToString();
                row.SubItems[20].Text = c439f4ab534f10c7b6b178c8acee6390f.Text.Trim();
                // For "194I" the link is cleared: no BSR code or challan number, and challan
                // serial "0".
                if (strReason == "194I")
                {
                    row.SubItems[16].Text = "";
                    row.SubItems[17].Text = "";
                    row.SubItems[18].Text = "0";
                }
                GridLayout.Paint(row, 21, true);
                Class_Util.IsEdited = true;
            }
            // The dialog closes as OK even when nothing changed and the row was left alone.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

namespace A
{
    /// <summary>The name EditDeducteeDetail.2.cs reads the open return under: A.GlobalData.Data.</summary>
    internal static class c066d23bf9aeabb13b847dd7923d25dec
    {
        /// <summary>
        /// A getter, not a stored copy: each read returns whatever GlobalData.Data holds at that
        /// moment.
        /// </summary>
        public static RevisedReturn.BLL.Class_Data cc489ccec9500840162882f9522590e65 { get { return GlobalData.Data; } }
    }
}
