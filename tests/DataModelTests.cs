using RevisedReturn.BLL;
using RevisedReturn.Other;
using Xunit;

namespace Tests
{
    [Collection("open return")]
    public class DataModelTests
    {
        [Fact]
        public void SectionTablesFollowTheReturnYear()
        {
            A.GlobalData.Data = new Class_Data { strFinYear = "2013" };
            Assert.Equal(10, SectionData27.GetSectionData27().Count);
            A.GlobalData.Data.strFinYear = "2014";
            Assert.Equal(11, SectionData27.GetSectionData27().Count);
            A.GlobalData.Data.strFinYear = "2020";
            Assert.Equal(20, SectionData27.GetSectionData27().Count);
        }

        [Fact]
        public void AddStoresTheCurrentRowSoTheReaderCanReuseIt()
        {
            var data = new Class_Data();
            data.Party.pname = "FIRST";
            data.AddParty();
            data.Party.pname = "SECOND";
            data.AddParty();
            Assert.Equal(new[] { "FIRST", "SECOND" }, data.GetParty().ConvertAll(p => p.pname));
        }
    }
}
