using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Plain layout of the edit (and view) dialog of the 2018 salary list (lvSalarydetailnew), joined to its
    /// first-commit pieces (.cs load and save path, .2 change test, Esc and the landlord/lender handlers, .3 name
    /// filter). One control of .cs per list column (Salary2018): the serial, PAN, name, category (cmbTitle), the period
    /// (dtTransfer, dtptoDate), the standard deduction (19) in txtOldPAN, the Yes/No choices higher rate, rent, lender
    /// interest and trustee (61, 62, 72, 82) in cmbEmpPANStatus, cmbRentedIncMiscOth, cmbPANstatus and
    /// cmbPANstatusRented, the landlord and lender PAN counts (63, 73) in cmbRentedAccCat and cmbCagegory, the
    /// landlords (64-71) in the eight tb boxes cmdDeductionDetails greys, the contribution dates (84, 85) in
    /// dateTimePicker1 and 2, the new tax regime (96) in cmbRentedIncome; the other text columns take webTextBox1-65,
    /// textBox1 and textBox2 in order. .2's renamed names for the same controls are properties returning them.
    /// </summary>
    public partial class EditSalaryDetailsNew2018
    {
        // The list's columns, by index; a column the dialog does not edit is null.
        internal Control[] columns = new Control[Salary2018.Columns];
        // What each control showed once filled from the row (SetInitialControlState).
        string[] shown;

        internal Button btnSave => button1;

        private void InitializeComponent()
        {
            WebControl.WebTextBox W() => new WebControl.WebTextBox();
            columns[0] = txtEmpSLNo = new TextBox();
            columns[1] = txtEmpPAN = W();
            columns[2] = txtNameofEmployee = W();
            columns[3] = cmbTitle = new ComboBox();
            columns[4] = dtTransfer = new DateTimePicker();
            columns[5] = dtptoDate = new DateTimePicker();
            columns[19] = txtOldPAN = W();
            columns[61] = cmbEmpPANStatus = new WebControl.WebCombo();
            columns[62] = cmbRentedIncMiscOth = new WebControl.WebCombo();
            columns[63] = cmbRentedAccCat = new WebControl.WebCombo();
            columns[64] = tbRentedAccNo = W();
            columns[65] = tbTOccRtd = W();
            columns[66] = tbLOccRtd = W();
            columns[67] = tbPAddrRtOcc = W();
            columns[68] = tbCenSerTaxRed = W();
            columns[69] = tbsbECessRent = W();
            columns[70] = tbAmntTaxDue = W();
            columns[71] = tbRentedEduCess = W();
            columns[72] = cmbPANstatus = new WebControl.WebCombo();
            columns[73] = cmbCagegory = new WebControl.WebCombo();
            columns[82] = cmbPANstatusRented = new WebControl.WebCombo();
            columns[84] = dateTimePicker1 = new DateTimePicker();
            columns[85] = dateTimePicker2 = new DateTimePicker();
            columns[96] = cmbRentedIncome = new WebControl.WebCombo();
            Salary2018.Fill(columns, new Control[]
            {
                webTextBox1 = W(), webTextBox2 = W(), webTextBox3 = W(), webTextBox4 = W(), webTextBox5 = W(),
                webTextBox6 = W(), webTextBox7 = W(), webTextBox8 = W(), webTextBox9 = W(), webTextBox10 = W(),
                webTextBox11 = W(), webTextBox12 = W(), webTextBox13 = W(), webTextBox14 = W(), webTextBox15 = W(),
                webTextBox16 = W(), webTextBox17 = W(), webTextBox18 = W(), webTextBox19 = W(), webTextBox20 = W(),
                webTextBox21 = W(), webTextBox22 = W(), webTextBox23 = W(), webTextBox24 = W(), webTextBox25 = W(),
                webTextBox26 = W(), webTextBox27 = W(), webTextBox28 = W(), webTextBox29 = W(), webTextBox30 = W(),
                webTextBox31 = W(), webTextBox32 = W(), webTextBox33 = W(), webTextBox34 = W(), webTextBox35 = W(),
                webTextBox36 = W(), webTextBox37 = W(), webTextBox38 = W(), webTextBox39 = W(), webTextBox40 = W(),
                webTextBox41 = W(), webTextBox42 = W(), webTextBox43 = W(), webTextBox44 = W(), webTextBox45 = W(),
                webTextBox46 = W(), webTextBox47 = W(), webTextBox48 = W(), webTextBox49 = W(), webTextBox50 = W(),
                webTextBox51 = W(), webTextBox52 = W(), webTextBox53 = W(), webTextBox54 = W(), webTextBox55 = W(),
                webTextBox56 = W(), webTextBox57 = W(), webTextBox58 = W(), webTextBox59 = W(), webTextBox60 = W(),
                webTextBox61 = W(), webTextBox62 = W(), webTextBox63 = W(), webTextBox64 = W(), webTextBox65 = W(),
                textBox1 = new TextBox(), textBox2 = new TextBox()
            });
            lblCB = new Label();
            button1 = new Button();
            button2 = new Button();
            Salary2018.Layout(this, columns, lblCB, button1, button2, "Edit Salary Details");
            Load += EditSalaryDetails24_Load;
            KeyDown += Edit_Salary_KeyDown;
            button1.Click += SETANDVALIDATION;
            button2.Click += cmdCancel_Click;
        }

        /// <summary>
        /// Fills the controls from the editor's focused row (the load's defaults give way to the row's values) and
        /// keeps what they show; with a row to edit the dialog is in update mode (temp1 carries the mark an update
        /// gives the row).
        /// </summary>
        void SetInitialControlState()
        {
            ListViewItem row = Dialog24.Focused(ListViewSalaryDet);
            if (row == null) return;
            temp1 = Salary2018.Modify;
            for (int i = 0; i < columns.Length; i++)
                if (columns[i] != null && i < row.SubItems.Count) Salary2018.Show(columns[i], row.SubItems[i].Text);
            shown = columns.Select(c => c == null ? null : Salary2018.Cell(c)).ToArray();
        }

        /// <summary>
        /// The editor's view (PAN and name locked) writes nothing, nor does an update of a row that
        /// HasSalaryDetailsChanged finds unchanged. A row it cannot compare (no category chosen, a date the row does
        /// not hold) goes on to validation.
        /// </summary>
        bool IsEditAllowed()
        {
            if (!txtEmpPAN.Enabled) return false;
            if (temp1 != Salary2018.Modify) return true;
            try { return HasSalaryDetailsChanged(); }
            catch (Exception e) when (e is NullReferenceException || e is FormatException) { return true; }
        }

        bool validation() { return Salary2018.ValidEntry(objMethod, columns, FinYrEnd) && Salary2018.ValidAmounts(columns); }

        /// <summary>Adds the entry as a new row after the last, numbered as FillSalaryDetailsNew2018 numbers rows that have none, marked "Add".</summary>
        void insert()
        {
            ListViewItem row = new ListViewItem(txtEmpSLNo.Text);
            Salary2018.Write(row, columns, null);
            row.SubItems[Salary2018.StatusColumn].Text = Salary2018.Add;
            row.SubItems[93].Text = txtEmpSLNo.Text;
            row.SubItems[94].Text = ListViewSalaryDet.Items.Count.ToString();
            row.BackColor = Color.LightGreen;
            ListViewSalaryDet.Items.Add(row);
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes the controls back into the focused row and marks its change column: an added row stays "Add",
        /// any other reads "Modify".
        /// </summary>
        void Update_Listview()
        {
            ListViewItem row = ListViewSalaryDet.FocusedItem;
            bool added = row.SubItems[Salary2018.StatusColumn].Text == Salary2018.Add;
            Salary2018.Write(row, columns, shown);
            row.SubItems[Salary2018.StatusColumn].Text = added ? Salary2018.Add : Salary2018.Modify;
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The lender block's counterpart of Clear1718_SalBas1_Leave (cmbSal1Amted2_Leave hands on to it): with the
        /// lender choice on the value Clear1718_SalBas1_Leave tests, the reset count greys the eight lender fields and
        /// each PAN count opens two of them more, in column order.
        /// </summary>
        void c143b0e917a56000a6a05180ba8b2c0bb(object sender, EventArgs e)
        {
            if (c6d9d9d34b2f432587c64a506dc3bb773.Text != A.Data.GetProfile(25167)) return;
            Control[] lenders = { c8ee7e831bcf6af564e462d680649316b, cb0d7eefc96bde0ea861aec2c58fa3d8d, c2c10389d1e214761f2eb55915996381c,
                c77161cc8ff86243e045afa02a6853c67, ca6e1b97fa76d3992198648155996a395, c24f6a9c64be4ad4b06c694708acf6d8e,
                ce10d0c901a3449f3a48d2ac11b29241a, c952690942904787b2e1ab566ec67cc6d };
            object count = cd2646bf1b8d612ee578bb97d76727fb9.SelectedValue;
            int open = cd2646bf1b8d612ee578bb97d76727fb9.Text == A.Data.GetProfile(126373) ? 0 : Equals(count, A.Data.GetProfile(41409)) ? 2
                : Equals(count, A.Data.GetProfile(37601)) ? 4 : Equals(count, A.Data.GetProfile(50448)) ? 6 : Equals(count, A.Data.GetProfile(52060)) ? 8 : -1;
            if (open < 0) return;
            for (int i = 0; i < lenders.Length; i++)
            {
                lenders[i].Enabled = i < open;
                lenders[i].BackColor = i < open ? Color.White : Color.Gainsboro;
            }
        }

        // .2's renamed names: the list, and the controls of the columns it compares and greys.
        ListView ccb048caa4ef99c59d74095ce477285eb => ListViewSalaryDet;
        ComboBox c3ee9869719787eeadea75764b1b6ac48 => cmbTitle;
        DateTimePicker c36116615ad58e0b831a5517bc035c6cc => dtTransfer;
        DateTimePicker cb84e2d754775c7206a744dc10138e285 => dtptoDate;
        Control c51035e744c9f3e03f511aa08a525b829 => columns[6];
        Control c058ed066efbf84966d880d1f097c8064 => columns[7];
        Control c8d077c9b43c2f4644b2543ab2be35ffb => columns[9];
        Control c85e4afc50b7d0a8587542596e52cfbd6 => columns[10];
        Control c52b1826510bcc88253a30b13c9bdb0cc => columns[11];
        Control c7e32b025c1c7337a2feaa42d1d83bc0c => columns[12];
        Control c6308df423609790b5e0576b89dcd687a => columns[13];
        Control c2c615b7715c28dcf6195e7c855d47dca => columns[14];
        Control c86db872aec62bb4656a6afca80ee79d0 => columns[15];
        Control c9d4e768434910e4d3981f128ef691c9a => cmbRentedIncMiscOth;
        ComboBox c52e788035be1f8f7eca55734cafaab09 => cmbRentedAccCat;
        Control c2afaf20cf5f2be640aab28ace93f8cae => tbRentedAccNo;
        Control c1f57dc2e042480c887c7595b27bd90ba => tbTOccRtd;
        Control c5c8f8250c1baeec87e35a16eba7fb552 => tbLOccRtd;
        Control ce670b4b65f3f0e9f41c4cb467c90a5d3 => tbPAddrRtOcc;
        Control cb2cded509f0e5641ab109d3976b7d046 => tbCenSerTaxRed;
        Control c7da823f5b5be1a730b6737d5414d211f => tbsbECessRent;
        Control ca836fa7b8692349e01ec0b375dcfecbe => tbAmntTaxDue;
        Control cefc1768ecd48458e932677d1c4a883d4 => tbRentedEduCess;
        Control c6d9d9d34b2f432587c64a506dc3bb773 => cmbPANstatus;
        ComboBox cd2646bf1b8d612ee578bb97d76727fb9 => cmbCagegory;
        Control c8ee7e831bcf6af564e462d680649316b => columns[74];
        Control cb0d7eefc96bde0ea861aec2c58fa3d8d => columns[75];
        Control c2c10389d1e214761f2eb55915996381c => columns[76];
        Control c77161cc8ff86243e045afa02a6853c67 => columns[77];
        Control ca6e1b97fa76d3992198648155996a395 => columns[78];
        Control c24f6a9c64be4ad4b06c694708acf6d8e => columns[79];
        Control ce10d0c901a3449f3a48d2ac11b29241a => columns[80];
        Control c952690942904787b2e1ab566ec67cc6d => columns[81];
    }
}
