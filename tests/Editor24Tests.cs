using System;
using System.Linq;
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
            d.FFinYear = "2024"; d.Period = "LastQuarter"; d.NameOFDeductor = "Acme";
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

        [Fact]
        public void OpensWithTheReturnsRows()
        {
            Assert.Equal(2, form.lvChallanDetail.Items.Count);
            Assert.Equal(2, form.lvDeducteeDetail.Items.Count);
            Assert.Single(form.lvSalarydetailnew.Items);
            Assert.Equal("ABCPE1232F", form.lvDeducteeDetail.Items[1].SubItems[3].Text);
        }
    }
}
