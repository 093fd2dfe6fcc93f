/*
 * Imports a 27Q return for three years and checks how many 27Q sections SectionData27 offers for
 * each year (10, 11 and 20). IsEdited is cleared before each disposal because an edited return
 * asks before it closes.
 */
using RevisedReturn;
using RevisedReturn.Other;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class DataModelTests
    {
        // The 27Q sections offered follow the year of the return imported.
        [Fact]
        public void SectionTablesFollowTheReturnYear()
        {
            foreach (var (year, count) in new[] { ("201314", 10), ("201415", 11), ("202021", 20) })
                using (MainPage page = Filed.Import("27Q", year))
                {
                    Assert.Equal(count, SectionData27.GetSectionData27().Count);
                    Class_Util.IsEdited = false;
                }
        }
    }
}
