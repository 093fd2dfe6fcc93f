using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return24;
using Xunit;

namespace Tests
{
    [Collection("open return")]
    public class Editor24Tests : IDisposable
    {
        readonly RevisedReturn24 form = new RevisedReturn24();
        readonly Class_Data data = Return24();

        // A 24Q return of 2024 Q4: two challans, two deductees under challan 1, one 2018 salary row.
        static Class_Data Return24()
        {
            var data = new Class_Data { FormType = "24Q", strFinYear = "2024", QtrPeriod = "Q4" };
            data.fileheader.f3 = "R";
            data.Addfileheader();
            var d = data.Deductordetails;
            d.TANNo = "MUMA12345B"; d.PANNo = "AAACA1234C"; d.DeductorState = "27"; d.RespState = "27"; d.DeductorType = "K";
            d.FinancialYear = "202425"; d.Period = "Q4"; d.NameOFDeductor = "Acme";
            data.AddDeductordetails();
            for (int i = 1; i <= 2; i++)
            {
                var c = data.ChalanDetails;
                c.SerialNo = i; c.RateAmount = 1000m * i; c.TotalTaxAmt = 1000m * i; c.BranchCode = "051000" + i; c.BranchChallanNo = "1234" + i;
                c.dateOfPayment = new DateTime(2025, 1, 7); c.LastDateOnWhichTaxDeposited = c.dateOfPayment; c.TaxSection = "192"; c.BaseIndexCD = i - 1;
                c.BookEntry = "False"; c.TypeofChange = ""; c.ChallanStatus = "";
                data.AddChalanDetails();
            }
            for (int i = 1; i <= 2; i++)
            {
                var p = data.Party;
                p.SerialNo = 1; p.SrNo = i; p.PANNo = "ABCPE123" + i + "F"; p.pname = "Employee " + i; p.AmtOfTax = 50000; p.RateAmount = 500; p.TotalAmountoftax = 500;
                p.DteAmountPaid = p.DteOfDeduction = p.dteofdeposit = new DateTime(2025, 1, 5); p.BaseIndexDD = i - 1; p.TypeofChange = "";
                data.AddParty();
            }
            data.SalaryDetails.EmpSerial = "1"; data.SalaryDetails.EmpPAN = "ABCPE1231F"; data.SalaryDetails.EmpName = "Employee 1";
            data.AddSalaryDetailsNew2018();
            return data;
        }

        public Editor24Tests()
        {
            A.GlobalData.Data = data;
            Class_Util.IsEdited = false;
            form.Start(new MainPage(), data);
            form.Show();
        }

        public void Dispose() { Class_Util.IsEdited = false; form.Dispose(); }

        static void Focus(ListView lv, int row) { lv.Items[row].Focused = true; lv.Items[row].Selected = true; }

        // Runs a handler of the editor; the first form of type T that opens gets act, message boxes get the answer.
        static T Drive<T>(Action run, Action<T> act = null, DialogResult answer = DialogResult.OK) where T : Form
        {
            T seen = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox")) f.DialogResult = answer;
                    else if (f is T && !(f is RevisedReturn24) && seen == null && f.Visible) { seen = (T)f; act?.Invoke(seen); if (f.Visible) f.Close(); }
            };
            timer.Start();
            try { run(); } finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        object Call(string name, params object[] args)
        {
            var m = typeof(RevisedReturn24).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(form, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { form, EventArgs.Empty } : args);
        }

        ListViewItem Row(ListView lv, int i) { lv.Items[i].Focused = true; lv.Items[i].Selected = true; return lv.Items[i]; }

        void EditDeductee0(string tds) =>
            Drive<EditDeducteeDetail24>(() => { Row(form.lvDeducteeDetail, 0); Call("editToolStripMenuItem4_Click"); }, d => { d.txtTDS.Text = tds; d.Save(); });

