using System;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;
using WebControl;

namespace RevisedReturn.ReturnForms.Return24
{
    /// <summary>
    /// The edit dialog of the 2013-2017 salary list (lvSalDetNew) on the plain layout of Salary2013Layout, joined to
    /// its pieces: .cs (PopulateGridData/UpdateGridData: its SalaryDetails names are the list's columns by position),
    /// .2 (ChangeMadeIn_C over columns 1-58, the numeric box, Esc), .3 (category and option handlers) and .4. The
    /// three names the pieces give each field are declared here once: .2's, and .cs's and .3's returning them.
    /// </summary>
    public partial class EditNewSalaryDetails
    {
        enum SalaryDetails
        {
            Sno, EmployeePAN, NameofEmployee, Gender, DOB, PeriodFrom, PeriodTo, Total1a, Total1b, Total1d, Total1e, Total1f, AllowStandDeduction,
            GrossTotalIncome, ChapterVIADeductions, EightyCU, NameofDonee80G, TotalDeductibleDetails, SectionUnderWhichDeductionCUMade,
            LoanTakenforHigherEducation, TotalAmount, TaxableIncome, TaxPayable, Surcharge, EducationCess, NetTaxPayable, TotalTaxDeducted,
            TotalTaxDeposited, TaxBalance, Residential,
            SchemeCodeC = 31, RecipientStatusC, ChqDDNoC, AmtCodeA, GrossAmtC, QualifyingAmtC, DeductPerC, AmtToBeDeductedC, SchemeCode80GGA,
            AdditionalAmtC, SchemeCode80IA, RecipientStatusA, AmtDeducted80I, AmountofAct80I, QualifyingAmt80I, DeductPer80I, AmountDeducted80G,
            AmountofDonation80G, DoneePAN80G, QualifyingAmt80G, SchemeCode80CC, LoanAmtPaidPrInterest80E, LoanAccNo80E, LoanSancDt80E,
            LoanAmtPaid80E, AmtInterestPaid80E, QualifyingAmt80E, DeductAmt80E, SourceId
        }

        // The resource texts .cs reads.
        static class Properties
        {
            internal static class Resources
            {
                internal const string ClassName = "EditNewSalaryDetails", Date = "dd/MM/yyyy", EmptyValue = "";
                // The value of column 51 under which .2 compares the contribution dates (columns 53-54).
                internal const string LoanSchemeCode = "1 Excess amount of tax for preceding financial years paid by new employer U/s 89 (1)";
            }
        }

        // .cs's name for the hidden-string lookup.
        static class HelpFiller { internal static string GetIndex(int id) { return A.c942ffec9954fea19ee6343155bd719d4.c3f845ff5541adc7e53aeec69b39bf406(id); } }

        internal readonly Salary2013Layout layout;
        ClsMethods objClsMethods;
        Class_Data objClass_Data;
        ListView lvSalary;
        RevisedReturn24 objRevisedReturn;
        // The row's status as it was loaded, and the date a blank contribution date loads as (first day of the year).
        string sourceRow, defaultStartDate;
        Class_Data Reconciliation => objClass_Data;
        Class_Data clsVariables => objClass_Data;
        ListView lstETC => lvSalary;
        ListView LVSalaryDetails => lvSalary;

