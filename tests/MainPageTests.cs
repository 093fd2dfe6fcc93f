/*
 * Starts the program through its non-public Main with arguments and checks the globals and the
 * revise.inc file it sets. It also loads the main window over test rows in mstCompany and drives
 * the company list and the PAN and TAN combos. These checks cover the company panel and which
 * company ends up worked on.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RevisedReturn;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class MainPageTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test runs against MySQL.
        /// </summary>
        public MainPageTests() { Db.UseMySql(); }

        static readonly string ReviseInc = Path.Combine(Application.StartupPath, "revise.inc");

        // Runs the start; a timer closes the main window once it is up and answers message boxes.
        static void RunMain(params string[] args)
        {
            // Main returns only when its window closes, so every 200 ms the timer closes each open
            // form, message boxes included.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    f.Close();
            };
            timer.Start();
            // Main is found by name through reflection, and the string array is passed as its
            // single parameter.
            try { typeof(MainPage).Assembly.GetType("RevisedReturn.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args }); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        [Fact]
        public void StartArgumentsSetTheCompanyDatabaseAndYear()
        {
            File.WriteAllText(ReviseInc, "1");
            int company = Filed.Company();
            // The arguments are, in order, the company id, the database type, the financial year
            // and the upto year, and each one is checked against its global below.
            RunMain(company.ToString(), "1", "2024", "2025");
            Assert.Equal(company, Class_Util.Global_CompID);
            Assert.Equal(1, Class_Util.Global_DBType);
            Assert.Equal("2024", Class_Util.Global_FinYear);
            Assert.Equal("2025", Class_Util.RegUptoYear);
            Assert.Equal("TDSMain", Class_Util.DBMain);
        }

        [Fact]
        public void AWrongArgumentSetFailsRegistrationAndRewritesReviseInc()
        {
            // The file is deleted first, so the check below passes only if the start wrote it
            // again.
            File.Delete(ReviseInc);
            RunMain("x");
            Assert.Equal("1", File.ReadAllText(ReviseInc));
        }

        [Fact]
        public void LoadFillsTheCompanyPanelFromMstCompany()
        {
            Db.Run("DELETE FROM mstCompany WHERE TANNO LIKE 'TEST%'");
            // Gone shares Alpha's PAN but is marked deleted, so only Alpha and Beta may be listed,
            // in that order. In each row, subitem 1 holds the id, 2 the name and 3 the TAN.
            Db.Run("INSERT INTO mstCompany (displayname, TANNO, PANNO, financialyear, IsCompDel) VALUES ('Alpha', 'TEST00001A', 'AAAPA1111A', 2024, 0), ('Beta', 'TEST00002B', 'BBBPB2222B', 2024, 0), ('Gone', 'TEST00003C', 'AAAPA1111A', 2024, 1)");
            using (var page = new MainPage())
            {
                page.Show();
                var list = (ListView)page.pnlMain.Controls["LVCompList"];
                var rows = list.Items.Cast<ListViewItem>().Where(i => i.SubItems[3].Text.StartsWith("TEST")).ToList();
                Assert.Equal(new[] { "Alpha", "Beta" }, rows.Select(i => i.SubItems[2].Text));
                var pan = (ComboBox)page.pnlMain.Controls["comboPAN"];
                var tan = (ComboBox)page.pnlMain.Controls["comboTAN"];
                // Beta's PAN has one TAN, and choosing that PAN also makes Beta, rows[1], the
                // company worked on.
                pan.SelectedIndex = pan.FindStringExact("BBBPB2222B");
                Assert.Equal(1, tan.Items.Count);
                Assert.Equal("TEST00002B", tan.Text);
                Assert.Equal(Class_Util.ConvertInt(rows[1].SubItems[1].Text), Class_Util.Global_CompID);
            }
        }

        // The TAN combo shows the company worked on (whose saved returns are listed): after the chosen company is
        // deleted, after a PAN with two TANs is chosen (the chosen company stays chosen while that PAN lists it), and after
        // a company of another PAN is double-clicked (no PAN is chosen then).
        [Fact]
        public void TheTanComboShowsTheCompanyWorkedOn()
        {
            Db.Run("DELETE FROM mstCompany WHERE TANNO LIKE 'TEST%'");
            Db.Run("INSERT INTO mstCompany (displayname, TANNO, PANNO, financialyear, IsCompDel) VALUES ('Alpha', 'TEST00001A', 'AAAPA1111A', 2024, 0), ('Beta', 'TEST00002B', 'BBBPB2222B', 2024, 0), ('Beta Branch', 'TEST00004D', 'BBBPB2222B', 2024, 0), ('Gamma', 'TEST00005E', 'CCCPC3333C', 2024, 0)");
            using (var page = new MainPage())
            {
                page.Show();
                var list = (ListView)page.pnlMain.Controls["LVCompList"];
                var pan = (ComboBox)page.pnlMain.Controls["comboPAN"];
                var tan = (ComboBox)page.pnlMain.Controls["comboTAN"];
                // Selects the row of the TAN and calls DisplayComp with the list as sender, as a
                // double-click does.
                void Choose(string tanNo)
                {
                    ListViewItem row = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == tanNo);
                    row.Focused = row.Selected = true;
                    Filed.Invoke(page, "DisplayComp", list);
                }
                // Returns null when no TAN is selected, and a marker string when the selected
                // company is not the current one, so that a mismatch fails the assertion.
                string Shown() => tan.SelectedIndex < 0 ? null : Class_Util.ConvertInt(tan.SelectedValue) == Class_Util.Global_CompID ? tan.Text : "not the company worked on";

                Choose("TEST00001A");
                // Deleting the chosen company, with its confirmation answered Yes, must move the
                // combo to another company.
                Filed.Answer(() => Filed.Invoke(page, "deleteEntryToolStripMenuItem_Click"));
                Assert.NotNull(Shown());
                Assert.NotEqual("TEST00001A", Shown());

                Choose("TEST00004D");
                pan.SelectedIndex = pan.FindStringExact("BBBPB2222B");
                Assert.Equal("TEST00004D", Shown());
                // Gamma is not listed under Beta's PAN, so choosing that PAN shows Beta instead.
                Choose("TEST00005E");
                pan.SelectedIndex = pan.FindStringExact("BBBPB2222B");
                Assert.Equal("TEST00002B", Shown());
                // Double-clicking a company under another PAN clears the PAN choice, which leaves
                // index -1.
                pan.SelectedIndex = pan.FindStringExact("CCCPC3333C");
                Choose("TEST00004D");
                Assert.Equal(new object[] { -1, "TEST00004D" }, new object[] { pan.SelectedIndex, Shown() });
            }
        }
    }
}
