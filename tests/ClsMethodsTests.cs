using System;
using System.Windows.Forms;
using RevisedReturn.BLL;
using RevisedReturn.Other;
using WebControlCS;
using Xunit;

namespace Tests
{
    [Collection("open return")]
    public class ClsMethodsTests
    {
        static Class_Data Return24WithChallan()
        {
            var data = new Class_Data { FormType = "24Q", strFinYear = "2024" };
            data.ChalanDetails.SerialNo = 1;
            data.ChalanDetails.RateAmount = 1500.50m;
            data.ChalanDetails.TotalTaxAmt = 1500.50m;
            data.ChalanDetails.BranchCode = "0510002";
            data.ChalanDetails.BranchChallanNo = "12345";
            data.ChalanDetails.dateOfPayment = new DateTime(2024, 5, 7);
            data.ChalanDetails.TypeofChange = "U";
            data.ChalanDetails.TaxSection = "192";
            data.AddChalanDetails();
            return data;
        }

        [Fact]
        public void ChallanListRoundTripsIntoTheRevisedReturn()
        {
            var methods = new ClsMethods(24, Return24WithChallan());
            var lv = new ListView();
            methods.FillChallanDetails(ref lv);
            Assert.Single(lv.Items);

            methods.ChallanDetailsToEntity(ref lv);
            var saved = methods.GetFinalData();
            var challan = Assert.Single(saved.GetChalanDetails());
            Assert.Equal(1500.50m, challan.RateAmount);
            Assert.Equal("0510002", challan.BranchCode);
            Assert.Equal("12345", challan.BranchChallanNo);
            Assert.Equal("U", challan.TypeofChange);
            Assert.Equal("24Q", saved.FormType);
        }

        [Fact]
        public void DeductorPanelRoundTripsIntoTheRevisedReturn()
        {
            var data = new Class_Data { FormType = "26Q" };
            data.fileheader.f3 = "R";
            data.Addfileheader();
            var d = data.Deductordetails;
            d.TANNo = "MUMA12345B"; d.PANNo = "AAACA1234C"; d.DeductorState = "27"; d.RespState = "27";
            d.DeductorChAddress = "N"; d.ChngAddResp = "N"; d.DeductorType = "K"; d.Assessmentyear = "202526"; d.FinancialYear = "202425";
            data.AddDeductordetails();
            A.GlobalData.Data = data;
            var methods = new ClsMethods(26, data);
            using (var form = new Form())
            {
                var uc = new RevisedReturn.Controls.ucDeducteeDetail();
                form.Controls.Add(uc);
                form.CreateControl();
                methods.FillDeductorInfo(ref uc);
                uc.txtPANofDeductor.Text = "AAACA9999C";
                methods.DeductorInfoToEntity(ref uc);
            }
            var saved = Assert.Single(methods.GetFinalData().GetDeductordetails());
            Assert.Equal("MUMA12345B", saved.TANNo);
            Assert.Equal("AAACA9999C", saved.PANNo);
            Assert.Equal("27", saved.DeductorState);
            Assert.Equal("K", saved.DeductorType);
            Assert.Equal("N", saved.ChangeType);
            Assert.Equal("202526", saved.Assessmentyear);
            Assert.Equal("R", saved.FileType);
        }

        [Fact]
        public void SavedReturnSurvivesTheBase64RoundTrip()
        {
            var data = Return24WithChallan();
            data.Party.PANNo = "ABCPE1234F";
            data.Party.taxdepno = 1;
            data.AddParty();
            data.Party.PANNo = "ABCPE1234G";
            data.AddParty();

            string text = Convert.ToBase64String(ConvertinByte.GetObjectByte(data));
            var back = (Class_Data)ConvertinByte.GetByteObject(Convert.FromBase64String(text));

            Assert.Equal("12345", Assert.Single(back.GetChalanDetails()).BranchChallanNo);
            Assert.Equal(new[] { "ABCPE1234F", "ABCPE1234G" }, back.GetParty().ConvertAll(p => p.PANNo));
        }
    }
}

namespace Tests
{
    [Collection("open return")]
    public class FillComboTests
    {
        [Fact]
        public void CodeTablesBindUnderTheirOwnPropertyNames()
        {
            A.GlobalData.Data = new Class_Data { strFinYear = "2020" };
            var methods = new ClsMethods(27, A.GlobalData.Data);
            using (var form = new Form())
            {
                var combo = new ComboBox();
                form.Controls.Add(combo);
                methods.FillCombo(ref combo, (int)Class_Variable.enumComboType.BookEntry);
                Assert.Equal(BookEntryCodeData.GetBookEntryData()[0].EntryCode, combo.SelectedValue);
                methods.FillCombo(ref combo, (int)Class_Variable.enumComboType.Section27);
                Assert.Equal(20, combo.Items.Count);
            }
        }
    }
}
