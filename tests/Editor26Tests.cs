using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return26;
using Xunit;

namespace Tests
{
    // The 26Q editor opened as MainPage opens it (Start, then Show); its jobs run through its handlers, and its
    // modal dialogs are filled and confirmed by a timer once they show.
    [Collection("open return")]
    public class Editor26Tests
    {
        static Class_Data Return26()
        {
            var data = new Class_Data { FormType = "26Q", strFinYear = "2024", QtrPeriod = "1" };
            data.Deductordetails.TANNo = "BLRA12345B";
            data.Deductordetails.FinancialYear = "202425";
            data.Deductordetails.Period = "Q1";
            data.Deductordetails.DeductorType = "K";
            data.AddDeductordetails();
            for (int c = 1; c <= 2; c++)
            {
                data.ChalanDetails.SerialNo = c;
                data.ChalanDetails.IndexId = (c - 1).ToString();
                data.ChalanDetails.BaseIndexCD = c - 1;
                data.ChalanDetails.TaxSectionGrid = "194C";
                data.ChalanDetails.RateAmount = 1000m * c;
                data.ChalanDetails.TotalTaxAmt = 1000m * c;
                data.ChalanDetails.BranchCode = "051000" + c;
                data.ChalanDetails.BranchChallanNo = "1234" + c;
                data.ChalanDetails.BookEntry = "N";
                data.ChalanDetails.MinorHead = 200;
                data.ChalanDetails.dateOfPayment = new DateTime(2024, 5, 7);
                data.AddChalanDetails();
            }
            foreach (string pan in new[] { "ABCPE1234F", "ABCPE5678G" })
            {
                data.Party.TaxSectionGrid = "194C";
                data.Party.DeducteeCode = "02";
                data.Party.PANNo = pan;
                data.Party.pname = "Deductee " + pan;
                data.Party.AmtOfTax = 50000m;
                data.Party.RateAmount = 500m;
                data.Party.TotalAmountoftax = 500m;
                data.Party.AmountPaid = 500m;
                data.Party.taxdepno = 1;
                data.Party.SrNo = pan == "ABCPE1234F" ? 1 : 2;
                data.Party.DteAmountPaid = new DateTime(2024, 4, 10);
                data.Party.DteOfDeduction = new DateTime(2024, 4, 10);
                data.AddParty();
            }
            return data;
        }

        static RevisedReturn26 Open(Class_Data data)
        {
            // MainPage reads the company list: through MySQL (the default layout's OleDb connection, never
            // closed, ends the test run when it is finalized under Mono).
            Db.UseMySql();
            A.GlobalData.Data = data;
            var form = new RevisedReturn26();
            form.Start(new MainPage(), data);
            form.Show();
            return form;
        }

        static void Close(RevisedReturn26 form)
        {
            Class_Util.IsEdited = false;
            form.Close();
        }