        // .2's names, by column.
        Label lblSr => (Label)layout.Columns[0];
        public WebTextBox txtEmpPAN => layout.Box(1);
        public WebTextBox txtNameofEmployee => layout.Box(2);
        WebCombo cmbDesignation => layout.Combo(3);
        DateTimePicker dtpFrom => layout.Date(4);
        DateTimePicker dtpTo => layout.Date(5);
        WebTextBox txtBasic => layout.Box(6); WebTextBox txtB => layout.Box(7); WebTextBox txtC => layout.Box(8); WebTextBox txtD => layout.Box(9);
        WebTextBox txtE => layout.Box(10); WebTextBox txtF => layout.Box(11); WebTextBox txtG => layout.Box(12);
        internal TextBox txt;
        WebTextBox txtH => layout.Box(14); WebTextBox txtI => layout.Box(15); WebTextBox txtJ => layout.Box(16); WebTextBox txtK => layout.Box(17);
        WebTextBox txtL => layout.Box(18); WebTextBox txtM => layout.Box(19); WebTextBox txtN => layout.Box(20); WebTextBox txtO => layout.Box(21);
        WebTextBox txtO1 => layout.Box(22); WebTextBox txtP => layout.Box(23); WebTextBox txtQ => layout.Box(24); WebTextBox txtR => layout.Box(25);
        WebTextBox txtS => layout.Box(27); WebTextBox txtS1 => layout.Box(28);
        WebCombo cmbRemrks => layout.Combo(29); WebCombo cmbFlag => layout.Combo(31); WebCombo cmbSection => layout.Combo(32);
        WebTextBox txtHL => layout.Box(33); WebTextBox txtR1 => layout.Box(34); WebTextBox txtR2 => layout.Box(35); WebTextBox txtR3 => layout.Box(36);
        WebTextBox txtR4 => layout.Box(37); WebTextBox txtR5 => layout.Box(38); WebTextBox txtR6 => layout.Box(39); WebTextBox txtR7 => layout.Box(40);
        WebCombo cmbF1 => layout.Combo(41); WebCombo cmbS2 => layout.Combo(42);
        WebTextBox txtR1a => layout.Box(43); WebTextBox txtR8 => layout.Box(44); WebTextBox txtR9 => layout.Box(45); WebTextBox txtR10 => layout.Box(46);
        WebTextBox txtR11 => layout.Box(47); WebTextBox txtR12 => layout.Box(48); WebTextBox txtR13 => layout.Box(49); WebTextBox txtR14 => layout.Box(50);
        WebCombo cmbVS => layout.Combo(51); WebTextBox txtVS => layout.Box(52); DateTimePicker dtpVSX => layout.Date(53); DateTimePicker dtpVSY => layout.Date(54);
        WebTextBox txtVSS => layout.Box(55); WebTextBox txtVSI => layout.Box(56); WebTextBox txtVST => layout.Box(57); WebTextBox txtTAXPAYABLE => layout.Box(58);

        // .cs's names.
        WebCombo cmb_Gender => cmbDesignation; DateTimePicker dtpDateofBirth => dtpFrom; DateTimePicker dtpFromDate => dtpTo; WebTextBox txtPeriodTo => txtBasic;
        WebTextBox txt3 => txtB; WebTextBox txt4 => txtC; WebTextBox txtTotal5 => txtD; WebTextBox txt6 => txtE; WebTextBox txt7 => txtF;
        WebTextBox txtAllowStandDeduction => txtG; TextBox txt9 => txt; WebTextBox txt10 => txtH; WebTextBox txtEightyCU => txtI;
        WebTextBox txtNameofDonee80G => txtJ; WebTextBox txtTotalDeductibleDetails => txtK; WebTextBox txtOtherDeductionEightyCU => txtL;
        WebTextBox txtEducationLoan => txtM; WebTextBox txt11 => txtN; WebTextBox txt12 => txtO; WebTextBox txtTaxPayable => txtO1;
        WebTextBox txtSurcharge => txtP; WebTextBox txtEducationCess => txtQ; WebTextBox txt16 => txtR; WebTextBox txt17 => layout.Box(26);
        WebTextBox txt18 => txtS; WebTextBox txt19 => txtS1; WebCombo cmbResidential => cmbRemrks;
        WebCombo cmb_Scheme => cmbFlag; WebCombo cmbRecipientStatusC => cmbSection; WebTextBox txtChqDDNoC => txtHL; WebTextBox txtAmtCodeA => txtR1;
        WebTextBox txtGrossAmtC => txtR2; WebTextBox txtQualifyingAmt => txtR3; WebTextBox txtDeductPer => txtR4; WebTextBox txtAmountDeducted => txtR5;
        WebTextBox txtSchemeCode80GGA => txtR6; WebTextBox txtAdditionalAmtC => txtR7; WebCombo cmb_SchemeCode80I => cmbF1; WebCombo cmbRecipientStatusA => cmbS2;
        WebTextBox txtAmountDeducted80I => txtR1a; WebTextBox txtAmtofAct => txtR8; WebTextBox txtQualifyingAmt80I => txtR9; WebTextBox txtDeductPer80I => txtR10;
        WebTextBox txt80GInAmtDeducted => txtR11; WebTextBox txt80GInAmtofDonation => txtR12; WebTextBox txt80GInDoneePAN => txtR13;
        WebTextBox txt80GInQualifyingAmt => txtR14; WebCombo cmb_SchemeCode80CC => cmbVS; WebTextBox txt80ELoanAmtPaidPrInterest => txtVS;
        DateTimePicker dtpLoanAccNo80E => dtpVSX; DateTimePicker dtpLoanSancDt80E => dtpVSY; WebTextBox txt80ELoanAmtPaid => txtVSS;
        WebTextBox txt80EAmtInterestPaid => txtVSI; WebTextBox txt80EQualifyingAmt => txtVST; WebTextBox txt80EDeductAmt => txtTAXPAYABLE;

