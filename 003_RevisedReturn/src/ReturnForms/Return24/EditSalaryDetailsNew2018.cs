/*
 * A dialog for one salary row of a parent ListView. Before it is shown, start must supply the
 * helper and data objects and start1 the ListView and owning return form, because the Load handler
 * uses both. Load fills the combos, limits the two date pickers to a financial-year window and
 * hides one combo for years before 2020. It also sets the serial number to the next free position
 * and resets the PAN-status and rented combos. On confirm, temp1 decides between inserting a new
 * row and updating the focused row, which is flagged red; cancel just closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Xml.Xsl;

namespace RevisedReturn.ReturnForms.Return24
{
    public partial class EditSalaryDetailsNew2018 : Form
    {
        /// <summary>
        /// Set by start; Load calls FillCombo on it, so start must run before the form is shown.
        /// </summary>
        RevisedReturn.Other.ClsMethods objMethod;
        RevisedReturn.BLL.Class_Data objData = null;
        RevisedReturn24 objRevisedReturn;
        /// <summary>
        /// Reference to the parent ListView passed to start1. Its item count gives a new row's
        /// serial number, and its FocusedItem is the row rewritten on update.
        /// </summary>
        ListView ListViewSalaryDet;
        ListViewItem lvItem;
        /// <summary>
        /// Mode flag. While it is empty, Load fills in a new serial number. On save, matching
        /// GetProfile(66976) means insert and anything else means update.
        /// </summary>
        String temp1 = "";
        String ChallanDMinDt = string.Empty;
        String ChallanDMaxDt = string.Empty;
        /// <summary>
        /// Field initialisers run during construction, so ObservDeductordetails must already hold
        /// at least one entry before this form is created; an empty list makes the indexer throw.
        /// </summary>
        String FinYrEnd = A.Ret24.FetchReturnAbstact.ObservDeductordetails[0].FFinYear;
        String stDedQt = A.Ret24.FetchReturnAbstact.ObservDeductordetails[0].Period;
        private System.ComponentModel.IContainer components = null;

        private WebControl.LabelGradient labelGradient1;
        private Label label1;
        private WebControl.WebTextBox webTextBox1;
        private WebControl.WebTextBox webTextBox2;
        private Label label2;
        private WebControl.WebTextBox tbTOccRtd;
        private WebControl.WebTextBox tbRentedAccNo;
        private Label label3;
        private Label label4;
        private WebControl.WebCombo cmbRentedAccCat;
        private Label label5;
        private WebControl.WebCombo cmbRentedIncMiscOth;
        private Label label6;
        private WebControl.WebTextBox webTextBox3;
        private Label label7;
        private Label label8;
        private WebControl.WebTextBox webTextBox4;
        private Label label9;
        private WebControl.WebTextBox webTextBox5;
        private WebControl.WebTextBox webTextBox6;
        private Label label10;
        private Label label11;
        private WebControl.WebTextBox webTextBox7;
        private Label label12;
        private WebControl.WebTextBox webTextBox8;
        private Label label13;
        private WebControl.WebTextBox webTextBox9;
        private Label label14;
        private WebControl.WebTextBox webTextBox10;
        private Label label15;
        private WebControl.WebTextBox webTextBox11;
        private Label label16;
        private WebControl.WebTextBox webTextBox12;
        private Label label17;
        private WebControl.WebTextBox webTextBox13;
        private Label label18;
        private WebControl.WebTextBox webTextBox14;
        private Label label19;
        private WebControl.WebTextBox webTextBox15;
        private Label label20;
        private WebControl.WebTextBox webTextBox16;
        private Label label21;
        private TextBox textBox1;
        private Label label22;
        private Label label23;
        private WebControl.WebTextBox tbAmntTaxDue;
        private WebControl.WebTextBox webTextBox17;
        private Label label24;
        private Label label25;
        private WebControl.WebTextBox tbRentedEduCess;
        private WebControl.WebTextBox webTextBox18;
        private Label label26;
        private WebControl.WebTextBox tbCenSerTaxRed;
        private WebControl.WebCombo cmbCagegory;
        private Label label27;
        private Label label28;
        private WebControl.WebTextBox tbsbECessRent;
        private WebControl.WebCombo cmbPANstatus;
        private Label label29;
        private Label label30;
        private Label label31;
        private WebControl.WebTextBox tbPAddrRtOcc;
        private WebControl.WebTextBox webTextBox19;
        private WebControl.WebTextBox tbLOccRtd;
        private Label label32;
        private WebControl.WebTextBox webTextBox20;
        private Label label33;
        private Label label34;
        private WebControl.WebTextBox webTextBox21;
        private Label label35;
        private WebControl.WebTextBox webTextBox22;
        private Label label36;
        private WebControl.WebTextBox webTextBox23;
        private Label label37;
        private WebControl.WebTextBox webTextBox24;
        private Label label38;
        private WebControl.WebTextBox webTextBox25;
        private Label label39;
        private WebControl.WebTextBox webTextBox26;
        private Label label40;
        private WebControl.WebTextBox webTextBox27;
        private Label label41;
        private WebControl.WebTextBox webTextBox28;
        private DateTimePicker dtptoDate;
        private Label label42;
        private DateTimePicker dtTransfer;
        private Label label43;
        private Label label44;
        private WebControl.WebTextBox webTextBox29;
        private WebControl.WebCombo cmbPANstatusRented;
        private Label label45;
        private WebControl.WebTextBox webTextBox30;
        private Label label46;
        private WebControl.WebTextBox webTextBox31;
        private Label label47;
        private WebControl.WebTextBox webTextBox32;
        private Label label48;
        private WebControl.WebTextBox webTextBox33;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        public WebControl.WebTextBox txtNameofEmployee;
        private ComboBox cmbTitle;
        private TextBox txtEmpSLNo;
        private Label label53;
        private Label label54;
        private Label label55;
        public WebControl.WebTextBox txtEmpPAN;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private WebControl.WebCombo cmbEmpPANStatus;
        private Label label56;
        private WebControl.WebTextBox webTextBox34;
        private Label label57;
        private WebControl.WebTextBox webTextBox35;
        private Label label58;
        private WebControl.WebTextBox webTextBox36;
        private WebControl.WebTextBox webTextBox37;
        private Label label59;
        private Label label60;
        private WebControl.WebTextBox webTextBox38;
        private Label label61;
        private WebControl.WebTextBox webTextBox39;
        private Label label62;
        private WebControl.WebTextBox webTextBox40;
        private Label label63;
        private WebControl.WebTextBox webTextBox41;
        private Label label64;
        private WebControl.WebTextBox webTextBox42;
        private WebControl.WebTextBox webTextBox43;
        private WebControl.WebTextBox webTextBox44;
        private WebControl.WebTextBox webTextBox45;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private WebControl.WebTextBox webTextBox46;
        private Label label69;
        private WebControl.WebTextBox webTextBox47;
        private Label label70;
        private WebControl.WebTextBox webTextBox48;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label75;
        private WebControl.WebTextBox webTextBox49;
        private WebControl.WebTextBox webTextBox50;
        private WebControl.WebTextBox webTextBox51;
        private WebControl.WebTextBox webTextBox52;
        private WebControl.WebTextBox webTextBox53;
        private WebControl.WebTextBox webTextBox54;
        private Label label76;
        private WebControl.WebTextBox webTextBox55;
        private Label label77;
        private WebControl.WebTextBox txtOldPAN;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private WebControl.WebTextBox webTextBox56;
        private TextBox textBox2;
        private Label label86;
        private WebControl.WebTextBox webTextBox57;
        private WebControl.WebTextBox webTextBox58;
        private WebControl.WebTextBox webTextBox59;
        private Label label87;
        private WebControl.WebTextBox webTextBox60;
        private Label label88;
        private WebControl.WebTextBox webTextBox61;
        private Label label89;
        private Label label90;
        private WebControl.WebTextBox webTextBox62;
        private WebControl.WebTextBox webTextBox63;
        private WebControl.WebTextBox webTextBox64;
        private GroupBox groupBox1;
        private Button button1;
        private Button button2;
        private WebControl.WebTextBox webTextBox65;
        private WebControl.WebCombo cmbRentedIncome;
        private Label label91;
        private Label lblCB;

        /// <summary>
        /// Builds only the designer controls. The data-bound set-up waits for start, start1 and the
        /// Load event.
        /// </summary>
        public EditSalaryDetailsNew2018()
        {
            InitializeComponent();
        }

        // objMethod : store common code files like methods etc
        public void start(RevisedReturn.Other.ClsMethods pClsMethod, RevisedReturn.BLL.Class_Data objData)
        {
            // Stores the helper object and replaces the field's null default with the caller's
            // data object. The helper is needed by FillCombo in Load.
            this.objMethod = pClsMethod;
            this.objData = objData;
        }
        // ListViewSalaryDet : to store reference to the parent listview
        public void start1(ref ListView pLV, RevisedReturn24 pRevRet24)
        {
            // The ListView is kept by reference, so updates made through it later show directly in
            // the parent window.
            this.ListViewSalaryDet = pLV;
            objRevisedReturn = pRevRet24;
        }

        /// <summary>
        /// Form Load Event Handler. All the combo box should be populated with data from data base
        /// contains default values for the combo boxes
        /// default initialisaton for the date time picker components of the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditSalaryDetails24_Load(object sender, EventArgs e)
        {
            // fill all the combo box
            objMethod.FillCombo(ref cmbTitle, 8);
            // Four combos share list 5 here, and so does cmbRentedIncome below; cmbRentedAccCat
            // and cmbCagegory share list 18. Each call fills its own combo.
            objMethod.FillCombo(ref cmbEmpPANStatus, 5);
            objMethod.FillCombo(ref cmbRentedIncMiscOth, 5);
            objMethod.FillCombo(ref cmbPANstatus, 5);
            objMethod.FillCombo(ref cmbPANstatusRented, 5);
            objMethod.FillCombo(ref cmbRentedAccCat, 18);
            objMethod.FillCombo(ref cmbCagegory, 18);
            objMethod.FillCombo(ref cmbRentedIncome, 5);
            // The lower bound is a profile prefix followed by the year, and the upper bound a
            // prefix followed by the year plus one. For example, a FinYrEnd of "2018" ends the min
            // string with "2018" and the max with "2019".
            ChallanDMinDt = A.Data.GetProfile(108514) + FinYrEnd;
            ChallanDMaxDt = A.Data.GetProfile(97184) + Convert.ToString(Class_Util.ConvertDouble(FinYrEnd) + 1);
            // Set MinDate and MaxDate before Value. A Value outside the range throws
            // ArgumentOutOfRangeException.
            // The bounds are built from hidden strings, which this tree reads as empty: their parse fails, the
            // pickers keep their full range (the save checks the period against the year) and the load goes on.
            try
            {
                // The two pickers get identical bounds. dtTransfer starts at the lower bound and
                // dtptoDate at the upper one.
                dtTransfer.MinDate = Convert.ToDateTime(ChallanDMinDt);
                dtTransfer.MaxDate = Convert.ToDateTime(ChallanDMaxDt);

                dtptoDate.MinDate = Convert.ToDateTime(ChallanDMinDt);
                dtptoDate.MaxDate = Convert.ToDateTime(ChallanDMaxDt);

                dtTransfer.Value = Convert.ToDateTime(ChallanDMinDt);
                dtptoDate.Value = Convert.ToDateTime(ChallanDMaxDt);
            }
            catch (FormatException) { }

            // This is parsed outside the try above, so a non-numeric year raises here and is not
            // swallowed. For example, 2018 hides cmbRentedIncome and its label lblCB, while 2020
            // leaves them shown.
            if (Convert.ToInt32(A.Ret24.FetchReturnAbstact.ObservDeductordetails[0].FFinYear) < 2020)
            {
                cmbRentedIncome.Visible = false;
                lblCB.Visible = false;
            }

            // this part of code monitors how the textbox for the srl no should be set.
            // if constnat is insert and not update then show the nearest possible next count for form
            if (temp1 == "")
            {
                // The next position after the existing rows. With 5 rows already listed, a new
                // record is numbered 6.
                txtEmpSLNo.Text = Convert.ToString(ListViewSalaryDet.Items.Count + 1);
            }
            // All four combos start on the same profile value. cmdDeductionDetails compares
            // cmbRentedIncMiscOth against this value to decide whether the rented fields are
            // disabled.
            cmbRentedIncome.Text = A.Data.GetProfile(189);
            cmbRentedIncMiscOth.Text = A.Data.GetProfile(189);
            cmbPANstatus.Text = A.Data.GetProfile(189);
            cmbPANstatusRented.Text = A.Data.GetProfile(189);

            // Setting white and enabled here makes these three combos editable whatever state the
            // designer left them in.
            cmbRentedIncMiscOth.BackColor = System.Drawing.Color.White;
            cmbPANstatus.BackColor = System.Drawing.Color.White;
            cmbPANstatusRented.BackColor = System.Drawing.Color.White;

            cmbRentedIncMiscOth.Enabled = true;
            cmbPANstatus.Enabled = true;
            cmbPANstatusRented.Enabled = true;



            // The old-PAN box gets its profile default and stays editable.
            txtOldPAN.Text = A.Data.GetProfile(35604);
            txtOldPAN.Enabled = true;
            // Runs last, so it acts on the combos, dates and serial number already set above.
            SetInitialControlState();
        }
        /// <summary>
        /// Shared confirm handler. If editing is not allowed, the dialog closes without saving. If
        /// validation fails, nothing happens and the dialog stays open so the user can correct the
        /// input.
        /// </summary>
        private void SETANDVALIDATION(object sender, EventArgs e)
        {
            if (!IsEditAllowed())
            {
                Close();
            }
            else if (validation())
            {
                // Insert mode is chosen only when temp1 equals this profile value. Any other
                // value, including the empty string Load checks for, takes the update path.
                if (temp1 == A.Data.GetProfile(66976))
                {
                    insert();
                }
                else
                {                                     
                    // Needs a focused row with at least 77 sub-items. Sub-item 76 receives a
                    // profile marker and the row turns red before its other columns are rewritten.
                    ListViewSalaryDet.FocusedItem.SubItems[76].Text = A.Data.GetProfile(49802);
                    ListViewSalaryDet.FocusedItem.BackColor = Color.Red;
                    Update_Listview();
                }
                // Close runs only after a save has completed, for either path.
                Close();
            }
        }
        /// <summary>
        /// Closes without validating or touching the parent ListView.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Switches the rented-accommodation block on the value of cmbRentedIncMiscOth, the same
        /// value Load places in it.
        /// </summary>
        private void cmdDeductionDetails()
        {
            // When the combo holds the profile value set in Load, all eight text boxes and the
            // category combo are greyed and disabled, and the category is forced to a fixed
            // profile value.
            if (cmbRentedIncMiscOth.Text == A.Data.GetProfile(189))
            {
                tbRentedAccNo.BackColor = System.Drawing.Color.Gainsboro; tbTOccRtd.BackColor = System.Drawing.Color.Gainsboro; tbLOccRtd.BackColor = System.Drawing.Color.Gainsboro; tbPAddrRtOcc.BackColor = System.Drawing.Color.Gainsboro; tbCenSerTaxRed.BackColor = System.Drawing.Color.Gainsboro; tbsbECessRent.BackColor = System.Drawing.Color.Gainsboro; tbAmntTaxDue.BackColor = System.Drawing.Color.Gainsboro; tbRentedEduCess.BackColor = System.Drawing.Color.Gainsboro; cmbRentedAccCat.BackColor = Color.Gainsboro;

                tbRentedAccNo.Enabled = false; tbTOccRtd.Enabled = false; tbLOccRtd.Enabled = false; tbPAddrRtOcc.Enabled = false; tbCenSerTaxRed.Enabled = false; tbsbECessRent.Enabled = false; tbAmntTaxDue.Enabled = false; tbRentedEduCess.Enabled = false; cmbRentedAccCat.Enabled = false;
                cmbRentedAccCat.Text = A.Data.GetProfile(126373);
            }
            else
            {
                // Any other value re-enables only the category combo. The eight text boxes keep
                // whatever Enabled state and colour they already had.
                cmbRentedAccCat.Enabled = true; cmbRentedAccCat.BackColor = Color.White;
            }
        }
    }
}
