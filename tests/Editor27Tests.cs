using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return27;
using Xunit;

namespace Tests
{
    [Collection("open return")]
    public class Editor27Tests : IDisposable
    {
        MainPage mp = new MainPage();
        RevisedReturn27 ed;

        // A 27Q return with two challans and two deductees, opened the way MainPage opens it.
        public Editor27Tests()
        {
            Db.UseMySql();
            var d = new Class_Data { FormType = "27Q", strFinYear = "2024" };
            d.Deductordetails.FinancialYear = "202425"; d.Deductordetails.DeductorType = "K"; d.Deductordetails.DeductorState = "27";
            d.Deductordetails.TANNo = "MUMA12345B"; d.Deductordetails.Period = "Q1"; d.AddDeductordetails();
            for (int i = 1; i <= 2; i++)
            {
                var c = d.ChalanDetails; c.SerialNo = i; c.BaseIndexCD = i - 1; c.RateAmount = 1000 * i; c.TotalTaxAmt = 1000 * i;
                c.BranchCode = "051000" + i; c.BranchChallanNo = "1234" + i; c.dateOfPayment = new DateTime(2024, 5, i); c.MinorHead = 200;
                d.AddChalanDetails();
                var p = d.Party; p.PANNo = "ABCPE123" + i + "F"; p.pname = "Payee " + i; p.AmtOfTax = 10000 * i; p.RateAmount = 1000 * i;
                p.TotalAmountoftax = 1000 * i; p.AmountPaid = 1000 * i; p.ChallanNo = "1234" + i; p.taxdepno = i; p.BaseIndexDD = i - 1;
                p.DteAmountPaid = new DateTime(2024, 5, i); d.AddParty();
            }
            A.GlobalData.Data = d;
            Class_Util.IsEdited = false;
            ed = new RevisedReturn27();
            ed.Start(mp, d);
            ed.Show();
        }

        public void Dispose() { Class_Util.IsEdited = false; ed.Dispose(); }

