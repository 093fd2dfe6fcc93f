using System.Windows.Forms;
using RevisedReturn.BLL;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// Plain layout of the add dialog of the 2018 salary list (lvSalarydetailnew), joined to its first-commit pieces
    /// (.cs load and save, .2 the row it adds). One control of .cs per list column (Salary2018): the serial, PAN,
    /// name, category (comboBox1) and period; the standard deduction (column 19) in txtStandardDeduction; the Yes/No
    /// choices higher rate, rent, lender interest and trustee (61, 62, 72, 82) in webCombo6, 5, 2 and 3, the landlord
    /// and lender PAN counts (63, 73) in webCombo4 and 1, the contribution dates (84, 85) in the second pickers, the
    /// new tax regime (96) in cmbTaxRegime; the other text columns take webTextBox1-73, textBox1 and textBox2 in
    /// order. .2's names for the same controls are properties returning them.
    /// </summary>
    public partial class AddSalaryDetailsNew
    {
        // The list's columns, by index; a column the dialog does not edit is null.
        internal Control[] columns = new Control[Salary2018.Columns];

        internal Button btnSave => button1;

        private void InitializeComponent()
        {
            WebControl.WebTextBox W() => new WebControl.WebTextBox();
            columns[0] = txtSerialNo = new TextBox();
            columns[1] = txtEmpPAN = W();
            columns[2] = txtNameofEmployee = W();
            columns[3] = comboBox1 = new ComboBox();
            columns[4] = dtpFromDate = new DateTimePicker();
            columns[5] = dtpToDate = new DateTimePicker();
            columns[19] = txtStandardDeduction = W();
            columns[61] = webCombo6 = new WebControl.WebCombo();
            columns[62] = webCombo5 = new WebControl.WebCombo();
            columns[63] = webCombo4 = new WebControl.WebCombo();
            columns[72] = webCombo2 = new WebControl.WebCombo();
            columns[73] = webCombo1 = new WebControl.WebCombo();
            columns[82] = webCombo3 = new WebControl.WebCombo();
            columns[84] = dtpFromDate2 = new DateTimePicker();
            columns[85] = dtpToDate2 = new DateTimePicker();
            columns[96] = cmbTaxRegime = new WebControl.WebCombo();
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
                webTextBox66 = W(), webTextBox67 = W(), webTextBox68 = W(), webTextBox69 = W(), webTextBox70 = W(),
                webTextBox71 = W(), webTextBox72 = W(), webTextBox73 = W(),
                textBox1 = new TextBox(), textBox2 = new TextBox()
            });
            lblTaxRegime = new Label();
            button1 = new Button();
            button2 = new Button();
            Salary2018.Layout(this, columns, lblTaxRegime, button1, button2, "Add Salary Details");
            // The period starts on the year's bounds (the load's own bounds are built from hidden strings).
            Salary2018.Year(dtpFromDate, dtpToDate, finYear);
            Load += AddSalaryDetailsNew_Load;
            button1.Click += btnSave_Click;
            button2.Click += (s, e) => Close();
        }

        bool ValidateEntry() { return Salary2018.ValidEntry(clsMethods, columns, finYear); }

        bool ValidateAmounts() { return Salary2018.ValidAmounts(columns); }

        /// <summary>
        /// Adds the entry to the list as .2's AddSalaryDetailsToList builds it, after the last row: its record number
        /// and base index follow the rows before it (as FillSalaryDetailsNew2018 numbers rows that have none), and its
        /// change column reads "Add".
        /// </summary>
        void SaveSalaryDetails()
        {
            CommonMethodsDB.SalaryDetails.EmpRecordNo = txtSerialNo.Text;
            CommonMethodsDB.SalaryDetails.BaseIndexSD = lvSalaryDetails.Items.Count;
            AddSalaryDetailsToList();
            // .2 writes a hidden string there.
            salaryItem.SubItems[Salary2018.StatusColumn].Text = Salary2018.Add;
            Class_Util.IsEdited = true;
            DialogResult = DialogResult.OK;
        }

        // .2's names: the row it builds, the open return, and the controls of the columns it writes.
        ListViewItem salaryItem { get { return listViewItem; } set { listViewItem = value; } }
        Class_Data CommonMethodsDB => objData;
        Control cbSerialNo => txtSerialNo;
        ComboBox cmbCategory => comboBox1;
        DateTimePicker dateNoticeFrom => dtpFromDate;
        DateTimePicker dateNoticeTo => dtpToDate;
        ComboBox cmbEmpFilling => webCombo6;
        ComboBox cmbempFillingPropertyReal => webCombo5;
        ComboBox cmbtypeEmployee => webCombo4;
        ComboBox cmbnrvtype => webCombo2;
        ComboBox cmbDec10A => webCombo1;
        ComboBox cmbWorkedFrom => webCombo3;
        DateTimePicker dtpRelivereDate => dtpFromDate2;
        DateTimePicker dtpReportDate => dtpToDate2;
        Control btnDelCOnTrib => cmbTaxRegime;
        Control cmbNoofdays => columns[6]; Control txtGrosssSalary => columns[7];
        Control txtBonusCommissions => columns[8]; Control txtTaxonAccommodation => columns[9];
        Control txtDAinRetirement => columns[10]; Control txtDateofPayARESDAP => columns[11];
        Control txtAdvNoticePay => columns[12]; Control txtOwnHousePay => columns[13];
        Control txtExemRealTravel => columns[14]; Control txtExemFreeEduFac => columns[15];
        Control txtExemGratuity => columns[16]; Control txtExemCommutedPension => columns[17];
        Control txtExemLeaveSalary => columns[18]; Control txtExemRetrenchComp => columns[19];
        Control txtExemOtherSec10 => columns[20]; Control txtTotalofExemund10 => columns[21];
        Control txtEntertinmentAllowance => columns[22]; Control txtGrossSalaryLess10 => columns[23];
        Control txtProfessionalTax => columns[24]; Control txtTotalIncomeSal => columns[25];
        Control txtTotalDeductionChap4 => columns[26]; Control txt80CCE => columns[27];
        Control txtdedCCD2 => columns[28]; Control txtDed80CCD1B => columns[29]; Control txt80JJA => columns[30];
        Control txt80JJAA => columns[31]; Control txt80DD => columns[32]; Control txt80DDB => columns[33];
        Control txt80EE => columns[34]; Control txt80U => columns[35]; Control txt80C => columns[36];
        Control txt80CCG => columns[37]; Control txt80GG => columns[38]; Control txt80GGA => columns[39];
        Control txt80GGC => columns[40]; Control txtTotalIncomeSal2 => columns[41]; Control txtfvdis => columns[42];
        Control txtdedothincome => columns[43]; Control txtgisalary => columns[44]; Control txtSec89 => columns[45];
        Control txtTaxliable => columns[46]; Control txttavarreb => columns[47]; Control txtliabperq => columns[48];
        Control txtlibtaxpaid => columns[49]; Control txtlibclubscom => columns[50];
        Control txtlibspecialpay => columns[51]; Control txtlilbholiday => columns[52];
        Control txlibpersonoval => columns[53]; Control txtliabperincen => columns[54];
        Control txtlibhonorarium => columns[55]; Control txtlibovtime => columns[56];
        Control txtlibsubscription => columns[57]; Control txtliabgratuity => columns[58];
        Control txtlibcompcomm => columns[59]; Control txtlilbempofemp => columns[60];
        Control txtnondomincome => columns[64]; Control txtnonresident => columns[65]; Control txtseptax => columns[66];
        Control txtpensiothorazata => columns[67]; Control txtsetdnonres => columns[68];
        Control txtsec94 => columns[69]; Control txtfreecesection => columns[70];
        Control txtafterdedsec54ff => columns[71]; Control txtemp25per => columns[74]; Control txtded80G => columns[75];
        Control txtemp40per => columns[76]; Control txtetc => columns[77]; Control txtdatajug => columns[78];
        Control txtpers4forth => columns[79]; Control txtbrithclaim => columns[80]; Control txtcarallw => columns[81];
        Control txtWorkedFromName => columns[83]; Control txtAmunut => columns[86]; Control txtPayDate => columns[87];
        Control txtCumulativeValue => columns[88]; Control txtCumulativeTax => columns[89];
    }
}
