/*
 * Builds the edit-deductee dialog as a two-column grid, registering each control in creation order
 * with the list column it mirrors. start takes the data holder and reads the financial year and
 * quarter, and start1 takes the list and the parent. Load then binds three code combos, calls
 * SetupForm and LoadDeducteeNames, copies the focused row into every control, and only after that
 * attaches the editing handlers. OK checks the name, asks IsDataChanged, and writes back only the
 * cells whose normalised text differs, colouring them orange. The columns list and the loadedDates
 * map are the state that Load and OK share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return27
{
    /// <summary>
    /// Plain layout and save-back of the 27Q edit-deductee dialog whose set-up, change check and
    /// calculations are in EditDeducteeDetail27.2.cs and the PAN rule in .3. Each control stands
    /// for the deductee-list column IsDataChanged compares it with. OK writes a changed row back
    /// and marks an unmarked row "Original" (GetDeducteeData27Q turns it into an updated
    /// deductee); strReason, when set by the caller, goes to the reason column (19).
    /// </summary>
    public partial class EditDeducteeDetail27 : Form
    {
        internal ComboBox cmbSelectSection, cmbselectPan, cmbdeducteeName, cmbSelectCheque, cmbLowerDedRateSec34, cmbLowerDedRateReason, cmbLowerDedRateAppli;
        internal TextBox txtPanNoEditDedDetail, txtPanRefNoEditDedDetail, txtAmountPaid, txtPaidBook, txtRateEditDedDetail, txtRemark, txtTaxRateChallan,
            txtCessRateSurChallan, txtSurchargeRateChallan, txttotalSTCSChallan, txtcmbPartyName, txtDeductedAmount, txtDeducteeIdDedDetail, txtcmbDeducteeCode,
            txtLowerRateNtNo, txtLowerDedRateLimit, txtcessRate, txtcessRate25, txtsurchargeRate, txtsurchargeRate25;
        internal DateTimePicker dtpTDSDateEditDedDetail, dtpFromChallan;
        internal Button btnOK = new Button(), btnCancel = new Button();
        public string strReason = "";
        System.ComponentModel.IContainer components = null;
        ClsMethods objMethods;
        BLL.Class_Data objData, bllParty;
        ListView lvDeducteeDetail;
        RevisedReturn27 frmParent;
        /// <summary>
        /// These stay "0" and empty until start finds deductor details.
        /// </summary>
        string strFinYear = "0", strQuarter = "", strMinDate = "", strMaxDate = "";
        /// <summary>
        /// Place fills this as each control is created, and Load and OK walk it in that order.
        /// </summary>
        readonly List<KeyValuePair<Control, int>> columns = new List<KeyValuePair<Control, int>>();
        /// <summary>
        /// Holds each picker's value right after Load, so OK can leave untouched dates in the row's
        /// original text.
        /// </summary>
        readonly Dictionary<DateTimePicker, DateTime> loadedDates = new Dictionary<DateTimePicker, DateTime>();
        /// <summary>
        /// Columns whose text OK normalises as a decimal. Column 8 gets four decimals and the rest
        /// get two.
        /// </summary>
        static readonly int[] Amounts = { 5, 8, 10, 11, 12, 13, 15 };
        /// <summary>
        /// Number of controls placed so far. Place turns it into a grid position, and the
        /// constructor uses it to find the button row.
        /// </summary>
        int line;

        // Names the PAN rule of EditDeducteeDetail27.3.cs gives the same controls.
        TextBox txtTAN27 { get { return txtPanNoEditDedDetail; } }
        ComboBox cmbSection { get { return cmbSelectSection; } }
        TextBox txtTotalAmount { get { return txtRateEditDedDetail; } }
        ComboBox cmbTax { get { return cmbSelectCheque; } }
        ComboBox cmbDedType { get { return cmbselectPan; } }

        public EditDeducteeDetail27()
        {
            Text = "Edit Deductee Detail";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // The order of these calls fixes the layout, because each call takes the next grid
            // cell, left then right.
            cmbSelectSection = Combo("Section", 0); cmbselectPan = Combo("Deductee code", 1); txtPanNoEditDedDetail = Box("PAN", 2);
            txtPanRefNoEditDedDetail = Box("PAN ref. no", 3); cmbdeducteeName = Combo("Name of deductee", 4); txtAmountPaid = Box("Amount paid / credited", 5);
            dtpTDSDateEditDedDetail = Date("Date of payment / credit", 6); txtPaidBook = Box("Paid by book entry", 7); txtRateEditDedDetail = Box("Rate (%)", 8);
            txtRemark = Box("Grossing up indicator", 9); txtTaxRateChallan = Box("TDS", 10); txtCessRateSurChallan = Box("Surcharge", 11);
            txtSurchargeRateChallan = Box("Cess", 12); txttotalSTCSChallan = Box("Total tax deducted", 13); dtpFromChallan = Date("Date of deduction", 14);
            txtcmbPartyName = Box("Total tax deposited", 15); txtDeductedAmount = Box("BSR code", 16); txtDeducteeIdDedDetail = Box("Challan no", 17);
            txtcmbDeducteeCode = Box("Challan serial no", 18); cmbSelectCheque = Combo("Reason for lower / no deduction", 19); txtLowerRateNtNo = Box("Certificate no", 20);
            cmbLowerDedRateSec34 = Combo("TDS rate code", 27); cmbLowerDedRateReason = Combo("Nature of remittance", 28); txtLowerDedRateLimit = Box("Form 15CA ack. no", 29);
            cmbLowerDedRateAppli = Combo("Country of remittance", 30); txtcessRate = Box("Address", 31); txtcessRate25 = Box("E-mail", 32);
            txtsurchargeRate = Box("Contact no", 33); txtsurchargeRate25 = Box("Tax identification no", 34);
            // The 29 controls fill (29 + 1) / 2 = 15 rows, so the buttons sit at y = 14 + 28 * 15
            // = 434 and the client area is 474 high.
            int y = 14 + 28 * ((line + 1) / 2);
            btnOK.Text = "OK"; btnOK.Location = new Point(640, y); btnOK.Click += btnOK_Click;
            btnCancel.Text = "Cancel"; btnCancel.Location = new Point(730, y); btnCancel.Click += (s, e) => Close();
            Controls.Add(btnOK); Controls.Add(btnCancel);
            AcceptButton = btnOK; CancelButton = btnCancel;
            ClientSize = new Size(820, y + 40);
            // Filling the controls waits for Load, so that start and start1 have set the data and
            // the list first.
            Load += EditDeducteeDetail27_Load;
        }

        Point Place(string caption, Control c, int column)
        {
            // Even counts go in the left column at x 10 and odd counts at x 420, two per 28-pixel
            // row. For example, the fourth control (count 3) lands at x 420, y 40, with its box
            // 195 pixels to the right.
            int x = 10 + 410 * (line % 2), y = 12 + 28 * (line / 2);
            line++;
            Controls.Add(new Label { Text = caption, Location = new Point(x, y + 2), Size = new Size(190, 20) });
            columns.Add(new KeyValuePair<Control, int>(c, column));
            Controls.Add(c);
            return new Point(x + 195, y);
        }
        TextBox Box(string caption, int column) { TextBox t = new TextBox { Size = new Size(200, 20) }; t.Location = Place(caption, t, column); return t; }
        ComboBox Combo(string caption, int column) { ComboBox c = new ComboBox { Size = new Size(200, 21) }; c.Location = Place(caption, c, column); return c; }
        DateTimePicker Date(string caption, int column) { DateTimePicker d = new DateTimePicker { Size = new Size(200, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" }; d.Location = Place(caption, d, column); return d; }

        public void start(ClsMethods methods, BLL.Class_Data data)
        {
            objMethods = methods;
            objData = bllParty = data;
            // With no deductor details, the year and quarter keep their defaults.
            if (data.ObservDeductordetails.Count > 0)
            {
                strFinYear = data.ObservDeductordetails[0].FFinYear;
                strQuarter = data.ObservDeductordetails[0].Period;
            }
        }

        public void start1(ref ListView lv, RevisedReturn27 parent)
        {
            lvDeducteeDetail = lv;
            frmParent = parent;
        }

        /// <summary>Code lists for the combos whose value IsDataChanged reads, with the row's own value kept.</summary>
        static void Bind(ComboBox c, IEnumerable<string> codes, string current)
        {
            var items = codes.Select(v => new KeyValuePair<string, string>(v, v)).ToList();
            // A row value missing from the code list is appended, so SelectedValue can still show
            // it; an empty reason, for example, becomes an item of its own.
            if (!items.Any(i => i.Key == current)) items.Add(new KeyValuePair<string, string>(current, current));
            c.DataSource = items;
            c.ValueMember = "Key";
            c.DisplayMember = "Value";
            c.SelectedValue = current;
        }

        /// <summary>The piece's set-up, then each control from its column of the focused row.</summary>
        private void EditDeducteeDetail27_Load(object sender, EventArgs e)
        {
            ListViewItem row = lvDeducteeDetail.FocusedItem;
            Bind(cmbselectPan, DeducteCodeData.GetDeducteeData().Select(c => c.Code), row.SubItems[1].Text);
            // Only the reason column is trimmed before it is matched.
            Bind(cmbSelectCheque, ReasonofDeductionCodeData27.GetReasonofDeductionData27().Select(c => c.ReasonCode), row.SubItems[19].Text.Trim());
            Bind(cmbLowerDedRateSec34, TDSCodeData.GetTDSCodeData().Select(c => c.EntryCode), row.SubItems[27].Text);
            // If SetupForm throws, the error is logged and loading goes on, so the row's values
            // are still shown.
            try
            {
                SetupForm();
            }
            catch (Exception ex)
            {
                // The quarter's date bounds are hidden strings: the set-up stops there.
                Class_Util.CreateLog(ref ex, "Return27:EditDeducteeDetail27", "SetupForm");
            }
            LoadDeducteeNames();
            // Combos with a data source are skipped by this copy, because Bind already selected
            // their value and setting Text could change it.
            foreach (var c in columns)
            {
                string text = row.SubItems[c.Value].Text;
                if (c.Key is DateTimePicker)
                {
                    DateTime date;
                    DateTimePicker d = (DateTimePicker)c.Key;
                    // Text that doesn't parse, or falls outside the picker's range, leaves the
                    // picker at its current value.
                    if (DateTime.TryParse(text, out date) && date >= DateTimePicker.MinimumDateTime && date <= DateTimePicker.MaximumDateTime)
                    {
                        // The row's own date stays allowed whatever bounds the set-up gave.
                        if (date < d.MinDate) d.MinDate = date;
                        if (date > d.MaxDate) d.MaxDate = date;
                        // Set only after MinDate and MaxDate are widened, because a Value outside
                        // them throws.
                        d.Value = date;
                    }
                    // Recorded even when the text did not parse, so OK treats the picker as
                    // unchanged unless the user moves it.
                    loadedDates[d] = d.Value;
                }
                else if (!(c.Key is ComboBox) || ((ComboBox)c.Key).DataSource == null) c.Key.Text = text;
            }
            // Handlers are attached only after the copy, so filling the controls does not fire
            // them.
            cmbdeducteeName.SelectedIndexChanged += cmbdeducteeName_SelectedIndexChanged;
            txtPanNoEditDedDetail.Leave += txtTAN27_Leave;
            txtAmountPaid.Leave += txtAmountPaid_Leave;
            txtRateEditDedDetail.Leave += txtRateEditDedDetail_Leave;
            txtAmountPaid.TextChanged += txtAmountPaid_TextChanged;
            txttotalSTCSChallan.TextChanged += txttotalSTCSChallan_TextChanged;
            // The tax handler runs on leaving any of the three boxes, but only when all three
            // parse as double. For example, TDS 100, an empty surcharge and cess 4 do not run it.
            foreach (TextBox t in new[] { txtTaxRateChallan, txtCessRateSurChallan, txtSurchargeRateChallan })
                t.Leave += (s, a) => { double d; if (new[] { txtTaxRateChallan, txtCessRateSurChallan, txtSurchargeRateChallan }.All(b => double.TryParse(b.Text, out d))) TaxFields_TextChanged(s, a); };
            cmbSelectCheque.SelectedIndexChanged += cmbSelectCheque_SelectedIndexChanged;
            // Lets the form's KeyDown handler see keys before the focused control does.
            KeyPreview = true;
            KeyDown += EditDeducteeDetail27_KeyDown;
        }

        internal void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbdeducteeName.Text.Trim() == "")
            {
                MessageBox.Show("Name of deductee cannot be blank.");
                cmbdeducteeName.Focus();
                return;
            }
            bool changed;
            // A FormatException from the comparison counts as a change, so the row is still
            // written.
            try { changed = IsDataChanged(); }
            catch (FormatException) { changed = true; }
            // If nothing changed and no reason was given, the dialog closes without returning OK.
            if (!changed && strReason == "")
            {
                Close();
                return;
            }
            ListViewItem row = lvDeducteeDetail.FocusedItem;
            row.UseItemStyleForSubItems = false;
            foreach (var c in columns)
            {
                // Bound combos give their code through SelectedValue, and every other control
                // gives its trimmed text.
                string text = c.Key is ComboBox && ((ComboBox)c.Key).DataSource != null ? Convert.ToString(((ComboBox)c.Key).SelectedValue) : c.Key.Text.Trim();
                if (c.Key is DateTimePicker)
                {
                    // Unchanged pickers are skipped, so the row keeps its original date text.
                    if (loadedDates[(DateTimePicker)c.Key] == ((DateTimePicker)c.Key).Value) continue;
                    text = ((DateTimePicker)c.Key).Value.ToString("dd/MM/yyyy");
                }
                // For example, 1500 in column 5 becomes 1500.00, and 10 in rate column 8 becomes
                // 10.0000.
                if (Amounts.Contains(c.Value)) text = Class_Util.ConvertDecimal(text).ToString(c.Value == 8 ? "0.0000" : "0.00");
                // Cells whose text already matches keep their colour and are not marked.
                if (row.SubItems[c.Value].Text == text) continue;
                row.SubItems[c.Value].Text = text;
                row.SubItems[c.Value].BackColor = Color.Orange;
            }
            // A reason given by the caller overrides whatever the reason combo wrote to column 19.
            if (strReason != "") row.SubItems[19].Text = strReason;
            if (row.SubItems[37].Text.Trim() == "") row.SubItems[37].Text = "Original";
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
