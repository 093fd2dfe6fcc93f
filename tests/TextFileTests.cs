using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RevisedReturn;
using RevisedReturn.BLL;
using RevisedReturn.Other;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return24;
using RevisedReturn.ReturnForms.Return26;
using Xunit;

namespace Tests
{
    // A.GlobalData.Data (the open return) is shared with DataModelTests.
    [Collection("open return")]
    public class TextFileTests
    {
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

        // File > Generate through the main window's menu: the lines of the correction file chosen in the save dialog.
        internal static string[] Generate(MainPage page)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");
            // Generate looks for the data archive beside the program (the build copies it there).
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(MainPage).Assembly.Location), "RevisedReturn_Data.zip"), Path.Combine(Application.StartupPath, "RevisedReturn_Data.zip"), true);
            Filed.Answer(() => page.generateToolStripMenuItem.PerformClick(), DialogResult.OK, file, f => { if (f is CSIFromToDate) f.Close(); });
            try { return File.ReadAllLines(file); } finally { File.Delete(file); }
        }

        // File > Generate of a reopened 24Q return whose first challan's tax is edited to 1500 in the editor writes the
        // correction file chosen in the save dialog.
        [Fact]
        public void Generate24QWritesHeaderBatchChallanAndDeducteeRecords()
        {
            MainPage page = Filed.Reopen(Editor24Tests.Records, "24Q");
            try
            {
                var editor = (RevisedReturn24)page.MdiChildren.Single();
                editor.tab24.SelectedTab = editor.tabChallanDetails;
                editor.lvChallanDetail.Items[0].Focused = editor.lvChallanDetail.Items[0].Selected = true;
                Filed.Dialog<EditChallanDetail24>(() => Filed.Invoke(editor, "RevisedReturn24_KeyDown", null, new KeyEventArgs(Keys.Alt | Keys.C)), d => { d.txtTDS.Text = "1500"; d.Save(); });
                string[] lines = Generate(page);

                // File header; the batch header with the deductor; the challans, the edited one with its new tax (the
                // 24Q deductee loader compares hidden strings, so no deductee record follows).
                string[][] expected =
                {
                    new[] { "1", "FH" },
                    new[] { "2", "BH", "1" },
                    new[] { "3", "-1", "1", "1" },
                    new[] { "4", "-1", "1", "2" },
                };
                Assert.Equal(expected.Length, lines.Length);
                for (int i = 0; i < lines.Length; i++)
                    Assert.Equal(expected[i], lines[i].Split('^').Take(expected[i].Length).ToArray());
                Assert.Equal(new[] { Filed.Tan, "2" }, lines[0].Split('^').Skip(7).Take(2));
                Assert.Equal("Filed Co", lines[1].Split('^')[17]);
                Assert.Equal(new[] { "12341", "1500.00" }, new[] { 10, 21 }.Select(f => lines[2].Split('^')[f]));
                Assert.Equal(new[] { "12342", "2000.00" }, new[] { 11, 21 }.Select(f => lines[3].Split('^')[f]));
            }
            finally { Class_Util.IsEdited = false; page.Dispose(); }
        }
    }
}
