using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.Controls;
using RevisedReturn.Other;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return26;
using Xunit;

namespace Tests
{
    // A.GlobalData.Data (the open return) is shared with DataModelTests.
    [Collection("open return")]
    public class TextFileTests
    {
        static Class_Data Return26()
        {
            var data = new Class_Data { FormType = "26Q", strFinYear = "2024", QtrPeriod = "1" };
            data.fileheader.f3 = "R";
            data.Addfileheader();
            data.Deductordetails.TANNo = "BLRA12345B";
            data.Deductordetails.FinancialYear = "202425";
            data.Deductordetails.ChangeType = "C";
            data.Deductordetails.Period = "1";
            data.Deductordetails.DeductorType = "K";
            data.AddDeductordetails();

            data.ChalanDetails.SerialNo = 1;
            data.ChalanDetails.TaxSectionGrid = "194C";
            data.ChalanDetails.RateAmount = 1000m;
            data.ChalanDetails.TotalTaxAmt = 1000m;
            data.ChalanDetails.OthChqno = "445566";
            data.ChalanDetails.BranchCode = "0510002";
            data.ChalanDetails.BranchChallanNo = "12345";
            data.ChalanDetails.VoucherNo = "";
            data.ChalanDetails.BookEntry = "N";
            data.ChalanDetails.MinorHead = 200;
            data.ChalanDetails.dateOfPayment = new DateTime(2024, 5, 7);
            data.ChalanDetails.TypeofChange = "U";
            data.AddChalanDetails();

            data.Party.TaxSectionGrid = "194C";
            data.Party.DeducteeCode = "02";
            data.Party.PANNo = "ABCPE1234F";
            data.Party.pname = "Ram Kumar";
            data.Party.AmtOfTax = 50000m;
            data.Party.RateAmount = 1000m;
            data.Party.TotalAmountoftax = 1000m;
            data.Party.TotalAmountOfTaxDeducted = 1000m;
            data.Party.AmountPaid = 50000m;
            data.Party.taxdepno = 1;
            data.Party.SrNo = 1;
            data.Party.DteAmountPaid = new DateTime(2024, 4, 10);
            data.Party.DteOfDeduction = new DateTime(2024, 4, 10);
            data.Party.TypeofChange = "U";
            data.AddParty();
            return data;
        }

        static ComboBox Select(ComboBox combo, string value)
        {
            combo.BindingContext = new BindingContext();
            combo.DisplayMember = "Key";
            combo.ValueMember = "Value";
            combo.DataSource = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(value, value) };
            return combo;
        }

        static ucDeducteeDetail Panel(DeductorDetails d)
        {
            var uc = new ucDeducteeDetail();
            Select(uc.cboTypeofChange, d.ChangeType);
            Select(uc.cboState, "29");
            Select(uc.cboRespState, "29");
            Select(uc.cboChangeofAddressDeductor, "N");
            Select(uc.cboRespChangeofAddress, "N");
            Select(uc.cboDeductorStatus, d.DeductorType);
            uc.txtTANofDeductor.Text = d.TANNo;
            uc.txtNameofDeductor.Text = "Acme Traders";
            uc.txtAssessmentYear.Text = "2025-26";
            uc.txtPreviousYear.Text = "2024-25";
            uc.txtQuarter.Text = d.Period;
            return uc;
        }

        // A reopened 26Q return whose first deductee's tax is edited to 700 in the editor, written as File > Generate
        // writes it after validation (Validate lists every changed 26Q deductee, as its last check tests a hidden
        // string, so Generate itself stops there).
        [Fact]
        public void Generate26QWritesHeaderBatchChallanAndDeducteeRecords()
        {
            MainPage page = Filed.Reopen(Editor26Tests.Records, "26Q");
            try
            {
                var editor = (RevisedReturn26)page.MdiChildren.Single();
                editor.lvDeducteeDetail.Items[0].Focused = true;
                Filed.Dialog<EditDeducteeDetail>(() => Filed.Invoke(editor, "mnuItemEdit_Click"), d => { d.c14282157582699b1a45354007937bbdf.Text = "700"; d.btnSave_Click(d, EventArgs.Empty); });
                var textFile = new Class_TextFile(A.GlobalData.Data);
                textFile.start26(editor.ucDeducteeDetail1, editor.lvChallanDetail, editor.lvDeducteeDetail);
                string[] lines = textFile.GetTextData().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                // File header; batch 1 (party details: challan 1, its edited deductee); batch 2 (missed deductees,
                // none with a TAN); batch 3 (the challans with their deductees).
                string[][] expected =
                {
                    new[] { "1", "FH" },
                    new[] { "2", "BH", "1" },
                    new[] { "3", "C10", "1", "1" },
                    new[] { "4", "", "1", "1" },
                    new[] { "5", "BH", "2" },
                    new[] { "6", "BH", "3" },
                    new[] { "7", "-1", "3", "1" },
                    new[] { "8", "", "3", "1" },
                    new[] { "9", "-1", "3", "2" },
                };
                Assert.Equal(expected.Length, lines.Length);
                for (int i = 0; i < lines.Length; i++)
                    Assert.Equal(expected[i], lines[i].Split('^').Take(expected[i].Length).ToArray());
                Assert.Equal(new[] { Filed.Tan, "3" }, lines[0].Split('^').Skip(7).Take(2));
                Assert.Equal("Filed Co", lines[1].Split('^')[17]);
                Assert.Contains("^1000.00^", lines[6]);
                // Each deductee record: its challan's record number, its serial, its PAN and its tax.
                foreach (int i in new[] { 3, 7 })
                    Assert.Equal(new[] { "1", "1", "ABCPE1234F", "700.00" }, new[] { 3, 4, 9, 17 }.Select(f => lines[i].Split('^')[f]));
            }
            finally { Class_Util.IsEdited = false; page.Dispose(); }
        }

        [Fact]
        public void Generate24QWritesHeaderBatchChallanAndDeducteeRecords()
        {
            var data = Return26();
            data.FormType = "24Q";
            data.GetChalanDetails()[0].TaxSectionGrid = data.GetParty()[0].TaxSectionGrid = "192";
            A.GlobalData.Data = data;
            var methods = new ClsMethods(24, data);
            var lvChallan = new ListView();
            var lvDeductee = new ListView();
            methods.FillChallanDetails(ref lvChallan);
            methods.FillDeducteeDetails(ref lvDeductee);

            var textFile = new Class_TextFile(data);
            textFile.start24(Panel(data.Deductordetails), lvChallan, lvDeductee, new ListView());
            string[] lines = textFile.GetTextData().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            // File header; batch 1 (party details, nothing for 24Q); batch 2 (the edited challan,
            // not yet mapped); batch 3 (missed deductees); batch 4 (the challans with their deductees).
            string[][] expected =
            {
                new[] { "1", "FH" },
                new[] { "2", "BH", "1" },
                new[] { "3", "BH", "2" },
                new[] { "4", "CHALLAN", "2", "1" },
                new[] { "5", "BH", "3" },
                new[] { "6", "BH", "4" },
                new[] { "7", "-1", "4", "1" },
                new[] { "8", "", "4", "1" },
            };
            Assert.Equal(expected.Length, lines.Length);
            for (int i = 0; i < lines.Length; i++)
                Assert.Equal(expected[i], lines[i].Split('^').Take(expected[i].Length).ToArray());
            Assert.Contains("^12345^", lines[3]);
            Assert.Contains("^1000.00^", lines[6]);
            Assert.Contains("^ABCPE1234F^", lines[7]);
        }
    }
}
