using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.Other;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return26;
using RevisedReturn.ReturnForms.Return27EQ;
using Xunit;

namespace Tests
{
    [Collection("open return")]
    public class Editor27EQTests
    {
        // A 27EQ return with two challans and one collectee on each, opened the way MainPage opens it.
        static RevisedReturn27EQ Open(string finYear = "2024", string challan2Change = "", string party2Change = "")
        {
            Db.UseMySql();
            var data = new Class_Data { FormType = "27EQ", strFinYear = finYear };
            var d = data.Deductordetails;
            d.TANNo = "MUMA12345B"; d.DeductorState = "27"; d.RespState = "27"; d.DeductorChAddress = "N"; d.ChngAddResp = "N";
            d.DeductorType = "1"; d.FinancialYear = finYear + (int.Parse(finYear) % 100 + 1).ToString("00"); d.Period = "Q1"; d.NameOFDeductor = "Seller Ltd";
            data.AddDeductordetails();
            for (int i = 1; i <= 2; i++)
            {
                var c = data.ChalanDetails;
                c.SerialNo = i; c.BaseIndexCD = i - 1; c.RateAmount = 1000m * i; c.TotalTaxAmt = 1000m * i; c.BranchCode = i == 1 ? "0510002" : "";
                c.BranchChallanNo = "1000" + i; c.dateOfPayment = new DateTime(2024, 5, 7); c.BookEntry = "N"; c.TaxSection = "206CE";
                c.TypeofChange = i == 2 ? challan2Change : "";
                data.AddChalanDetails();
                var p = data.Party;
                p.SectionDetail = "206CE"; p.TaxSectionGrid27EQ = "206CE"; p.DeducteeCode = "01"; p.PANNo = "ABCPE123" + i + "F"; p.pname = "Buyer " + i;
                p.TotalValueofPurchases = 100000m; p.AmtOfTax = 100000m; p.RateOfTax = 1m; p.TotalAmountoftax = 1000m; p.AmountPaid = 1000m;
                p.DteAmountPaid = new DateTime(2024, 5, 6); p.DteOfDeduction = new DateTime(2024, 5, 6); p.taxdepno = i; p.BaseIndexDD = i - 1;
                p.TypeofChange = i == 2 ? party2Change : "";
                data.AddParty();
            }
            A.GlobalData.Data = data;
            if (answering != null) answering.Dispose();
            var form = new RevisedReturn27EQ();
            form.Start(new MainPage(), data);
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Answers the modal windows (message boxes and dialogs) that open next, one action each, in order.
        static Timer answering;

        static void Modals(params Action<Form>[] actions)
        {
            if (answering != null) answering.Dispose();
            var queue = new Queue<Action<Form>>(actions);
            var seen = new HashSet<Form>();
            var t = answering = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                    seen.Add(f);
                    queue.Dequeue()(f);
                    if (queue.Count == 0) t.Stop();
                    return;
                }
            };
            t.Start();
        }

        static Action<Form> Answer(DialogResult r) { return f => f.DialogResult = r; }

        static void Focus(ListView lv, int row) { lv.Items[row].Focused = true; lv.Items[row].Selected = true; }

