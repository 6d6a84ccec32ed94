using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace EntityModel.Tests
{
    public class BLVersionTests
    {
        [Fact]
        public void ParsesPrintsAndComparesCodeplugVersions()
        {
            var older = new BLVersion("R06.08");
            var newer = new BLVersion("D06.09.01");

            Assert.Equal("R06.08.00", older.ToString());
            Assert.Equal("6.9.1", newer.ToStandVersionString());
            Assert.True(older < newer);
            Assert.Equal(-1, older.CompareTo(newer));
            Assert.Equal(1, older.CompareTo_Descending(newer));
            Assert.True(older.EqualsMajMid(new BLVersion("R06.08.05")));
        }
    }
}