        void AddDeductee(string serial, string tds) =>
            Drive<AddNewDeductee24>(() => Call("addNewToolStripMenuItem5_Click"), d =>
            {
                d.cboChallan.SelectedItem = serial; d.txtPAN.Text = "ABCPE1239F"; d.txtName.Text = "New"; d.txtAmountPaid.Text = "9000";
                d.txtDatePaid.Text = "06/01/2025"; d.txtTDS.Text = tds; d.Save();
            });

        [Fact]
        public void OpensWithTheReturnsRows()
        {
            Assert.Equal(2, form.lvChallanDetail.Items.Count);
            Assert.Equal(2, form.lvDeducteeDetail.Items.Count);
            Assert.Single(form.lvSalarydetailnew.Items);
            Assert.Equal("ABCPE1232F", form.lvDeducteeDetail.Items[1].SubItems[3].Text);
        }

        [Fact]
        public void AddChallanAppendsAnAddedRowAndDeleteRemovesIt()
        {
            form.tab24.SelectedTab = form.tabChallanDetails;
            Drive<AddNewChallan24>(() => form.GetType().GetMethod("RevisedReturn24_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, new KeyEventArgs(Keys.Alt | Keys.A) }), d =>
            {
                d.txtTDS.Text = "700"; d.txtInterest.Text = "20"; d.txtBSRCode.Text = "0510009"; d.txtDate.Text = "08/02/2025"; d.txtChallanNo.Text = "777"; d.Save();
            });
            var added = form.lvChallanDetail.Items[2];
            Assert.Equal(new[] { "3", "700.00", "720.00", "0510009", "08/02/2025", "Added" },
                new[] { added.Text, added.SubItems[1].Text, added.SubItems[7].Text, added.SubItems[9].Text, added.SubItems[10].Text, added.SubItems[30].Text });
            Assert.True(Class_Util.IsEdited);
            Drive<Form>(() => { Row(form.lvChallanDetail, 2); Call("deleteToolStripMenuItem3_Click"); });
            Assert.Equal(2, form.lvChallanDetail.Items.Count);
            Drive<Form>(() => { Row(form.lvChallanDetail, 0); Call("deleteToolStripMenuItem3_Click"); });
            Assert.Equal(2, form.lvChallanDetail.Items.Count);
        }

        [Fact]
        public void EditChallanKeepsTheFiledValuesAndMarksTheRowChanged()
        {
            Drive<EditChallanDetail24>(() => { Row(form.lvChallanDetail, 0); Call("editChallanToolStripMenuItem_Click"); }, d => { d.txtTDS.Text = "1500"; d.Save(); });
            var row = form.lvChallanDetail.Items[0];
            Assert.Equal(new[] { "1500.00", "1500.00", "1000.00", "0510001", "U" },
                new[] { row.SubItems[1].Text, row.SubItems[7].Text, row.SubItems[24].Text, row.SubItems[25].Text, row.SubItems[30].Text });
        }

        [Fact]
        public void EditDeducteeChangesTheAmountsAndRevertRestoresTheReturnsRow()
        {
            EditDeductee0("700");
            var row = form.lvDeducteeDetail.Items[0];
            Assert.Equal(new[] { "700.00", "700.00", "U", "500.00", "500.00" },
                new[] { row.SubItems[7].Text, row.SubItems[10].Text, row.SubItems[22].Text, row.SubItems[20].Text, row.SubItems[21].Text });
            Drive<Form>(() => { Row(form.lvDeducteeDetail, 0); Call("lvDeducteeDetail_DoubleClick"); });
            Assert.Equal("500.00", row.SubItems[7].Text);
            Assert.Equal("", row.SubItems[22].Text);
        }

        [Fact]
        public void AddDeducteeGoesUnderItsChallanAndOnlyAddedRowsDelete()
        {
            AddDeductee("2", "300");
            var row = form.lvDeducteeDetail.Items[2];
            Assert.Equal(new[] { "2", "ABCPE1239F", "300.00", "Added", "07/01/2025" },
                new[] { row.Text, row.SubItems[3].Text, row.SubItems[10].Text, row.SubItems[22].Text, row.SubItems[14].Text });
            Drive<Form>(() => { Row(form.lvDeducteeDetail, 0); Call("deleteToolStripMenuItem5_Click"); });
            Assert.Equal(3, form.lvDeducteeDetail.Items.Count);
            Drive<Form>(() => { Row(form.lvDeducteeDetail, 2); Call("deleteToolStripMenuItem5_Click"); });
            Assert.Equal(2, form.lvDeducteeDetail.Items.Count);
        }

        [Fact]
        public void MoveDeducteePutsTheRowUnderAnotherChallan()
        {
            Drive<MoveDeductee24>(() => { Row(form.lvDeducteeDetail, 1); Call("menuMove_Click"); }, d => { d.cboChallan.SelectedItem = "2"; d.Save(); });
            Assert.Equal("2", form.lvDeducteeDetail.Items[1].Text);
            Assert.Equal("U", form.lvDeducteeDetail.Items[1].SubItems[22].Text);
        }

        [Fact]
        public void RevisedAmountsCountChangesAndAdditionsOfTheChallan()
        {
            EditDeductee0("700");
            AddDeductee("1", "300");
            form.Validate24(new MainPage());
            Assert.Equal(500d, form.getRevisedDeducted(1));
            Assert.Equal(500d, (double)Call("getRevisedRate", 1));
            Assert.Equal(0d, form.getRevisedDeducted(2));
        }

        [Fact]
        public void SalaryListUpTo2012AddsEditsAndDeletesAddedRows()
        {
            Drive<AddSalaryDetails>(() => Call("addNewEmployeeDetailsToolStripMenuItem_Click"), d =>
            {
                d.txtColumns[0].Text = "ABCPE1235F"; d.txtColumns[2].Text = "Old Salary"; d.Save();
            });
            var row = form.lvSalDet.Items[0];
            Assert.Equal(new[] { "1", "ABCPE1235F", "Old Salary", "Added" }, new[] { row.Text, row.SubItems[1].Text, row.SubItems[3].Text, row.SubItems[27].Text });
            Drive<EditSalaryDetails>(() => { Row(form.lvSalDet, 0); Call("editToolStripMenuItem7_Click"); }, d =>
            {
                d.txtNameofEmployee.Text = "Renamed"; ((ComboBox)d.columns[4]).SelectedValue = "G";
                d.columns[7].Text = "500000"; d.columns[8].Text = "40000"; d.columns[12].Text = "10000"; d.columns[14].Text = "90000"; d.Save();
            });
            // Income chargeable = salary - section 16 deductions; gross = that + other income; taxable = gross - chapter VI-A.
            Assert.Equal(new[] { "Renamed", "G", "01/04/2024", "460000", "470000", "380000", "470000", "Added" },
                new[] { 3, 4, 5, 11, 13, 18, 26, 27 }.Select(i => row.SubItems[i].Text));
            var view = Drive<EditSalaryDetails>(() => { Row(form.lvSalDet, 0); Call("lvSalDet_ItemActivate"); });
            Assert.False(view.txtEmpPAN.Enabled);
            Drive<Form>(() => { Row(form.lvSalDet, 0); Call("deleteToolStripMenuItem9_Click"); });
            Assert.Empty(form.lvSalDet.Items);
        }

        [Fact]
        public void SalaryEditUpTo2012RefusesAWrongPanAndAnOver80CLimit()
        {
            Drive<AddSalaryDetails>(() => Call("addNewEmployeeDetailsToolStripMenuItem_Click"), d => { d.txtColumns[0].Text = "ABCPE1235F"; d.txtColumns[2].Text = "Old"; d.Save(); });
            foreach (var wrong in new[] { new[] { "ABC1", "0" }, new[] { "ABCPE1235F", "150000" } })
            {
                var d = Drive<EditSalaryDetails>(() => { Row(form.lvSalDet, 0); Call("editToolStripMenuItem7_Click"); }, e =>
                {
                    e.txtEmpPAN.Text = wrong[0]; ((ComboBox)e.columns[4]).SelectedValue = "G"; e.columns[7].Text = "500000"; e.columns[14].Text = wrong[1];
                    Drive<Form>(e.Save); // the refusal's message box is answered by this inner timer
                });
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                Assert.Equal(new[] { "ABCPE1235F", "" }, new[] { form.lvSalDet.Items[0].SubItems[1].Text, form.lvSalDet.Items[0].SubItems[14].Text });
            }
        }

        [Fact]
        public void SalaryList2013To2017LocksImportedRowsOnDeleteAndUnlocksThem()
        {
            Drive<AddNewSalaryDetails>(() => Call("addNewToolStripMenuItem7_Click"), d => { d.txtEmpPAN.Text = "ABCPE1236F"; d.txtNameofEmployee.Text = "Mid"; d.Save(); });
            Drive<EditNewSalaryDetails>(() => { Row(form.lvSalDetNew, 0); Call("editToolStripMenuItem5_Click"); }, d => { d.layout.Box(6).Text = "12345"; d.Save(); });
            var row = form.lvSalDetNew.Items[0];
            Assert.Equal("12345", row.SubItems[6].Text);
            row.SubItems[59].Text = "";
            Call("deleteToolStripMenuItem7_Click");
            Assert.Equal("Imported", row.SubItems[59].Text);
            Call("convertToImportableToolStripMenuItem1_Click");
            Assert.Equal("", row.SubItems[59].Text);
        }

        [Fact]
        public void SalaryList2018AddsRemovesRestoresAndViews()
        {
            Drive<AddSalaryDetailsNew>(() => Call("mnuAddSalaryDet_Click"), d => { d.txtEmpPAN.Text = "ABCPE1237F"; d.txtNameofEmployee.Text = "New 2018"; d.Save(); });
            Assert.Equal("New 2018", form.lvSalarydetailnew.Items[1].SubItems[2].Text);
            var row = Row(form.lvSalarydetailnew, 0);
            Call("removeItemToolStripMenuItem_Click");
            Assert.Equal("Remove", row.SubItems[90].Text);
            Call("unRemoveToolStripMenuItem_Click");
            Assert.Equal("", row.SubItems[90].Text);
            var view = Drive<EditSalaryDetailsNew2018>(() => Call("viewExmptAllDetailsToolStripMenuItem_Click"));
            Assert.Equal("ABCPE1231F", view.txtEmpPAN.Text);
            Assert.False(view.txtEmpPAN.Enabled);
        }

        [Fact]
        public void SummaryDrillsDownToTheChallanRow()
        {
            Row(form.lvSummary, 0);
            Call("lvSummary_DoubleClick");
            Assert.Equal("(2)", form.lvSummary.Items[0].SubItems[2].Text);
            Assert.Equal(2, form.lvParticulars.Items.Count);
            Row(form.lvParticulars, 1);
            Call("lvParticulars_DoubleClick");
            Assert.Same(form.tabChallanDetails, form.tab24.SelectedTab);
            Assert.True(form.lvChallanDetail.Items[1].Selected);
        }

        [Fact]
        public void RefreshRepaintsRowsByTheirChangeMark()
        {
            form.lvDeducteeDetail.Items[1].SubItems[22].Text = "U";
            Call("btnRefresh_Click");
            Assert.Equal(System.Drawing.Color.Yellow, form.lvDeducteeDetail.Items[1].SubItems[4].BackColor);
            Assert.Equal("(2)", form.lvSummary.Items[3].SubItems[2].Text);
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsks()
        {
            Db.UseMySql();
            var mp = new MainPage();
            form.Start(mp, data);
            Class_Util.IsEdited = true;
            Drive<FrmRemarks>(() => form.Close(), null, DialogResult.Yes);
            Assert.False(mp.tsSave.Enabled);
            Assert.False(Class_Util.IsEdited);
            using (var other = new RevisedReturn24())
            {
                other.Start(mp, data);
                other.Show();
                Drive<Form>(() => other.Close(), null, DialogResult.No);
                Assert.False(Class_Util.IsEdited);
                Assert.False(other.Visible);
            }
        }
    }
}
