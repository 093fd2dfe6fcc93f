/*
 * Runs Class_BLL against the database that Db.UseMySql selects in the constructor. The first test
 * drops the revised-return database and checks that CheckDatabase builds it again with the detail
 * table that GetCompanyID reads. The second test seeds companies and checks which of them
 * CheckCompanyWithTANExist accepts.
 */
using System.Data;
using RevisedReturn;
using RevisedReturn.BLL;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class ClassBLLTests
    {
        public ClassBLLTests() { Db.UseMySql(); }

        [Fact]
        public void CheckDatabaseCreatesTheRevisedTableThatSavedReturnsAreReadFrom()
        {
            Db.Run("DROP DATABASE IF EXISTS TDSRevisedMain");
            var bll = new Class_BLL();
            bll.CheckDatabase();
            // Company 9 is marked deleted, so only 3 and 7 come back, in ascending order and
            // comma-joined, although 7 was inserted first.
            Assert.True(bll.SaveData("INSERT INTO TDSRevisedReturnDetail (CompanyId, IsDelete) VALUES (7, 0), (3, 0), (9, 1)", Class_Util.DBRevisedMain));
            Assert.Equal("3,7", bll.GetCompanyID(Class_Util.DBRevisedMain));
        }

        [Fact]
        public void CompanyWithTanCountsOnlyWhenNotDeletedAndWithAYear()
        {
            Db.Run("DELETE FROM mstCompany WHERE TANNO LIKE 'TEST%'");
            Db.Run("INSERT INTO mstCompany (displayname, TANNO, financialyear, IsCompDel) VALUES ('A', 'TEST00001A', 2024, 0), ('B', 'TEST00002B', 2024, 1), ('C', 'TEST00003C', 0, 0)");
            var bll = new Class_BLL();
            Assert.True(bll.CheckCompanyWithTANExist("TEST00001A", ""));
            Assert.False(bll.CheckCompanyWithTANExist("TEST00002B", ""));
            Assert.False(bll.CheckCompanyWithTANExist("TEST00003C", ""));
            Assert.False(bll.CheckCompanyWithTANExist("TEST'1", ""));
        }
    }
}
