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
            var d = new Class_Data { FormType = "27Q", strFinYear = "2024" };
            d.Deductordetails.FFinYear = "2024"; d.Deductordetails.DeductorType = "K"; d.Deductordetails.DeductorState = "27";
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
    }
}