        // Runs the editor's handler; the first modal form of type T gets act, message boxes get OK/Yes.
        static T Drive<T>(Action run, Action<T> act = null) where T : Form
        {
            T seen = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is T && seen == null) { seen = (T)f; if (act != null) act(seen); if (f.Visible) f.Close(); }
                    else if (f.GetType().Name.Contains("MessageBox")) { f.DialogResult = DialogResult.OK; f.Close(); }
                }
            };
            timer.Start();
            try { run(); } finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        void Call(string name, params object[] args) =>
            typeof(RevisedReturn27).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(ed, args);

        ListViewItem Challan(int i) { ed.lvChallanDetail.Items[i].Focused = true; return ed.lvChallanDetail.Items[i]; }
        ListViewItem Deductee(int i) { ed.lvDeducteeDetail.Items[i].Focused = true; return ed.lvDeducteeDetail.Items[i]; }

        [Fact]
        public void OpensWithTheReturnsLists()
        {
            Assert.Equal(2, ed.lvChallanDetail.Items.Count);
            Assert.Equal(2, ed.lvDeducteeDetail.Items.Count);
            Assert.Equal("Payee 2", ed.lvDeducteeDetail.Items[1].SubItems[4].Text);
            Assert.Equal("2", ed.lvSummary.Items[1].SubItems[2].Text);
        }

        [Fact]
        public void AddChallanAppendsAnAddedNewRow()
        {
            A.GlobalData.Data.ObservDeductordetails[0].DeductorType = "S"; A.GlobalData.Data.ObservDeductordetails[0].FinancialYear = "201213";
            Drive<AddNewChallan27>(() => Call("ShowACSummary26_Click_1", null, EventArgs.Empty), f =>
            {
                string[] v = { "500", "0", "0", "0", "0", "0", "0510009", "03/06/2012", "777" };
                for (int i = 0; i < v.Length; i++) f.boxes[i].Text = v[i];
                f.btnOK_Click(null, EventArgs.Empty);
            });
            var row = ed.lvChallanDetail.Items[2];
            Assert.Equal(new[] { "3", "500.00", "0510009", "777", "Added New" }, new[] { row.Text, row.SubItems[8].Text, row.SubItems[10].Text, row.SubItems[13].Text, row.SubItems[31].Text });
        }

        [Fact]
        public void EditChallanWritesBackAndMarksUpdate()
        {
            Challan(0).SubItems[29].Text = "F";
            Drive<EditChallanDetail27>(() => Call("Edit_Click", null, EventArgs.Empty), f => { f.boxes[0].Text = "1200"; f.boxes[1].Text = "12"; f.btnOK_Click(null, EventArgs.Empty); });
            Assert.Equal("1212.00", ed.lvChallanDetail.Items[0].SubItems[8].Text);
            Assert.Equal("Update", ed.lvChallanDetail.Items[0].SubItems[31].Text);
        }

        [Fact]
        public void MatchedChallanOpensTheMatchedEditor()
        {
            var c = Challan(1); c.SubItems[29].Text = "M"; c.SubItems[28].Text = "V1";
            Assert.NotNull(Drive<RevisedReturn.ReturnForms.Return26.EditChallanMatched>(() => Call("Edit_Click", null, EventArgs.Empty)));
        }

        [Fact]
        public void RemoveChallanTakesOnlyAddedOnesAndRenumbers()
        {
            Challan(1).SubItems[31].Text = "Update";
            Drive<Form>(() => Call("btnRemoveChallan_Click", null, EventArgs.Empty));
            Assert.Equal(2, ed.lvChallanDetail.Items.Count);
            Challan(0).SubItems[31].Text = "Added New";
            Drive<Form>(() => Call("btnRemoveChallan_Click", null, EventArgs.Empty));
            Assert.Equal("1", Assert.Single(ed.lvChallanDetail.Items.Cast<ListViewItem>()).Text);
        }

        [Fact]
        public void AddDeducteeAddsTheRowAndTheParty()
        {
            Drive<AddNewDeductee27>(() => Call("btnAddNewDeductee_Click", null, EventArgs.Empty), f =>
            {
                f.txtPANno.Text = "ABCPE9999F"; f.txtDedamtcredit.Text = "5000"; f.cmbEarlierSerialNo.SelectedIndex = 1;
                f.GetType().GetMethod("btnEnter_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
            });
            Assert.Equal("ABCPE9999F", ed.lvDeducteeDetail.Items[2].SubItems[2].Text);
            var p = A.GlobalData.Data.ObservParty.Last();
            Assert.Equal(new object[] { "ABCPE9999F", 5000m, 2, 1 }, new object[] { p.PANNo, p.AmtOfTax, p.taxdepno, p.IsAddNew });
            Assert.True(Class_Util.IsEdited);
        }

        [Fact]
        public void AddDeducteeRoundsTheAmountOnLeave()
        {
            Drive<AddNewDeductee27>(() => Call("btnAddNewDeductee_Click", null, EventArgs.Empty), f =>
            {
                f.txtPANno.Text = "ABCPE9999F"; f.txtDedamtcredit.Text = "1234.567"; f.cmbEarlierSerialNo.SelectedIndex = 0;
                foreach (var m in new[] { "Amt_Leave", "btnEnter_Click" })
                    f.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
            });
            Assert.Equal("1234.57", ed.lvDeducteeDetail.Items[2].SubItems[5].Text);
            Assert.Equal(1234.57m, A.GlobalData.Data.ObservParty.Last().AmtOfTax);
        }

        [Fact]
        public void EditDeducteeWritesBackAndMarksOriginal()
        {
            Deductee(0);
            Drive<EditDeducteeDetail27>(() => Call("btnEditDeductee_Click", null, EventArgs.Empty), f => { f.cmbdeducteeName.Text = "New Name"; f.txtAmountPaid.Text = "7000"; f.btnOK_Click(null, EventArgs.Empty); });
            var row = ed.lvDeducteeDetail.Items[0];
            Assert.Equal(new[] { "New Name", "7000.00", "Original" }, new[] { row.SubItems[4].Text, row.SubItems[5].Text, row.SubItems[37].Text });
        }

        [Fact]
        public void EditDeducteeUnchangedMarksNothingAndPanRuleSetsTheCode()
        {
            Deductee(0).SubItems[14].Text = Deductee(0).SubItems[6].Text;
            Drive<EditDeducteeDetail27>(() => Call("btnEditDeductee_Click", null, EventArgs.Empty), f => f.btnOK_Click(null, EventArgs.Empty));
            Assert.Equal("", ed.lvDeducteeDetail.Items[0].SubItems[37].Text);
            Drive<EditDeducteeDetail27>(() => Call("btnEditDeductee_Click", null, EventArgs.Empty), f =>
            {
                f.txtPanNoEditDedDetail.Text = "ABCCE1234F";
                f.GetType().GetMethod("txtTAN27_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.Equal(1, f.cmbselectPan.SelectedIndex);
                Assert.False(f.cmbselectPan.Enabled);
                f.btnOK_Click(null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "ABCCE1234F", "Original" }, new[] { ed.lvDeducteeDetail.Items[0].SubItems[2].Text, ed.lvDeducteeDetail.Items[0].SubItems[37].Text });
        }

        [Fact]
        public void DeleteDeducteeTakesOnlyAddedOnes()
        {
            Deductee(1);
            Drive<Form>(() => Call("btnDeleteDeductee_Click", null, EventArgs.Empty));
            Assert.Equal(2, ed.lvDeducteeDetail.Items.Count);
            Deductee(1).SubItems[37].Text = "Added New";
            Drive<Form>(() => Call("btnDeleteDeductee_Click", null, EventArgs.Empty));
            Assert.Equal("Payee 1", Assert.Single(ed.lvDeducteeDetail.Items.Cast<ListViewItem>()).SubItems[4].Text);
        }

        [Fact]
        public void EditPanAndMultipleUndoOpenTheirDialogs()
        {
            Deductee(0).SubItems[37].Text = "E";
            Assert.NotNull(Drive<RevisedReturn.ReturnForms.Return26.EditPAN>(() => Call("btnEditPAN_Click", null, EventArgs.Empty)));
            Assert.NotNull(Drive<RevisedReturn.ReturnForms.Return26.MultipleUndoPAN>(() => Call("btnMultipleUndoPAN_Click", null, EventArgs.Empty)));
        }

        [Fact]
        public void RevertRestoresTheSavedPan()
        {
            var row = Deductee(0); row.SubItems[2].Text = "ZZZPZ0000Z"; row.SubItems[23].Text = "ABCPE1231F"; row.SubItems[37].Text = "Modified";
            Call("btnRevertChange_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "ABCPE1231F", "" }, new[] { row.SubItems[2].Text, row.SubItems[37].Text });
        }

        [Fact]
        public void RevertOfAnOriginalRowRefillsItFromTheReturn()
        {
            var row = Deductee(1); row.SubItems[4].Text = "Changed"; row.SubItems[37].Text = "Original";
            Call("btnRevertChange_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Payee 2", "" }, new[] { row.SubItems[4].Text, row.SubItems[37].Text });
        }

        [Fact]
        public void AltZOnTheDeducteeTabUndoesThePanRow()
        {
            ed.tab27.SelectedTab = ed.tabDeducteeDetails;
            var row = Deductee(1);
            Call("Form27PreDataControl3_KeyDown", null, new KeyEventArgs(Keys.Alt | Keys.Z));
            Assert.Equal(new[] { "0.00", "0.00", "Y" }, new[] { row.SubItems[5].Text, row.SubItems[13].Text, row.SubItems[37].Text });
        }

        [Fact]
        public void MoveBooksTheDeducteeToTheChosenChallan()
        {
            Deductee(0);
            Drive<MoveDeductee27>(() => Call("Deduct_Click", null, EventArgs.Empty), f => { f.cmbChallan.SelectedIndex = 1; f.btnOK_Click(null, EventArgs.Empty); });
            var row = ed.lvDeducteeDetail.Items[0];
            Assert.Equal(new[] { "0510002", "12342", "2" }, new[] { row.SubItems[16].Text, row.SubItems[17].Text, row.SubItems[18].Text });
        }

        [Fact]
        public void UnutilisedChallanJumpsToItsChallanRow()
        {
            Challan(0);
            ed.LVUnutilisedChallan.Items.Add("2").Focused = true;
            Call("selecttoolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(ed.lvChallanDetail.Items[1].Selected);
        }

        [Fact]
        public void ParticularsListDeducteesAndJumpToTheRow()
        {
            // The summary captions are hidden strings; "IV" stands in for the deductee row's caption.
            ed.lvSummary.Items[3].Text = "IV"; ed.lvSummary.Items[3].SubItems[2].Text = "2"; ed.lvSummary.Items[3].Focused = true;
            Call("lvSummary_DoubleClick", null, EventArgs.Empty);
            Assert.Equal(new[] { "0", "1" }, ed.lvParticulars.Items.Cast<ListViewItem>().Select(i => i.Text));
            ed.lvParticulars.Items[1].Focused = true;
            Call("GoToParticularRow", null, EventArgs.Empty);
            Assert.Same(ed.tabDeducteeDetails, ed.tab27.SelectedTab);
            Assert.True(ed.lvDeducteeDetail.Items[1].Selected);
        }

        [Fact]
        public void ClosingWithoutEditsResetsTheMainPage()
        {
            mp.LVErrorList.Items.Add("old"); mp.tsSave.Enabled = true;
            ed.Close();
            Assert.Empty(mp.LVErrorList.Items);
            Assert.False(mp.tsSave.Enabled);
            Assert.True(mp.newToolStripMenuItem.Enabled);
        }

        [Fact]
        public void YtdValidationRewritesTheChallanColumns()
        {
            var row = ed.lvChallanDetail.Items[0]; row.SubItems[16].Text = "0"; row.SubItems[17].Text = "9";
            ed.Validate27(mp);
            // Deductees are matched on text of date and amounts against columns 21, 2-4; none matches here.
            Assert.Equal(new[] { "01", "0", "0.00" }, new[] { row.SubItems[16].Text, row.SubItems[17].Text, row.SubItems[18].Text });
        }

        [Fact]
        public void RevisedDeductedSumsChangedDeductees()
        {
            var scratch = new Class_Data();
            foreach (var (upd, add, now, last) in new[] { (1, 0, 1500m, 1000m), (0, 1, 200m, 0m), (0, 0, 900m, 0m) })
            {
                scratch.Party.taxdepno = 1; scratch.Party.IsUpdate = upd; scratch.Party.IsAddNew = add;
                scratch.Party.TotalAmountOfTaxDeducted = now; scratch.Party.LastTotalAmountoftax = last; scratch.AddParty();
            }
            typeof(RevisedReturn27).GetField("objClassData", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ed, scratch);
            Assert.Equal(700.0, ed.getRevisedDeducted(1));
            Assert.Equal(0.0, ed.getRevisedDeducted(2));
        }
    }
}
