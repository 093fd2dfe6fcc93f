using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;
using WebControl;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// The add dialog of the 2013-2017 salary list (lvSalDetNew) on the plain layout of Salary2013Layout, joined to its
    /// pieces: .cs (the landlord and lender sections' option handlers), .2 (the lender section's category handler, the
    /// superannuation section's option handler and total, Dispose) and .3 (the duplicate-name check). Save appends the
    /// row the editor expects: numbered after the last, every column of the list, "Added" in the status column 59.
    /// </summary>
    public partial class AddNewSalaryDetails
    {
        IContainer c57b87a8910e9bd540bec5944ae31e2da = new Container();
        internal readonly Salary2013Layout layout;
        ClsMethods objClsMethods;
        Class_Data objClass_Data;
        ListView lvSalary;
        RevisedReturn24 objRevisedReturn;

        public WebTextBox txtEmpPAN => layout.Box(1);
        public WebTextBox txtNameofEmployee => layout.Box(2);
        // The pieces' names, by column: gross total income (14), TDS of the current employer (27), the landlord section
        // (answer 31, number of PANs 32, PAN/name pairs 33-40), the lender section (41, 42, 43-50) and the
        // superannuation section (answer 51, fund, dates, amounts 52-58). The field typing starts in is the PAN.
        WebTextBox c23b673ced858730a8baa50acc562b610 => layout.Box(14);
        WebTextBox c3dfdcf42bd355ba086931b49129c99f0 => layout.Box(27);
        WebTextBox c896ab092232cc40f84aa13ef27ff9b60 => txtEmpPAN;
        WebCombo c9d4e768434910e4d3981f128ef691c9a => layout.Combo(31); WebCombo c52e788035be1f8f7eca55734cafaab09 => layout.Combo(32);
        WebTextBox c2afaf20cf5f2be640aab28ace93f8cae => layout.Box(33); WebTextBox c1f57dc2e042480c887c7595b27bd90ba => layout.Box(34);
        WebTextBox c5c8f8250c1baeec87e35a16eba7fb552 => layout.Box(35); WebTextBox ce670b4b65f3f0e9f41c4cb467c90a5d3 => layout.Box(36);
        WebTextBox cb2cded509f0e5641ab109d3976b7d046 => layout.Box(37); WebTextBox c7da823f5b5be1a730b6737d5414d211f => layout.Box(38);
        WebTextBox ca836fa7b8692349e01ec0b375dcfecbe => layout.Box(39); WebTextBox cefc1768ecd48458e932677d1c4a883d4 => layout.Box(40);
        WebCombo c6d9d9d34b2f432587c64a506dc3bb773 => layout.Combo(41); WebCombo cd2646bf1b8d612ee578bb97d76727fb9 => layout.Combo(42);
        WebTextBox c8ee7e831bcf6af564e462d680649316b => layout.Box(43); WebTextBox cb0d7eefc96bde0ea861aec2c58fa3d8d => layout.Box(44);
        WebTextBox c2c10389d1e214761f2eb55915996381c => layout.Box(45); WebTextBox c77161cc8ff86243e045afa02a6853c67 => layout.Box(46);
        WebTextBox ca6e1b97fa76d3992198648155996a395 => layout.Box(47); WebTextBox c24f6a9c64be4ad4b06c694708acf6d8e => layout.Box(48);
        WebTextBox ce10d0c901a3449f3a48d2ac11b29241a => layout.Box(49); WebTextBox c952690942904787b2e1ab566ec67cc6d => layout.Box(50);
        WebCombo cfae317450ad9b7a0d5640957b6a42309 => layout.Combo(51); WebTextBox c1a6e50165b259167342d476a5c39d46d => layout.Box(52);
        DateTimePicker c3dff4d8b8871c4a121064a7d9250022e => layout.Date(53); DateTimePicker cdb8566c33236611fd74c9bb76d14b9be => layout.Date(54);
        WebTextBox c568140eb2369e861f33eec994b073a9b => layout.Box(55); WebTextBox ce5627bcd35530b5f6933e98d00604101 => layout.Box(56);
        WebTextBox c870c44b5127e02b6f11c09e4132d2f8b => layout.Box(57); WebTextBox c98db18673a65a1bca3d56b1129dd400f => layout.Box(58);

        public AddNewSalaryDetails()
        {
            layout = new Salary2013Layout(this, "Add Salary Details");
            layout.btnSave.Click += (s, e) => Save();
        }

        public void start(ClsMethods pClsMethods, Class_Data pData)
        {
            objClsMethods = pClsMethods;
            objClass_Data = pData;
        }

        /// <summary>Takes the list, sets the combos' choices and the period to the return's year, then runs the sections' handlers once.</summary>
        public void start1(ref ListView pLV, RevisedReturn24 pRevRet24)
        {
            lvSalary = pLV;
            objRevisedReturn = pRevRet24;
            layout.Bind(null);
            int year = Class_Util.ConvertInt(objClass_Data.ObservDeductordetails[0].FFinYear);
            layout.Date(4).Value = new DateTime(year, 4, 1);
            layout.Date(5).Value = new DateTime(year + 1, 3, 31);
            c9d4e768434910e4d3981f128ef691c9a.SelectedIndexChanged += PrimaryOptionChanged;
            c52e788035be1f8f7eca55734cafaab09.SelectedIndexChanged += UpdatePrimaryAmountFields;
            c6d9d9d34b2f432587c64a506dc3bb773.SelectedIndexChanged += SecondaryOptionChanged;
            cd2646bf1b8d612ee578bb97d76727fb9.SelectedIndexChanged += c143b0e917a56000a6a05180ba8b2c0bb;
            cfae317450ad9b7a0d5640957b6a42309.SelectedIndexChanged += cmbPrewithoBranch_SelectedIndexChanged;
            c23b673ced858730a8baa50acc562b610.TextChanged += txtPrewithoTotalContribution_TextChanged;
            c568140eb2369e861f33eec994b073a9b.TextChanged += txtPrewithoTotalContribution_TextChanged;
            PrimaryOptionChanged(this, EventArgs.Empty);
            SecondaryOptionChanged(this, EventArgs.Empty);
            cmbPrewithoBranch_SelectedIndexChanged(this, EventArgs.Empty);
        }

        // The lender section's category handler that SecondaryOptionChanged hands on to is .2's.
        void c143b0e917a56000a6a05180ba8b2c0bb(object sender, EventArgs e) { cmbPrewithoempActive_SelectedIndexChanged(sender, e); }

        /// <summary>Refuses a name the list already holds (.3; the rows the return is saved from), else appends the row and closes.</summary>
        internal void Save()
        {
            ClsMethods listed = new ClsMethods(24, objClass_Data);
            listed.SalaryDetailsToEntity(ref lvSalary);
            if (listed.GetFinalData().GetSalaryDetailsNew().Exists(ExistsByName))
            {
                MessageBox.Show("An employee of this name is already in the return.", "Information", MessageBoxButtons.OK);
                txtNameofEmployee.Focus();
                return;
            }
            ListViewItem row = Dialog24.Blank(Math.Max(Salary2013Layout.Cells, lvSalary.Columns.Count));
            row.Text = (lvSalary.Items.Count + 1).ToString();
            for (int i = 1; i < Salary2013Layout.Status; i++) if (layout.Columns[i] != null) row.SubItems[i].Text = layout.Cell(i);
            row.SubItems[30].Text = row.SubItems[14].Text;
            row.SubItems[Salary2013Layout.Status].Text = "Added";
            row.UseItemStyleForSubItems = true;
            row.BackColor = Color.LightGreen;
            lvSalary.Items.Add(row);
            row.Focused = row.Selected = true;
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
