/*
 * Imports return files through File > Import on a new main window and checks the editor that
 * opens, the company chosen for the return, and the files that are refused. Each test builds its
 * file with Filed and inspects the window's MDI children. The db collection keeps these tests from
 * running alongside the other database tests.
 */
using System.Linq;
using RevisedReturn;
using RevisedReturn.ReturnForms;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class ImportTests
    {
        [Fact]
        public void ImportingAReturnOpensItsEditorWithTheDeductor()
        {
            using (var page = Filed.Import("26Q"))
            {
                var editor = Assert.IsType<RevisedReturn26>(Assert.Single(page.MdiChildren));
                Assert.Equal(Filed.Tan, editor.ucDeducteeDetail1.txtTANofDeductor.Text);
                Assert.Equal("Filed Co", editor.ucDeducteeDetail1.txtNameofDeductor.Text);
                // The file's year field is built from 202425 as 2024+1 and 25+1, giving 202526,
                // and the editor shows it as 2025-26.
                Assert.Equal("2025-26", editor.ucDeducteeDetail1.txtAssessmentYear.Text);
            }
        }

        // The company registered is the one chosen.
        [Fact]
        public void AnUnknownCompanyIsRegisteredThroughTheCompanyMasterFirst()
        {
            Filed.Company();
            // Company sets the year and clears saved returns first; deleting its row then leaves
            // the TAN unknown, so the import must go through the company master, which Answer
            // saves. The assertion checks that the company chosen is the row this save creates.
            Db.Run("DELETE FROM mstCompany WHERE TANNO LIKE 'TEST%'");
            using (var page = Filed.ImportFile(Filed.File("26Q", "202425", "Q4")))
            {
                Assert.IsType<RevisedReturn26>(Assert.Single(page.MdiChildren));
                Assert.Equal(new RevisedReturn.BLL.Class_BLL().GetData("SELECT orgcode FROM mstCompany WHERE TANNO = '" + Filed.Tan + "'", Class_Util.DBMain).Tables[0].Rows[0][0].ToString(), Class_Util.Global_CompID.ToString());
            }
        }

        [Fact]
        public void AnEmptyFileAndAHeaderNotConsolidatedAreRefused()
        {
            Filed.Company();
            using (var page = Filed.ImportFile(""))
                Assert.Empty(page.MdiChildren);
            // This replacement turns the header hash HASH26Q0202425Q40000 into SHORT202425Q40000,
            // which must be refused and left not consolidated.
            using (var page = Filed.ImportFile(Filed.File("26Q", "202425", "Q4").Replace("HASH26Q0", "SHORT")))
            {
                Assert.Empty(page.MdiChildren);
                Assert.False(A.GlobalData.Data.fileheader.FlagConsolidated);
            }
        }
    }
}
