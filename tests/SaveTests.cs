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
    // Save to DB and the saved-return list: a 26Q return opened in the main window as the import opens it.
    [Collection("db")]
    public class SaveTests : IDisposable
    {
        readonly MainPage page;

        public SaveTests()
        {
            Db.UseMySql();
            Db.Run("DELETE FROM mstCompany WHERE TANNO LIKE 'TEST%'");
            Db.Run("INSERT INTO mstCompany (displayname, TANNO, PANNO, financialyear) VALUES ('Save Co', 'TESTS1234S', 'AAACS1234S', 2024)");
            Db.Run("DELETE FROM TDSRevisedMain.TDSRevisedReturnDetail WHERE TAN LIKE 'TEST%'");
            Class_Util.Global_CompID = Class_Util.ConvertInt(new Class_BLL().GetData("SELECT orgcode FROM mstCompany WHERE TANNO = 'TESTS1234S'", Class_Util.DBMain).Tables[0].Rows[0][0]);
            page = new MainPage();
            page.Show();
            var data = new Class_Data { FormType = "26Q", strFinYear = "2024", QtrPeriod = "Q1", HashValue = "TESTHASH000000000001" };
            data.Deductordetails.TANNo = "TESTS1234S"; data.Deductordetails.NameOFDeductor = "Save Co"; data.Deductordetails.FinancialYear = "202425";
            data.Deductordetails.Period = "Q1"; data.Deductordetails.DeductorType = "K"; data.Deductordetails.ChangeType = "1"; data.Deductordetails.Assessmentyear = "202526";
            data.Deductordetails.DeductorState = data.Deductordetails.RespState = "27"; data.Deductordetails.DeductorChAddress = data.Deductordetails.ChngAddResp = "N";
            data.AddDeductordetails();
            data.fileheader.f3 = "R";
            data.Addfileheader();
            data.ChalanDetails.SerialNo = 1; data.ChalanDetails.TaxSectionGrid = "194C"; data.ChalanDetails.RateAmount = 1000m; data.ChalanDetails.TotalTaxAmt = 1000m;
            data.ChalanDetails.BranchCode = "0510001"; data.ChalanDetails.BranchChallanNo = "12341"; data.ChalanDetails.BookEntry = "N"; data.ChalanDetails.dateOfPayment = new DateTime(2024, 5, 7);
            data.AddChalanDetails();
            foreach (string pan in new[] { "ABCPE1234F", "ABCPE5678G" })
            {
                data.Party.TaxSectionGrid = "194C"; data.Party.DeducteeCode = "02"; data.Party.PANNo = pan; data.Party.pname = "Deductee " + pan;
                data.Party.AmtOfTax = 50000m; data.Party.RateAmount = 500m; data.Party.TotalAmountoftax = 500m; data.Party.AmountPaid = 500m; data.Party.taxdepno = 1;
                data.Party.DteAmountPaid = data.Party.DteOfDeduction = new DateTime(2024, 4, 10);
                data.AddParty();
            }
            A.GlobalData.Data = data;
            var form = new RevisedReturn26 { MdiParent = page };
            form.Start(page, data);
            form.Show();
            typeof(MainPage).GetField("fomr26q", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, form);
            page.OpenType = 1;
            page.tsSave.Enabled = true;
        }

        public void Dispose() { Class_Util.IsEdited = false; page.Dispose(); }

        RevisedReturn26 Editor => (RevisedReturn26)page.MdiChildren.Single();
        ListView Saved => (ListView)page.pnlMain.Controls["lstvwReturn"];

        // Runs a job; dialogs that show meanwhile are answered: remarks typed and confirmed, a new PAN given, message boxes answered Yes,
        // a save dialog given the path.
        static int Answer(Action run, string remark = "", string path = "")
        {
            int answered = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox")) { answered++; f.DialogResult = DialogResult.Yes; f.Close(); }
                    else if (f is FrmRemarks r && r.Visible) { answered++; r.txtRemarks.Text = remark; r.btnOk.PerformClick(); }
                    else if (f is EditPAN p && p.Visible) { p.txtPAN.Text = "ZZZPZ9999Z"; p.btnUpdate_Click(p, EventArgs.Empty); }
                    else if (f.GetType().FullName.Contains("DialogForm") && f.Visible)
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                        f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
            };
            timer.Start();
            try { run(); } finally { timer.Stop(); timer.Dispose(); }
            return answered;
        }

        static string[][] Rows(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray()).ToArray();

        void EditFirstPan()
        {
            var row = Editor.lvDeducteeDetail.Items[0];
            row.Focused = row.Selected = true;
            Answer(() => typeof(RevisedReturn26).GetMethod("mnuItemEditPAN_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Editor, new object[] { Editor, EventArgs.Empty }));
        }

        [Fact]
        public void ASavedReturnIsListedWithItsRemarkAndReopensWithItsEdits()
        {
            EditFirstPan();
            string[][] challans = Rows(Editor.lvChallanDetail), deductees = Rows(Editor.lvDeducteeDetail);
            Assert.Equal("PU", deductees[0][27]);
            Answer(() => page.tsSave_Click(page, EventArgs.Empty), "first edit");
            Answer(() => Editor.Close());
            page.FillListView();

            ListViewItem item = Saved.Items.Cast<ListViewItem>().Single(i => i.Text == "TESTHASH000000000001");
            Assert.Equal("first edit", item.SubItems[8].Text);
            Assert.Equal("26Q", item.SubItems[3].Text);
            item.Focused = item.Selected = true;
            typeof(MainPage).GetMethod("lstvwReturn_ItemActivate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { Saved, EventArgs.Empty });

            Assert.Equal(challans, Rows(Editor.lvChallanDetail));
            Assert.Equal(deductees, Rows(Editor.lvDeducteeDetail));
            Assert.Equal("ZZZPZ9999Z", Editor.lvDeducteeDetail.Items[0].SubItems[2].Text);

            // A save of the reopened return replaces its row; Delete takes it off the list.
            Answer(() => page.saveToolStripMenuItem.PerformClick(), "second");
            page.FillListView();
            Assert.Equal("second", Saved.Items.Cast<ListViewItem>().Single(i => i.Text == "TESTHASH000000000001").SubItems[8].Text);
            Saved.Items[0].Focused = true;
            Answer(() => typeof(MainPage).GetMethod("form_DeleteRecord", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { page, EventArgs.Empty }));
            Assert.Empty(Saved.Items);
        }

        [Fact]
        public void SearchDeducteeWritesARowPerCheckedSavedReturn()
        {
            // The schema file as the build ships it beside the program.
            string schema = "DataFlatSchemaStatementsResolved.xml", html = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".htm");
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(MainPage).Assembly.Location), schema), Path.Combine(Application.StartupPath, schema), true);
            Answer(() => page.tsSave_Click(page, EventArgs.Empty), "export");
            page.FillListView();
            Saved.Items.Cast<ListViewItem>().Single().Checked = true;
            Answer(() => typeof(MainPage).GetMethod("tsseachDeductee_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { page, EventArgs.Empty }), path: html);
            string data = new Class_BLL().GetData("SELECT FileData FROM TDSRevisedReturnDetail WHERE TAN = 'TESTS1234S'", Class_Util.DBRevisedMain).Tables[0].Rows[0][0].ToString();
            try { Assert.Contains("<tr><td>" + data + "</td><td></tr></td>", File.ReadAllText(html)); }
            finally { File.Delete(html); }
        }

        [Fact]
        public void ClosingWithAnUnsavedChangeAsksAndSaves()
        {
            EditFirstPan();
            Assert.True(Class_Util.IsEdited);
            Answer(() => Editor.Close(), "saved on close");
            Assert.Empty(page.MdiChildren);
            Assert.Equal("saved on close", Saved.Items.Cast<ListViewItem>().Single().SubItems[8].Text);
        }

        [Fact]
        public void AutoSaveSavesAChangedReturnWithoutAsking()
        {
            var settings = (ToolStripMenuItem)typeof(MainPage).GetField("settings", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            settings.PerformClick();
            EditFirstPan();
            Assert.Equal(0, Answer(() => typeof(MainPage).GetMethod("AutoSaveTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { page, EventArgs.Empty })));
            Assert.False(Class_Util.IsEdited);
            page.FillListView();
            Assert.Equal("Auto save", Saved.Items.Cast<ListViewItem>().Single().SubItems[9].Text);
        }
    }
}
