/*
 * A Windows Forms dialog that collects one employee's salary details and, on save, adds them to a
 * list view supplied by the caller. The caller must call start (helper and data object) and start1
 * (list view and parent form) before the form loads, because the Load handler uses both. On load
 * the combos are filled through the helper, the next serial number is taken from the list's row
 * count, and the two date-picker pairs are bounded to the financial year read from the first
 * deductor record. The same year hides the tax-regime controls and fixes the standard deduction
 * for older years. Save runs two validations and only then stores the row and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;

namespace RevisedReturn.ReturnForms.Return24
{
    public partial class AddSalaryDetailsNew : Form
    {
        /// <summary>
        /// Assigned only by start; the Load handler calls FillCombo on it first, so a form shown
        /// without a prior start call fails with a NullReferenceException.
        /// </summary>
        private ClsMethods clsMethods;

        private RevisedReturn24 revisedReturn24;

        /// <summary>
        /// The caller's list view, assigned by start1; its current item count gives the serial
        /// number for the new row.
        /// </summary>
        private ListView lvSalaryDetails;

        private ListViewItem listViewItem;

        private Button button1;

        private Button button2;

        private WebControl.LabelGradient labelGradient1;

        private GroupBox groupBox1;

        private Label label1;

        private WebControl.WebTextBox webTextBox1;

        private TextBox textBox1;

        private Label label2;

        private WebControl.WebTextBox webTextBox2;

        private WebControl.WebTextBox webTextBox3;

        private WebControl.WebTextBox webTextBox4;

        private Label label3;

        private WebControl.WebTextBox webTextBox5;

        private Label label4;

        private WebControl.WebTextBox webTextBox6;

        private Label label5;

        private Label label6;

        private WebControl.WebTextBox webTextBox7;

        private WebControl.WebTextBox webTextBox8;

        private WebControl.WebTextBox webTextBox9;

        private WebControl.WebTextBox webTextBox10;

        private WebControl.WebTextBox webTextBox11;

        private WebControl.WebTextBox webTextBox12;

        private WebControl.WebTextBox webTextBox13;

        private WebControl.WebTextBox webTextBox14;

        private Label label7;

        private WebControl.WebTextBox webTextBox15;

        private Label label8;

        private WebControl.WebTextBox txtStandardDeduction;

        private Label label9;

        private Label label10;

        private Label label11;

        private Label label12;

        private Label label13;

        private Label label14;

        private Label label15;

        private WebControl.WebTextBox webTextBox16;

        private Label label16;

        private Label label17;

        private Label label18;

        private Label label19;

        private Label label20;

        private WebControl.WebTextBox webTextBox17;

        private Label label21;

        private WebControl.WebTextBox webTextBox18;

        private Label label22;

        private WebControl.WebTextBox webTextBox19;

        private WebControl.WebTextBox webTextBox20;

        private WebControl.WebTextBox webTextBox21;

        private Label label23;

        private Label label24;

        private Label label25;

        private Label label26;

        private WebControl.WebTextBox webTextBox22;

        private WebControl.WebTextBox webTextBox23;

        private WebControl.WebTextBox webTextBox24;

        private Label label27;

        private WebControl.WebTextBox webTextBox25;

        private Label label28;

        private WebControl.WebTextBox webTextBox26;

        private WebControl.WebTextBox webTextBox27;

        private Label label29;

        private Label label30;

        private WebControl.WebTextBox webTextBox28;

        private Label label31;

        private WebControl.WebTextBox webTextBox29;

        private Label label32;

        private WebControl.WebTextBox webTextBox30;

        private Label label33;

        private WebControl.WebTextBox webTextBox31;

        private Label label34;

        private Label label35;

        private Label label36;

        private WebControl.WebTextBox webTextBox32;

        private WebControl.WebTextBox webTextBox33;

        private Label label37;

        private Label label38;

        private WebControl.WebTextBox webTextBox34;

        private WebControl.WebTextBox webTextBox35;

        private Label label39;

        private WebControl.WebTextBox webTextBox36;

        private WebControl.WebCombo webCombo1;

        private Label label40;

        private Label label41;

        private WebControl.WebTextBox webTextBox37;

        private WebControl.WebCombo webCombo2;

        private Label label42;

        private Label label43;

        private Label label44;

        private WebControl.WebTextBox webTextBox38;

        private WebControl.WebTextBox webTextBox39;

        private WebControl.WebTextBox webTextBox40;

        private Label label45;

        private WebControl.WebTextBox webTextBox41;

        private Label label46;

        private Label label47;

        private WebControl.WebTextBox webTextBox42;

        private Label label48;

        private WebControl.WebTextBox webTextBox43;

        private Label label49;

        private WebControl.WebTextBox webTextBox44;

        private Label label50;

        private WebControl.WebTextBox webTextBox45;

        private WebControl.WebTextBox webTextBox46;

        private WebControl.WebTextBox webTextBox47;

        private Label label51;

        private WebControl.WebTextBox webTextBox48;

        private Label label52;

        private WebControl.WebTextBox webTextBox49;

        private DateTimePicker dtpToDate2;

        private Label label53;

        private DateTimePicker dtpFromDate2;

        private Label label54;

        private Label label55;

        private WebControl.WebTextBox webTextBox50;

        private WebControl.WebCombo webCombo3;

        private Label label56;

        private WebControl.WebTextBox webTextBox51;

        private Label label57;

        private WebControl.WebTextBox webTextBox52;

        private Label label58;

        private WebControl.WebTextBox webTextBox53;

        private Label label59;

        private WebControl.WebTextBox webTextBox54;

        private Label label60;

        private Label label61;

        private Label label62;

        private Label label63;

        public WebControl.WebTextBox txtNameofEmployee;

        private ComboBox comboBox1;

        private TextBox txtSerialNo;

        private Label label64;

        private Label label65;

        private Label label66;

        public WebControl.WebTextBox txtEmpPAN;

        private DateTimePicker dtpFromDate;

        private DateTimePicker dtpToDate;

        private TextBox textBox2;

        private WebControl.WebTextBox webTextBox55;

        private Label label67;

        private WebControl.WebTextBox webTextBox56;

        private Label label68;

        private WebControl.WebTextBox webTextBox57;

        private Label label69;

        private WebControl.WebTextBox webTextBox58;

        private Label label70;

        private WebControl.WebTextBox webTextBox59;

        private Label label71;

        private WebControl.WebTextBox webTextBox60;

        private Label label72;

        private WebControl.WebTextBox webTextBox61;

        private WebControl.WebTextBox webTextBox62;

        private Label label73;

        private Label label74;

        private WebControl.WebCombo webCombo4;

        private Label label75;

        private WebControl.WebCombo webCombo5;

        private Label label76;

        private WebControl.WebTextBox webTextBox63;

        private Label label77;

        private WebControl.WebTextBox webTextBox64;

        private Label label78;

        private WebControl.WebTextBox webTextBox65;

        private Label label79;

        private WebControl.WebTextBox webTextBox66;

        private WebControl.WebTextBox webTextBox67;

        private Label label80;

        private Label label81;

        private WebControl.WebTextBox webTextBox68;

        private Label label82;

        private WebControl.WebTextBox webTextBox69;

        private Label label83;

        private WebControl.WebTextBox webTextBox70;

        private Label label84;

        private WebControl.WebTextBox webTextBox71;

        private Label label85;

        private Label label86;

        private Label label87;

        private WebControl.WebCombo webCombo6;

        private Label label88;

        private WebControl.WebTextBox webTextBox72;

        private Label label89;

        private Label label90;

        private WebControl.WebTextBox webTextBox73;

        private WebControl.WebCombo cmbTaxRegime;

        private Label label91;

        private Label lblTaxRegime;

        /// <summary>
        /// Set by start; the constructor leaves it null.
        /// </summary>
        private Class_Data objData = null;

        private string strStartDate = string.Empty;

        private string strEndDate = string.Empty;

        /// <summary>
        /// These initializers run when the form object is constructed, before InitializeComponent,
        /// so ObservDeductordetails must already hold an entry at index 0 at that point.
        /// </summary>
        private string finYear = Globals.MainData.ReturnData.ObservDeductordetails[0].FFinYear;

        private string period = Globals.MainData.ReturnData.ObservDeductordetails[0].Period;

        private System.ComponentModel.IContainer components = null;

        public AddSalaryDetailsNew()
        {
            InitializeComponent();
        }

        public void start(ClsMethods pClsMethod, Class_Data objData)
        {
            clsMethods = pClsMethod;
            this.objData = objData;
        }

        /// <summary>
        /// pLV is passed by ref, but the field copies only the reference the caller's variable
        /// holds at the call. The form then works on that same ListView object, and a later
        /// reassignment of the caller's variable is not seen here.
        /// </summary>
        public void start1(ref ListView pLV, RevisedReturn24 pRevRet24)
        {
            lvSalaryDetails = pLV;
            revisedReturn24 = pRevRet24;
        }

        private void AddSalaryDetailsNew_Load(object sender, EventArgs e)
        {
            // The combos are filled before any Text or SelectedIndex is set below. In particular,
            // webCombo6.SelectedIndex = 1 needs at least two items, or it throws
            // ArgumentOutOfRangeException.
            clsMethods.FillCombo(ref comboBox1, 8);
            clsMethods.FillCombo(ref webCombo6, 5);
            clsMethods.FillCombo(ref webCombo5, 5);
            clsMethods.FillCombo(ref webCombo2, 5);
            clsMethods.FillCombo(ref webCombo3, 5);
            clsMethods.FillCombo(ref webCombo4, 18);
            clsMethods.FillCombo(ref webCombo1, 18);
            clsMethods.FillCombo(ref cmbTaxRegime, 5);
            comboBox1.Text = Globals.Strings.GetString(124634);
            comboBox1.SelectedItem = 0;
            txtEmpPAN.Text = "";
            // The serial number is one past the existing row count: with 3 rows already in the
            // list, the box shows "4".
            txtSerialNo.Text = Convert.ToString(lvSalaryDetails.Items.Count + 1);
            txtNameofEmployee.Text = "";
            webCombo6.SelectedIndex = 1;
            strStartDate = Globals.Strings.GetString(108514) + finYear;
            // The end year is finYear plus one, so "2023" gives 2024.0, which Convert.ToString
            // writes as "2024". This conversion sits outside the try blocks, so a non-numeric
            // finYear makes Load throw a FormatException here.
            strEndDate = Globals.Strings.GetString(97184) + Convert.ToString(Convert.ToDouble(finYear) + 1.0);
            // MinDate and MaxDate are set before Value on each picker. A DateTimePicker throws
            // ArgumentOutOfRangeException if Value falls outside its range, so assigning the range
            // first keeps the start and end values legal.
            // The bounds are built from hidden strings, which this tree reads as empty: their parse fails, the
            // pickers keep their full range (the save checks the period against the year) and the load goes on.
            try
            {
                dtpFromDate.MinDate = Convert.ToDateTime(strStartDate);
                dtpFromDate.MaxDate = Convert.ToDateTime(strEndDate);
                dtpToDate.MinDate = Convert.ToDateTime(strStartDate);
                dtpToDate.MaxDate = Convert.ToDateTime(strEndDate);
                dtpFromDate.Value = Convert.ToDateTime(strStartDate);
                dtpToDate.Value = Convert.ToDateTime(strEndDate);
            }
            catch (FormatException) { }
            // The regime combo gets its default text even for years where it is hidden further
            // down.
            cmbTaxRegime.Text = Globals.Strings.GetString(189);
            // This is a separate try, so a format failure in the first block does not stop the
            // second date pair from being bounded.
            try
            {
                dtpFromDate2.MinDate = Convert.ToDateTime(strStartDate);
                dtpFromDate2.MaxDate = Convert.ToDateTime(strEndDate);
                dtpToDate2.MinDate = Convert.ToDateTime(strStartDate);
                dtpToDate2.MaxDate = Convert.ToDateTime(strEndDate);
                dtpFromDate2.Value = Convert.ToDateTime(strStartDate);
                dtpToDate2.Value = Convert.ToDateTime(strEndDate);
            }
            catch (FormatException) { }
            // These three combos are reset to a default text, a white background and the enabled
            // state on every load, whatever a previous use of the form left behind.
            webCombo5.Text = Globals.Strings.GetString(189);
            webCombo2.Text = Globals.Strings.GetString(189);
            webCombo3.Text = Globals.Strings.GetString(189);
            webCombo5.BackColor = Color.White;
            webCombo2.BackColor = Color.White;
            webCombo3.BackColor = Color.White;
            webCombo5.Enabled = true;
            webCombo2.Enabled = true;
            webCombo3.Enabled = true;
            // The year is converted again from the deductor record. With "2019" the regime label
            // and combo are hidden, but the standard deduction stays editable because 2019 is not
            // below 2018.
            if (Convert.ToInt32(Globals.MainData.ReturnData.ObservDeductordetails[0].FFinYear) < 2020)
            {
                lblTaxRegime.Visible = false;
                cmbTaxRegime.Visible = false;
            }
            if (Convert.ToInt32(Globals.MainData.ReturnData.ObservDeductordetails[0].FFinYear) < 2018)
            {
                // For years before 2018, such as "2017", the standard deduction box gets a fixed
                // resource text and is disabled, so the user cannot change it.
                txtStandardDeduction.Text = Globals.Strings.GetString(35604);
                txtStandardDeduction.Enabled = false;
            }
            bool bw = txtNameofEmployee.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so ValidateAmounts runs only when ValidateEntry returns true.
            // If either check fails, nothing is saved and the dialog stays open for correction.
            if (ValidateEntry() && ValidateAmounts())
            {
                SaveSalaryDetails();
                // Close runs only after SaveSalaryDetails returns. An exception thrown while
                // saving therefore leaves the form open.
                Close();
            }
        }
    }
}
