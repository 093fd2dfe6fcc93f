using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.ReturnForms;
using Xunit;

namespace Tests
{
    // File > Validate on a main window with the return's editor open as the import opens it; then a
    // double click on an error row.
    [Collection("db")]
    public class ValidateTests
    {
        public ValidateTests() { Db.UseMySql(); }

        const string Clean = "No Validation Error, Please Generate File..";

        // A return of 2024 Q4 with a complete deductor, two challans of 1000 and two deductees of 500 under challan 1.
        static Class_Data Return(string form)
        {
            var data = new Class_Data { FormType = form, strFinYear = "2024", QtrPeriod = "Q4" };
            data.fileheader.f3 = "R"; data.Addfileheader();
            var d = data.Deductordetails;
            d.TANNo = "MUMA12345B"; d.PANNo = "AAACA1234C"; d.DeductorState = "27"; d.RespState = "27"; d.DeductorType = "K";
            d.Assessmentyear = "202526"; d.FinancialYear = "202425"; d.Period = "Q4"; d.NameOFDeductor = "Acme"; d.DeductorBranch = "Main";
            d.DeductorAdd1 = "1"; d.DeductorPinCode = "400001"; d.DeductorSTD = "022"; d.DeductorTelePhone = "22334455";
            d.RespName = "Ravi"; d.RespDesig = "Officer"; d.RespPANNo = "ABCPR1234F"; d.RespAdd1 = "2"; d.RespPIN = "400001"; d.RespSTD = "022"; d.RespTelephone = "9876543210";
            data.AddDeductordetails();
            for (int i = 1; i <= 2; i++)
            {
                var c = data.ChalanDetails;
                c.SerialNo = i; c.IndexId = (i - 1).ToString(); c.RateAmount = 1000m; c.TotalTaxAmt = 1000m; c.BranchCode = "051000" + i; c.BranchChallanNo = "1234" + i;
                c.dateOfPayment = c.LastDateOnWhichTaxDeposited = new DateTime(2025, 1, 7); c.TaxSection = "192"; c.TaxSectionGrid = "194C"; c.BaseIndexCD = i - 1;
                c.BookEntry = "N"; c.MinorHead = 200; c.TypeofChange = ""; c.ChallanStatus = "";
                data.AddChalanDetails();
            }
            for (int i = 1; i <= 2; i++)
            {
                var p = data.Party;
                p.SerialNo = 1; p.taxdepno = 1; p.SrNo = i; p.PANNo = "ABCPE123" + i + "F"; p.pname = "Payee " + i; p.AmtOfTax = 50000; p.RateAmount = 500; p.TotalAmountoftax = 500; p.AmountPaid = 500;
                p.TaxSectionGrid = "194C"; p.DeducteeCode = "02"; p.DteAmountPaid = p.DteOfDeduction = p.dteofdeposit = new DateTime(2025, 1, 5); p.BaseIndexDD = i - 1;
                data.AddParty();
            }
            return data;
        }

        // Opens the editor into the main window's field for it, as File > Import does.
        static MainPage Open<T>(string field, Class_Data data, out T editor) where T : Form, new()
        {
            var mp = new MainPage(); mp.Show();
            A.GlobalData.Data = data;
            editor = new T();
            typeof(MainPage).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(mp, editor);
            editor.MdiParent = mp;
            typeof(T).GetMethod("Start").Invoke(editor, new object[] { mp, data });
            editor.Show();
            return mp;
        }