        static void Call(Form form, string handler)
        {
            typeof(RevisedReturn27EQ).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(object), typeof(EventArgs) }, null)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void OpensWithTheListsAndSummaryCounts()
        {
            using (var f = Open())
            {
                Assert.Equal(2, f.lvChallanDetail.Items.Count);
                Assert.Equal(2, f.lvCollecteeDetails.Items.Count);
                Assert.Equal("2", f.lvSummary.Items[2].SubItems[2].Text);
                Assert.Equal("2", f.lvSummary.Items[3].SubItems[2].Text);
            }
        }

        [Fact]
        public void AddChallanAppendsAnAddNewRow()
        {
            using (var f = Open("2012"))
            {
                Modals(Answer(DialogResult.OK), dlg =>
                {
                    var add = (AddNewChallan27EQ)dlg;
                    SetField(add, "txtTCS", "500"); SetField(add, "txtBSRCode", "0510002"); SetField(add, "txtChallanNo", "777"); SetField(add, "txtBookEntry", "N");
                    ((Button)add.AcceptButton).PerformClick();
                });
                Call(f, "button5_Click");
                var row = f.lvChallanDetail.Items[2];
                Assert.Equal("3", row.Text);
                Assert.Equal("500.00", row.SubItems[8].Text);
                Assert.Equal("Add New", row.SubItems[32].Text);
            }
        }

        static void SetField(Form dlg, string name, string text)
        {
            ((Control)typeof(AddNewChallan27EQ).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dlg)).Text = text;
        }

        [Fact]
        public void EditChallanWritesBackAndMarksUpdate()
        {
            using (var f = Open())
            {
                Focus(f.lvChallanDetail, 0);
                Modals(dlg => { SetField(dlg, "txtInterest", "25"); ((Button)dlg.AcceptButton).PerformClick(); });
                Call(f, "button6_Click");
                Assert.Equal("25.00", f.lvChallanDetail.Items[0].SubItems[5].Text);
                Assert.Equal("1025.00", f.lvChallanDetail.Items[0].SubItems[8].Text);
                Assert.Equal("Update", f.lvChallanDetail.Items[0].SubItems[32].Text);
            }
        }

        [Fact]
        public void DeleteChallanRemovesAnAddedRowAndRenumbers()
        {
            using (var f = Open(challan2Change: "Add New"))
            {
                Focus(f.lvChallanDetail, 1);
                Modals(Answer(DialogResult.OK), Answer(DialogResult.OK));
                Call(f, "lvChallanDetail_MenuItem_Delete_Click");
                Assert.Single(f.lvChallanDetail.Items);
                Assert.Equal("1", f.lvChallanDetail.Items[0].Text);
            }
        }

        [Fact]
        public void UndoInactiveChallanRestoresTheLoadedRow()
        {
            using (var f = Open())
            {
                Focus(f.lvChallanDetail, 1);
                f.lvChallanDetail.Items[1].SubItems[2].Text = "1.00";
                Call(f, "button7_Click");
                Assert.Equal("2000.00", f.lvChallanDetail.Items[1].SubItems[2].Text);
            }
        }

        [Fact]
        public void DeletedRowReplacesItsUnpaidChallanRow()
        {
            using (var f = Open())
            {
                var rows = f.lvCollecteeDetails.Items;
                rows[0].SubItems[28].Text = "Deleted"; rows[0].SubItems[31].Text = "7"; rows[1].SubItems[34].Text = "7";
                Focus(f.lvCollecteeDetails, 0);
                Modals(Answer(DialogResult.Yes), Answer(DialogResult.OK));
                Call(f, "lvCollecteeDetails_DoubleClick");
                Assert.Single(rows);
                Assert.Equal("Buyer 1", rows[0].SubItems[4].Text);
            }
        }

        [Fact]
        public void AddCollecteeAppendsRowAndParty()
        {
            using (var f = Open(challan2Change: "Add New"))
            {
                Modals(dlg =>
                {
                    var add = (AddNewDeductee27EQ)dlg;
                    Fill(add, "200");
                    add.btnAdd.PerformClick();
                });
                Call(f, "lvCollecteeDetails_AddNew_Click");
                var row = f.lvCollecteeDetails.Items[2];
                Assert.Equal("206CE", row.Text);
                Assert.Equal("Buyer 3", row.SubItems[4].Text);
                Assert.Equal("2", row.SubItems[19].Text);
                Assert.Equal("10002", row.SubItems[18].Text);
                Assert.Equal("Add New", row.SubItems[30].Text);
                Assert.Equal(3, A.GlobalData.Data.GetParty().Count);
            }
        }

        // The code and section lists are hidden strings (empty here): the test gives them one real entry each.
        // Challan 2 (added, 2000 with 1000 taken) has 1000 left, so choosing it brings no warning.
        static void Fill(AddNewDeductee27EQ add, string tcs)
        {
            add.cmbSection.DataSource = new List<cls_section> { new cls_section("206CE", "206CE Scrap") };
            add.cmbDeducteeType.DataSource = new List<cls_DeducteeCode> { new cls_DeducteeCode("01", "Company") };
            add.cmbTaxdepNo.SelectedIndex = 2;
            add.cmbDeducteeName.Text = "Buyer 3"; add.txtPan.Text = "ABCPE1233F";
            add.txtRateTax.Text = "20000"; add.txtRate1.Text = "1"; add.txtAmtRate.Text = tcs;
        }

        [Fact]
        public void AddCollecteeRefusesTcsBelowAmountTimesRate()
        {
            using (var f = Open(challan2Change: "Add New"))
            {
                bool stayedOpen = false;
                Modals(dlg =>
                {
                    var add = (AddNewDeductee27EQ)dlg;
                    Fill(add, "199");
                    // Clicked after this tick, so the timer can answer the refusal's message box.
                    add.BeginInvoke((Action)(() => { add.btnAdd.PerformClick(); stayedOpen = add.Visible; add.Close(); }));
                }, Answer(DialogResult.OK));
                Call(f, "lvCollecteeDetails_AddNew_Click");
                Assert.True(stayedOpen);
                Assert.Equal(2, f.lvCollecteeDetails.Items.Count);
            }
        }

        [Fact]
        public void EditCollecteeWithNothingChangedWritesNothing()
        {
            using (var f = Open())
            {
                var row = f.lvCollecteeDetails.Items[0];
                row.SubItems[29].Text = row.SubItems[31].Text; // CheckChangeEvent reads the section from column 29
                Focus(f.lvCollecteeDetails, 0);
                Modals(dlg => ((EditDeducteeDetail27EQ)dlg).btnSave.PerformClick());
                Call(f, "lvCollecteeDetails_Edit_Click");
                Assert.Equal("", row.SubItems[30].Text);
                Assert.NotEqual(Color.Yellow, row.SubItems[6].BackColor);
            }
        }

        [Fact]
        public void EditCollecteeSavesTheRowBack()
        {
            using (var f = Open())
            {
                Focus(f.lvCollecteeDetails, 0);
                Modals(dlg => { var ed = (EditDeducteeDetail27EQ)dlg; ed.txtRateOfTax.Text = "2500"; ed.btnSave.PerformClick(); });
                Call(f, "lvCollecteeDetails_Edit_Click");
                Assert.Equal("2500", f.lvCollecteeDetails.Items[0].SubItems[6].Text);
                Assert.Equal("Y", f.lvCollecteeDetails.Items[0].SubItems[30].Text);
            }
        }

        [Fact]
        public void DeleteCollecteeRemovesAnAddedRow()
        {
            using (var f = Open(party2Change: "Add New"))
            {
                Focus(f.lvCollecteeDetails, 1);
                Modals(Answer(DialogResult.OK), Answer(DialogResult.OK));
                Call(f, "lvCollecteeDetails_Delete_Click");
                Assert.Single(f.lvCollecteeDetails.Items);
            }
        }

        [Fact]
        public void EditPanAndMultipleUndoPanOpenTheirDialogs()
        {
            using (var f = Open())
            {
                Focus(f.lvCollecteeDetails, 0);
                Form opened = null;
                Modals(dlg => { opened = dlg; dlg.Close(); });
                Call(f, "lvCollecteeDetails_EditPAN_Click");
                Assert.IsType<EditPAN>(opened);

                f.lvCollecteeDetails.Items[0].SubItems[28].Text = A.Data.strUnSkipedDeductee;
                Modals(dlg => { opened = dlg; dlg.Close(); });
                Call(f, "lvCollecteeDetails_MultipleUndoPAN");
                Assert.IsType<MultipleUndoPAN>(opened);
            }
        }

        [Fact]
        public void MoveCollecteeTakesTheChosenChallan()
        {
            using (var f = Open())
            {
                Focus(f.lvCollecteeDetails, 0);
                Modals(dlg => { var mv = (MoveDeductee27EQ)dlg; mv.cboChallan.SelectedIndex = 1; mv.btnMove_Click(mv, EventArgs.Empty); });
                Call(f, "lvCollecteeDetails_MoveDeductee");
                var row = f.lvCollecteeDetails.Items[0];
                Assert.Equal("2", row.SubItems[19].Text);
                Assert.Equal("10002", row.SubItems[18].Text);
                Assert.Equal("Updated", row.SubItems[30].Text);
            }
        }

        [Fact]
        public void ZeroPaymentViewClearsTheAmounts()
        {
            using (var f = Open())
            {
                Focus(f.lvCollecteeDetails, 0);
                Call(f, "lvCollecteeDetails_ShowZeroPaymentDeductee");
                var row = f.lvCollecteeDetails.Items[0];
                Assert.Equal("0.00", row.SubItems[6].Text);
                Assert.Equal("0.00", row.SubItems[14].Text);
                Assert.Equal(A.Data.strNoTDSDeductedRowBackColorFlag, row.SubItems[30].Text);
                Assert.Equal(Color.Yellow, row.SubItems[0].BackColor);
            }
        }

        [Fact]
        public void SummaryRowListsItsParticularsAndLeadsToTheRow()
        {
            using (var f = Open())
            {
                Focus(f.lvSummary, 3);
                Call(f, "lvSummary_Click");
                Assert.Equal(10, f.lvParticulars.Columns.Count);
                Assert.Equal(2, f.lvParticulars.Items.Count);
                Assert.Equal("ABCPE1232F", f.lvParticulars.Items[1].SubItems[2].Text);

                Focus(f.lvParticulars, 1);
                Call(f, "ShowParticularDetail");
                Assert.Same(f.tabCollecteeDetails, f.tab27EQ.SelectedTab);
                Assert.True(f.lvCollecteeDetails.Items[1].Selected);
            }
        }

        [Fact]
        public void ClosePromptWithNoDropsTheEdits()
        {
            var f = Open();
            Class_Util.IsEdited = true;
            Modals(Answer(DialogResult.No));
            f.Close();
            Assert.False(Class_Util.IsEdited);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void ValidationMarksChallanRulesAndTotals()
        {
            using (var f = Open())
            {
                f.Validate27EQ(new MainPage());
                var c2 = f.lvChallanDetail.Items[1];
                Assert.Equal(Color.Red, c2.SubItems[10].BackColor);
                Assert.Equal("1", c2.SubItems[17].Text);
                Assert.Equal("1000.00", c2.SubItems[24].Text);
                Assert.NotEqual(Color.Red, f.lvChallanDetail.Items[0].SubItems[10].BackColor);
            }
        }
    }
}