        // .3's names: the landlord section (answer, number of PANs, four PAN/name pairs) and the lender section.
        WebCombo c9d4e768434910e4d3981f128ef691c9a => cmbFlag; WebCombo c52e788035be1f8f7eca55734cafaab09 => cmbSection;
        WebTextBox c2afaf20cf5f2be640aab28ace93f8cae => txtHL; WebTextBox c1f57dc2e042480c887c7595b27bd90ba => txtR1;
        WebTextBox c5c8f8250c1baeec87e35a16eba7fb552 => txtR2; WebTextBox ce670b4b65f3f0e9f41c4cb467c90a5d3 => txtR3;
        WebTextBox cb2cded509f0e5641ab109d3976b7d046 => txtR4; WebTextBox c7da823f5b5be1a730b6737d5414d211f => txtR5;
        WebTextBox ca836fa7b8692349e01ec0b375dcfecbe => txtR6; WebTextBox cefc1768ecd48458e932677d1c4a883d4 => txtR7;
        WebCombo c6d9d9d34b2f432587c64a506dc3bb773 => cmbF1; WebCombo cd2646bf1b8d612ee578bb97d76727fb9 => cmbS2;
        WebTextBox c8ee7e831bcf6af564e462d680649316b => txtR1a; WebTextBox cb0d7eefc96bde0ea861aec2c58fa3d8d => txtR8;
        WebTextBox c2c10389d1e214761f2eb55915996381c => txtR9; WebTextBox c77161cc8ff86243e045afa02a6853c67 => txtR10;
        WebTextBox ca6e1b97fa76d3992198648155996a395 => txtR11; WebTextBox c24f6a9c64be4ad4b06c694708acf6d8e => txtR12;
        WebTextBox ce10d0c901a3449f3a48d2ac11b29241a => txtR13; WebTextBox c952690942904787b2e1ab566ec67cc6d => txtR14;

        public EditNewSalaryDetails()
        {
            layout = new Salary2013Layout(this, "Edit Salary Details");
            txt = layout.Box(13);
            layout.btnSave.Click += (s, e) => Save();
            Load += FEditNewSalaryDetails_Load;
            KeyDown += FEditNewSalaryDetails_KeyDown;
        }

        public void start(ClsMethods pClsMethods, Class_Data pData)
        {
            objClsMethods = pClsMethods;
            objClass_Data = pData;
            defaultStartDate = pData.ObservDeductordetails[0].FFinYear + "-04-01";
        }

        public void start1(ref ListView pLV, RevisedReturn24 pRevRet24)
        {
            lvSalary = pLV;
            objRevisedReturn = pRevRet24;
        }