        static void Validate(MainPage mp)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f.GetType().Name.Contains("MessageBox")) f.Close(); };
            timer.Start();
            try { mp.validateToolStripMenuItem.Enabled = true; mp.validateToolStripMenuItem.PerformClick(); } finally { timer.Stop(); timer.Dispose(); }
        }

        static ListViewItem[] Errors(MainPage mp) => mp.LVErrorList.Items.Cast<ListViewItem>().ToArray();

        static void GoTo(MainPage mp, ListViewItem error)
        {
            error.Focused = true;
            typeof(MainPage).GetMethod("LVErrorList_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mp, new object[] { mp.LVErrorList, EventArgs.Empty });
        }

        static bool Shown(Control c)
        {
            for (; c != null; c = c.Parent)
                if (c is TabPage page && ((TabControl)page.Parent).SelectedTab != page) return false;
            return true;
        }

        static void Close(MainPage mp) { Class_Util.IsEdited = false; mp.Dispose(); }

        [Fact]
        public void GenerateWritesTheCorrectionFileOfAChangedReturn()
        {
            var mp = Open<RevisedReturn24>("fomr24q", Return("24Q"), out var ed);
            ed.lvDeducteeDetail.Items[0].SubItems[22].Text = "U";
            string file = Path.Combine(Path.GetTempPath(), "generated24.csi");
            File.Delete(file);
            // Generate looks for the data archive beside the program (the build copies it there).
            File.WriteAllBytes(Path.Combine(Application.StartupPath, "RevisedReturn_Data.zip"), new byte[] { 0x50, 0x4B, 5, 6, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 });
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox") || f is CSIFromToDate) f.Close();
                    else if (f.GetType().FullName.Contains("DialogForm"))
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = file;
                        f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
            };
            timer.Start();
            try { mp.generateToolStripMenuItem.Enabled = true; mp.generateToolStripMenuItem.PerformClick(); } finally { timer.Stop(); timer.Dispose(); }
            string[] lines = File.ReadAllLines(file);
            Assert.Contains("^FH^", lines[0]);
            Assert.Contains(lines, l => l.Contains("^DD^") || l.Contains("^BH^"));
            Close(mp);
        }

        [Fact]
        public void CleanReturnsListNoError()
        {
            var mp = Open<RevisedReturn24>("fomr24q", Return("24Q"), out _);
            Validate(mp);
            Assert.Equal(new[] { Clean }, Errors(mp).Select(e => e.SubItems[4].Text));
            Close(mp);
            mp = Open<RevisedReturn26>("fomr26q", Return("26Q"), out _);
            Validate(mp);
            Assert.Equal(new[] { Clean }, Errors(mp).Select(e => e.SubItems[4].Text));
            Close(mp);
        }

        [Fact]
        public void A24QWithABadPanAndAnExceededChallanListsBothAndLeadsToThem()
        {
            var mp = Open<RevisedReturn24>("fomr24q", Return("24Q"), out var ed);
            var row = ed.lvDeducteeDetail.Items[1];
            row.SubItems[3].Text = "BADPAN"; row.SubItems[12].Text = "5000.00"; row.SubItems[22].Text = "U";
            ed.ucDeducteeDetail1.txtNameofDeductor.Text = "";
            Validate(mp);
            var errors = Errors(mp);
            Assert.Contains(errors, e => e.SubItems[2].Text == "2" && e.SubItems[4].Text == "Invalid PAN of Employee.");
            var challan = Assert.Single(errors, e => e.SubItems[1].Text == "Challan Details");
            Assert.Equal("1", challan.SubItems[2].Text);
            GoTo(mp, challan);
            Assert.True(Shown(ed.lvChallanDetail) && ed.lvChallanDetail.Items[0].Selected);
            GoTo(mp, errors.First(e => e.SubItems[4].Text == "Invalid PAN of Employee."));
            Assert.True(Shown(ed.lvDeducteeDetail) && ed.lvDeducteeDetail.Items[1].Selected);
            GoTo(mp, errors.Single(e => e.SubItems[2].Text == ed.ucDeducteeDetail1.txtNameofDeductor.TabIndex.ToString() && e.SubItems[3].Text == ""));
            Assert.True(Shown(ed.ucDeducteeDetail1));
            Assert.Equal("Y", ed.ucDeducteeDetail1.cboTypeofChange.SelectedValue);
            Close(mp);
        }

        [Fact]
        public void A26QWithABadPanAndAnExceededChallanListsBothAndLeadsToThem()
        {
            var mp = Open<RevisedReturn26>("fomr26q", Return("26Q"), out var ed);
            var row = ed.lvDeducteeDetail.Items[1];
            row.SubItems[15].Text = "5000.00"; row.SubItems[27].Text = "U";
            Validate(mp);
            // The deductee errors' tab name and text are hidden strings (read as empty): a changed row is listed by its
            // number and section, and once more for the bad PAN.
            Func<ListViewItem, bool> second = e => e.SubItems[2].Text == "2" && e.SubItems[3].Text == "194C";
            int before = Errors(mp).Count(second);
            row.SubItems[2].Text = "BADPAN";
            Validate(mp);
            var errors = Errors(mp);
            Assert.Equal(before + 1, errors.Count(second));
            var pan = errors.Last(second);
            var challan = Assert.Single(errors, e => e.SubItems[1].Text == "Challan Details");
            GoTo(mp, challan);
            Assert.True(Shown(ed.lvChallanDetail) && ed.lvChallanDetail.Items[0].Selected);
            GoTo(mp, pan);
            Assert.True(Shown(ed.lvDeducteeDetail) && ed.lvDeducteeDetail.Items[1].Selected);
            Close(mp);
        }
    }
}
