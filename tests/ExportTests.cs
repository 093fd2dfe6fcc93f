/*
 * Builds a saved 26Q return with two 194C challans (tax 1000 and 2000), each with one deductee,
 * reopens it in the main window, then drives the File menu and the search through the UI. Exported
 * workbooks are read back and compared, cell text against list-view text, with the editor's
 * challan and deductee lists. All exports in one test write to the same per-instance temp path,
 * which Dispose deletes after clearing the shared edited flag and disposing the window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using RevisedReturn;
using RevisedReturn.ReturnForms;
using RevisedReturn.ReturnForms.Return26;
using Xunit;

namespace Tests
{
    // A 26Q return open in the main window: File > Export to Excel / Modified Export write the workbook
    // (read back with ClosedXML), and Search Deductee finds a row by PAN.
    [Collection("db")]
    public class ExportTests : IDisposable
    {
        readonly MainPage page;
        readonly RevisedReturn26 form;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own file name and runs
        /// never overwrite each other's workbook.
        /// </summary>
        readonly string path = Path.Combine(Path.GetTempPath(), "export" + Guid.NewGuid().ToString("N") + ".xlsx");

        // A saved 26Q return with two challans and a deductee under each.
        public ExportTests()
        {
            page = Filed.Reopen(data =>
            {
                // For c = 1 and 2: challan c gets tax 1000*c, branch code "051000c" and challan
                // number "1234c"; its deductee gets PAN "ABCPE123cF", so challan 2 has 2000 of tax
                // and its deductee is ABCPE1232F.
                for (int c = 1; c <= 2; c++)
                {
                    var ch = data.ChalanDetails;
                    ch.SerialNo = c; ch.BaseIndexCD = c - 1; ch.TaxSectionGrid = "194C"; ch.RateAmount = 1000m * c; ch.TotalTaxAmt = 1000m * c;
                    ch.BranchCode = "051000" + c; ch.BranchChallanNo = "1234" + c; ch.BookEntry = "N"; ch.MinorHead = 200; ch.dateOfPayment = new DateTime(2024, 5, 7);
                    // The fields are set on data.ChalanDetails before AddChalanDetails is called,
                    // and the same order holds for Party and AddParty.
                    data.AddChalanDetails();
                    var p = data.Party;
                    p.TaxSectionGrid = "194C"; p.DeducteeCode = "02"; p.PANNo = "ABCPE123" + c + "F"; p.pname = "Deductee " + c; p.AmtOfTax = 50000m;
                    p.RateAmount = 500m; p.TotalAmountoftax = 500m; p.AmountPaid = 500m; p.taxdepno = 1; p.SrNo = c; p.DteAmountPaid = p.DteOfDeduction = new DateTime(2024, 4, 10);
                    data.AddParty();
                }
            }, "26Q", "202425", "Q1");
            // Single fails the constructor unless the reopen left exactly one editor open.
            form = (RevisedReturn26)page.MdiChildren.Single();
        }

        public void Dispose()
        {
            // IsEdited is static, so it is cleared here for the next test.
            Class_Util.IsEdited = false;
            page.Dispose();
            File.Delete(path);
        }

        // Clicks the menu item; the save dialog gets the path, message boxes are confirmed.
        XLWorkbook Export(ToolStripItem item)
        {
            // The save dialog gets the path and message boxes get OK; the caller disposes the
            // returned workbook.
            Filed.Answer(() => item.PerformClick(), DialogResult.OK, path);
            return new XLWorkbook(path);
        }

        // The sheet's data rows (under the header), columns 1..count, as text.
        static string[][] Rows(IXLWorksheet sheet, int count) =>
            sheet.RowsUsed().Skip(1).Select(r => Enumerable.Range(1, count).Select(c => r.Cell(c).GetString()).ToArray()).ToArray();

        /// <summary>
        /// ListView subitem i is compared with worksheet column i+1, and the worksheet overload
        /// drops the header row, so both overloads yield the same shape for equal counts.
        /// </summary>
        static string[][] Rows(ListView list, int count) =>
            list.Items.Cast<ListViewItem>().Select(i => Enumerable.Range(0, count).Select(c => i.SubItems[c].Text).ToArray()).ToArray();

        [Fact]
        public void ExportToExcelWritesEveryChallanAndDeducteeRow()
        {
            // The parent item only opens its submenu.
            Filed.Answer(() => page.tsExportToExcel.PerformClick(), DialogResult.OK, path);
            Assert.False(File.Exists(path));
            // A cancelled save writes nothing and closes the wait form.
            Filed.Answer(() => page.ExportToExcelMenuItem.PerformClick(), DialogResult.OK, null, Filed.Cancel);
            Assert.False(File.Exists(path));
            Assert.Empty(Application.OpenForms.OfType<Frm_Wait>());
            using (XLWorkbook book = Export(page.ExportToExcelMenuItem))
            {
                // Exactly these three sheets, in this order.
                Assert.Equal(new[] { "Control", "ChallanDetail", "DeducteeDetail" }, book.Worksheets.Select(s => s.Name));
                Assert.Equal(Filed.Tan, book.Worksheet("Control").Cell(2, 2).GetString());
                Assert.Equal(Rows(form.lvChallanDetail, 11), Rows(book.Worksheet("ChallanDetail"), 11));
                Assert.Equal(Rows(form.lvDeducteeDetail, 6), Rows(book.Worksheet("DeducteeDetail"), 6));
                // Row 3 is the second data row under the header, and column 3 is the PAN, so this
                // is the deductee of challan 2.
                Assert.Equal("ABCPE1232F", book.Worksheet("DeducteeDetail").Cell(3, 3).GetString());
            }
        }

        [Fact]
        public void ModifiedExportWritesOnlyTheChangedChallans()
        {
            // The edit handler acts on the focused row, so index 1, challan 2, is the one edited.
            form.lvChallanDetail.Items[1].Focused = true;
            Filed.Dialog<EditChallanMatched>(() => Filed.Invoke(form, "tsmItmChalEdt_Click"), d => { d.txtInterest.Text = "20"; d.btnUpdate_Click(d, EventArgs.Empty); }, DialogResult.OK);
            // Subitem 31 turns "U" once the challan is updated; the modified export is checked
            // against that mark.
            Assert.Equal("U", form.lvChallanDetail.Items[1].SubItems[31].Text);
            using (XLWorkbook book = Export(page.ModifiedExportToExcelMenuItem))
            {
                // Only challan 2's row is written, as the single data row.
                Assert.Equal(new[] { Rows(form.lvChallanDetail, 11)[1] }, Rows(book.Worksheet("ChallanDetail"), 11));
                // The columns after the deposit date sit where the full export puts them.
                Assert.Equal(Rows(form.lvChallanDetail, 27)[1].Skip(12), Rows(book.Worksheet("ChallanDetail"), 27)[0].Skip(12));
                // The deductee sheet still holds both deductees.
                Assert.Equal(2, Rows(book.Worksheet("DeducteeDetail"), 6).Length);
            }
        }

        [Fact]
        public void SearchFindsADeducteeByPan()
        {
            // Starting on the challan tab lets the check at the end prove that Find switched tabs.
            form.tab26.SelectedTab = form.tabChallanDetails;
            Filed.Invoke(page, "tsSearch_Click");
            SearchDeductee search = Application.OpenForms.OfType<SearchDeductee>().Single();
            try
            {
                // Lower-case input still finds the upper-case PAN.
                search.txtSearch.Text = "abcpe1232f";
                search.btnFind.PerformClick();
                Assert.Same(form.tabDeducteeDetails, form.tab26.SelectedTab);
                Assert.Equal("ABCPE1232F", Assert.Single(form.lvDeducteeDetail.SelectedItems.Cast<ListViewItem>()).SubItems[2].Text);
            }
            finally { search.Close(); }
        }
    }
}