        // The set-up .2's Load runs: the combos' choices, the focused row into the fields (.cs), the lender section's
        // state as the form is set up (.3), then the pieces' handlers.
        void FEditNewSalaryDetails_Load_New()
        {
            layout.Bind(LVSalaryDetails.FocusedItem);
            PopulateGridData();
            ApplyDetailsOption();
            cmbFlag.SelectedIndexChanged += OnCategoryChanged;
            cmbSection.SelectedIndexChanged += OnCategoryChanged;
            cmbF1.SelectedIndexChanged += OnDetailsOptionChanged;
            cmbS2.SelectedIndexChanged += c143b0e917a56000a6a05180ba8b2c0bb;
            txt.GotFocus += txt_GotFocus_New;
            txt.KeyDown += txt_KeyDown_New;
            txt.KeyPress += txt_KeyPress_New;
            txtH.TextChanged += txtVST_TextChanged;
            txtVSS.TextChanged += txtVST_TextChanged;
        }

        // The change handlers .cs calls for a blank answer of each section: the landlord section's category rule, the
        // lender section's option rule (.3).
        void cmb_Scheme_SelectedIndexChanged() { OnCategoryChanged(cmb_Scheme, EventArgs.Empty); }
        void cmb_SchemeCode80I_SelectedIndexChanged() { OnDetailsOptionChanged(cmb_SchemeCode80I, EventArgs.Empty); }

        // The lender section's counterpart of .3's OnCategoryChanged, which OnDetailsOptionChanged hands on to: under
        // "No", the number of PANs opens the PAN/name pairs (a: one pair ... d: all four) and greys the rest; a choice
        // matching none changes nothing.
        void c143b0e917a56000a6a05180ba8b2c0bb(object sender, EventArgs e)
        {
            if (cmbF1.Text != "No") return;
            int pairs = cmbS2.Text == "Not Applicable" ? 0 : Array.IndexOf(new object[] { "a", "b", "c", "d" }, cmbS2.SelectedValue) + 1;
            if (pairs == 0 && cmbS2.Text != "Not Applicable") return;
            WebTextBox[] fields = { txtR1a, txtR8, txtR9, txtR10, txtR11, txtR12, txtR13, txtR14 };
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].Enabled = i < 2 * pairs;
                fields[i].BackColor = i < 2 * pairs ? Color.White : Color.Gainsboro;
            }
        }

        // The VB handler bodies .2's wrappers call (txtBasic_TextChanged, txtR1-5_TextChanged, dtpFrom_ValueChanged,
        // cmbDesignation_SelectedIndexChanged) are not in the tree: they do nothing, and the wrappers are not hooked.
        void dtpTo_ValueChanged() { }
        void txtBasic_TextChanged() { }
        void txtR1_TextChanged() { }
        void txtR2_TextChanged() { }
        void txtR3_TextChanged() { }
        void txtR4_TextChanged() { }
        void txtR5_TextChanged() { }
        void cmbDesignation_Leave(object sender, EventArgs e) { }

        /// <summary>Writes the fields into the focused row and marks it (.cs) when ChangeMadeIn_C finds a change; else closes as it is.</summary>
        internal void Save()
        {
            bool changed;
            try { changed = ChangeMadeIn_C(); } catch (Exception ex) when (ex is NullReferenceException || ex is FormatException) { changed = true; }
            if (changed)
            {
                UpdateGridData();
                // Column 30 repeats the gross total as the list loader writes it.
                LVSalaryDetails.FocusedItem.SubItems[30].Text = txtH.Text;
                Class_Util.IsEdited = true;
            }
            DialogResult = changed ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }
    }
}

// Named only in using lines of EditNewSalaryDetails.3.
namespace RevisedReturn.BaseFile { }
namespace RevisedReturn.ReturnForms.Return24.WebForm { }
namespace RevisedReturn.webdownload { }
