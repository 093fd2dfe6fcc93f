using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.ReturnForms;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class ImportTests
    {
        public ImportTests()
        {
            Db.UseMySql();
            Class_Util.Global_FinYear = "2024";
            Db.Run("DELETE FROM mstCompany WHERE TANNO LIKE 'TEST%'");
            Db.Run("INSERT INTO mstCompany (displayname, TANNO, PANNO, financialyear) VALUES ('Import Co', 'TEST12345E', 'AAACI1234E', 2024)");
        }

        // A return file with the file header (FH) and deductor (BD) records that the import reads.
        static string ReturnFile(string hash)
        {
            string[] fh = new string[15], bd = new string[61];
            for (int i = 0; i < fh.Length; i++) fh[i] = "";
            for (int i = 0; i < bd.Length; i++) bd[i] = "";
            fh[0] = "1"; fh[1] = "FH"; fh[2] = "SL1"; fh[3] = "R"; fh[4] = "13122026"; fh[6] = "D"; fh[9] = "2"; fh[14] = hash;
            bd[0] = "2"; bd[1] = "BD"; bd[4] = "26Q"; bd[7] = "123456789012345"; bd[12] = "TEST12345E"; bd[14] = "AAACI1234E";
            bd[15] = "202526"; bd[16] = "202425"; bd[17] = "Q4"; bd[18] = "Import Co"; bd[25] = "27"; bd[30] = "N"; bd[31] = "K"; bd[39] = "27"; bd[45] = "N";
            return string.Join("^", fh) + "\n" + string.Join("^", bd) + "\n";
        }

        // Opens File > Import on a main window and picks the file in the open dialog; message boxes are answered.
        static MainPage Import(string text)
        {
            string path = Path.Combine(Path.GetTempPath(), "TEST12345E_Q4.txt");
            File.WriteAllText(path, text);
            var page = new MainPage();
            page.Show();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox")) { f.DialogResult = DialogResult.Yes; f.Close(); }
                    else if (f is Frm_CompanyMaster) f.Controls[0].Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    else if (f.GetType().FullName.Contains("DialogForm"))
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                        f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                    }
            };
            timer.Start();
            try { typeof(MainPage).GetMethod("tsImport_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty }); }
            finally { timer.Stop(); timer.Dispose(); }
            return page;
        }

        [Fact]
        public void ImportingAReturnOpensItsEditorWithTheDeductor()
        {
            using (var page = Import(ReturnFile("ABCDEFGHIJKLMNOPQRST")))
            {
                var editor = Assert.IsType<RevisedReturn26>(Assert.Single(page.MdiChildren));
                Assert.Equal("TEST12345E", editor.ucDeducteeDetail1.txtTANofDeductor.Text);
                Assert.Equal("Import Co", editor.ucDeducteeDetail1.txtNameofDeductor.Text);
                Assert.Equal("2025-26", editor.ucDeducteeDetail1.txtAssessmentYear.Text);
            }
        }

        [Fact]
        public void AnUnknownCompanyIsRegisteredThroughTheCompanyMasterFirst()
        {
            Db.Run("DELETE FROM mstCompany WHERE TANNO LIKE 'TEST%'");
            using (var page = Import(ReturnFile("ABCDEFGHIJKLMNOPQRST")))
            {
                Assert.IsType<RevisedReturn26>(Assert.Single(page.MdiChildren));
                Assert.True(new RevisedReturn.BLL.Class_BLL().CheckCompanyWithTANExist("TEST12345E", ""));
            }
        }

        [Fact]
        public void AnEmptyFileAndAHeaderNotConsolidatedAreRefused()
        {
            using (var page = Import(""))
                Assert.Empty(page.MdiChildren);
            using (var page = Import(ReturnFile("SHORT")))
            {
                Assert.Empty(page.MdiChildren);
                Assert.False(A.GlobalData.Data.fileheader.FlagConsolidated);
            }
        }
    }
}