        static void Run(Form form, string handler)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { form, EventArgs.Empty });
        }

        // Runs act on the dialog of type T once it is open (the editor shows it modally).
        static void WhenShown<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                act(dialog);
            };
            timer.Start();
        }

        // Fills the add-deductee dialog: section 194C, company code, resident, amount 20000 paid 2 May 2024, challan 1.
        static void Fill(AddNewDeductee d, string pan, string rate, string tds)
        {
            d.cmbSection.SelectedValue = "194C"; d.cmbDeducteeStatus.SelectedValue = "02"; d.cmbResidentialStatus.SelectedValue = "Resident";
            d.txtDeducteePan.Text = pan; d.txtDeducteeName.Text = "New"; d.txtAmountPaid.Text = "20000"; d.txtTdsRate.Text = rate;
            d.txtTaxDeducted.Text = tds; d.txtTaxDeposited.Text = tds; d.cmbChallan.SelectedIndex = 0;
            d.dtpPaymentDate.Value = d.dtpDeductionDate.Value = new DateTime(2024, 5, 2);
        }

        // Answers every message box with OK while the returned timer runs, counting them.
        static Timer Answer(int[] count)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox")) { count[0]++; f.DialogResult = DialogResult.OK; }
            };
            timer.Start();
            return timer;
        }

        static ListViewItem Focus(ListView list, int index)
        {
            list.Items[index].Focused = true;
            list.Items[index].Selected = true;
            return list.Items[index];
        }

        [Fact]
        public void OpensAndListsSummaryParticulars()
        {
            var form = Open(Return26());
            try
            {
                Assert.Equal(2, form.lvChallanDetail.Items.Count);
                Assert.Equal(2, form.lvDeducteeDetail.Items.Count);
                Assert.Equal("2", form.lvSummary.Items[0].SubItems[2].Text);
                form.lvSummary.Items[1].Focused = true;
                Run(form, "lvSummary_DoubleClick");
                Assert.Single(form.lvParticulars.Items);
            }
            finally { Close(form); }
        }

        [Fact]
        public void EditPanThenUndoRestoresFiledPan()
        {
            var form = Open(Return26());
            try
            {
                ListViewItem row = Focus(form.lvDeducteeDetail, 0);
                WhenShown<EditPAN>(d => { d.txtPAN.Text = "ZZZPZ9999Z"; d.btnUpdate_Click(d, EventArgs.Empty); });
                Run(form, "mnuItemEditPAN_Click");
                Assert.Equal("ZZZPZ9999Z", row.SubItems[2].Text);
                Assert.Equal("PU", row.SubItems[27].Text);
                form.tab26.SelectedTab = form.tabDeducteeDetails;
                form.GetType().GetMethod("RevisedReturn26_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, new KeyEventArgs(Keys.Alt | Keys.B) });
                Assert.Equal("ABCPE1234F", row.SubItems[2].Text);
                Assert.Equal("", row.SubItems[27].Text);
            }
            finally { Close(form); }
        }

        [Fact]
        public void MultipleUndoAndRevertRestorePans()
        {
            var form = Open(Return26());
            try
            {
                ListViewItem first = Focus(form.lvDeducteeDetail, 0), second = form.lvDeducteeDetail.Items[1];
                first.SubItems[37].Text = "ABCPE1234F"; first.SubItems[2].Text = "ZZZPZ1111Z"; first.SubItems[27].Text = "PU";
                second.SubItems[37].Text = "ABCPE5678G"; second.SubItems[2].Text = "ZZZPZ2222Z"; second.SubItems[27].Text = "Delete";
                Focus(form.lvDeducteeDetail, 1);
                WhenShown<MultipleUndoPAN>(d => { foreach (ListViewItem i in d.lvPAN.Items) i.Checked = true; d.btnUndo_Click(d, EventArgs.Empty); d.Close(); });
                Run(form, "tsmItmDeducteeDlt_Click");
                Assert.Equal("ABCPE1234F", first.SubItems[2].Text);
                Assert.Equal("ABCPE5678G", second.SubItems[2].Text);
                first.SubItems[2].Text = "ZZZPZ1111Z"; first.SubItems[23].Text = "ABCPE1234F"; first.SubItems[27].Text = "PU";
                Focus(form.lvDeducteeDetail, 0);
                Run(form, "mnuItemRevert_Click");
                Assert.Equal("ABCPE1234F", first.SubItems[2].Text);
            }
            finally { Close(form); }
        }

        [Fact]
        public void AddEditMoveAndRemoveDeductee()
        {
            var form = Open(Return26());
            try
            {
                WhenShown<AddNewDeductee>(d => { Fill(d, "AAAPA1111A", "0", "1500"); d.btnSave_Click(d, EventArgs.Empty); });
                Run(form, "mnuItemModify_Click");
                ListViewItem added = form.lvDeducteeDetail.Items[2];
                Assert.Equal("Added", added.SubItems[27].Text);
                Assert.Equal("1500.00", added.SubItems[13].Text);
                form.Validate26(new MainPage());
                Assert.Equal(1500.0, form.getRevisedDeducted(1));

                ListViewItem row = Focus(form.lvDeducteeDetail, 0);
                WhenShown<EditDeducteeDetail>(d => { d.c14282157582699b1a45354007937bbdf.Text = "700"; d.btnSave_Click(d, EventArgs.Empty); });
                Run(form, "mnuItemEdit_Click");
                Assert.Equal("U", row.SubItems[27].Text);
                Assert.Equal("700.00", row.SubItems[13].Text);
                Assert.Equal("500", row.SubItems[24].Text);

                WhenShown<MoveDeductee>(d => { d.lvChallans.Items[1].Selected = true; d.btnMove_Click(d, EventArgs.Empty); });
                Run(form, "tsmItmDeducteeMove_Click");
                Assert.Equal("2", row.SubItems[18].Text);
                Assert.Equal("0510002", row.SubItems[16].Text);

                Focus(form.lvDeducteeDetail, 2);
                Run(form, "ReverDeducteeDetail");
                Assert.Equal(2, form.lvDeducteeDetail.Items.Count);
            }
            finally { Close(form); }
        }

        [Fact]
        public void AddDeducteeRefusesWrongPanAndUnexplainedRate()
        {
            var form = Open(Return26());
            int[] boxes = { 0 };
            int[] rows = new int[3];
            var answer = Answer(boxes);
            try
            {
                WhenShown<AddNewDeductee>(d =>
                {
                    // ValidateDeductee: a malformed PAN, then 3 % under 194C (not a rate of the section) without a
                    // reason, are refused; with reason A (lower deduction certificate) the row is added.
                    Fill(d, "AAAPA11", "3", "600"); d.btnSave_Click(d, EventArgs.Empty); rows[0] = form.lvDeducteeDetail.Items.Count;
                    d.txtDeducteePan.Text = "AAAPA1111A"; d.btnSave_Click(d, EventArgs.Empty); rows[1] = form.lvDeducteeDetail.Items.Count;
                    d.cmbReason.SelectedValue = "A"; d.btnSave_Click(d, EventArgs.Empty); rows[2] = form.lvDeducteeDetail.Items.Count;
                });
                Run(form, "mnuItemModify_Click");
                Assert.Equal(new[] { 2, 2, 3 }, rows);
                Assert.Equal(2, boxes[0]);
                Assert.Equal("A", form.lvDeducteeDetail.Items[2].SubItems[19].Text);
                Assert.True(Class_Util.CheckNewTDSRate26Q("194C", "2") && Class_Util.CheckNewTDSRate26Q("194J", "7.5") && !Class_Util.CheckNewTDSRate26QBefore14May20("194J", "7.5"));
            }
            finally { answer.Stop(); Close(form); }
        }

        [Fact]
        public void EditDeducteeRecomputesTaxAndLeavesUnchangedRow()
        {
            var form = Open(Return26());
            try
            {
                ListViewItem second = Focus(form.lvDeducteeDetail, 1);
                WhenShown<EditDeducteeDetail>(d => d.btnSave_Click(d, EventArgs.Empty));
                Run(form, "mnuItemEdit_Click");
                Assert.Equal("", second.SubItems[27].Text);

                // EditDeducteeDetail.2: a new rate gives tax = amount x rate, the total and the deposited amount follow.
                ListViewItem first = Focus(form.lvDeducteeDetail, 0);
                WhenShown<EditDeducteeDetail>(d => { d.c1ed6efa895b8f756e4a644456e7d303e.Text = "2"; d.btnSave_Click(d, EventArgs.Empty); });
                Run(form, "mnuItemEdit_Click");
                Assert.Equal(new[] { "2.00", "1000.00", "1000.00", "1000.00", "U" }, new[] { 8, 10, 13, 15, 27 }.Select(i => first.SubItems[i].Text));
            }
            finally { Close(form); }
        }

        [Fact]
        public void BlankTagAndRefreshDeductee()
        {
            var form = Open(Return26());
            try
            {
                ListViewItem row = Focus(form.lvDeducteeDetail, 0);
                Run(form, "tsmItmDeducteeBlnk_Click");
                Assert.Equal("0.00", row.SubItems[5].Text);
                Assert.Equal("Initial", row.SubItems[27].Text);
                Run(form, "Deductee_Refresh");
                Assert.Equal("50000", row.SubItems[5].Text);
                Run(form, "tsmItmDeducteeTag_Click");
                Assert.Equal("Delete", row.SubItems[27].Text);
            }
            finally { Close(form); }
        }

        [Fact]
        public void ChallanAddEditDeleteBlankAndMatchedEdit()
        {
            var form = Open(Return26());
            try
            {
                WhenShown<ChallanEntry26>(d =>
                {
                    d.cmbSection.SelectedIndex = 0; d.txtBSR.Text = "0510009"; d.txtChallanNo.Text = "777"; d.txtTDS.Text = "300";
                    d.btnSave_Click(d, EventArgs.Empty);
                });
                Run(form, "tsmItmChalIns_Click");
                ListViewItem added = Focus(form.lvChallanDetail, 2);
                Assert.Equal("Added", added.SubItems[31].Text);
                WhenShown<ChallanEntry26>(d => { d.txtInterest.Text = "20"; d.btnSave_Click(d, EventArgs.Empty); });
                Run(form, "tsmItmChalEdt_Click");
                Assert.Equal("320.00", added.SubItems[8].Text);

                ListViewItem first = Focus(form.lvChallanDetail, 0);
                var matched = new EditChallanMatched();
                matched.start(new RevisedReturn.Other.ClsMethods(26, A.GlobalData.Data));
                ListView list = form.lvChallanDetail;
                matched.start1(ref list, "26");
                matched.txtInterest.Text = "50";
                matched.btnUpdate_Click(matched, EventArgs.Empty);
                Assert.Equal("1050.00", first.SubItems[8].Text);
                Assert.Equal("U", first.SubItems[31].Text);

                Run(form, "tsmItmChalBlnk_Click");
                Assert.Equal("0.00", first.SubItems[2].Text);
                Run(form, "Challan_Refresh");
                Assert.Equal("1000.00", first.SubItems[2].Text);
            }
            finally { Close(form); }
        }

        [Fact]
        public void ClosingUneditedResetsMainWindow()
        {
            var form = Open(Return26());
            var main = (MainPage)typeof(RevisedReturn26).GetField("c90f7365f0cb9b7f9b1218d752169bf47", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            main.tsImport.Enabled = false;
            Close(form);
            Assert.True(main.tsImport.Enabled);
            Assert.False(main.tsSave.Enabled);
        }

        [Fact]
        public void ImportsShortDeductionsFromZip()
        {
            var data = Return26();
            var form = Open(data);
            string zip = Path.Combine(Path.GetTempPath(), "sd" + Guid.NewGuid().ToString("N"));
            string entry = Guid.NewGuid().ToString("N") + ".txt";
            try
            {
                // The record tags and the archive extension are hidden strings (empty here): lines start with "^",
                // and the archive has no extension. Password: TAN + period + financial year.
                string header = "^BLRA12345B^^^^Q1^2024-25" + string.Concat(Enumerable.Repeat("^0", 12));
                string record = "^x^1^1^^ABCPE1234F^Deductee^194C^50000^400^1^0.8^1^0^50000^500^100^0^100";
                using (var z = new Ionic.Zip.ZipFile())
                {
                    z.Password = "BLRA12345B" + "Q1" + "2024-25";
                    z.AddEntry(entry, header + "\n" + record + "\nend\n");
                    z.Save(zip);
                }
                form.ImportShortDeductionFile(zip);
                Assert.Contains(data.GetShortDeductions(), s => s.PermanentAccountNumber == "ABCPE1234F" && s.TDS_Deducted == 400m);
                Assert.Equal(data.GetShortDeductions().Count().ToString(), form.lvSummary.Items[4].SubItems[2].Text);
            }
            finally
            {
                Close(form);
                File.Delete(zip);
                File.Delete(Path.Combine(Application.StartupPath, entry));
            }
        }
    }
}
