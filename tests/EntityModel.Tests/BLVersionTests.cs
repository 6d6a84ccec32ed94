/*
 * Pins down BLVersion parsing, printing and ordering: short and padded forms, the role of the
 * release letter in equality and ordering, and how comparing with null or a string fails.
 */
using System;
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
            // The standard form drops the letter and the leading zeros, so D06.09.01 gives 6.9.1.
            Assert.Equal("6.9.1", newer.ToStandVersionString());
            Assert.True(older < newer);
            Assert.Equal(-1, older.CompareTo(newer));
            Assert.Equal(1, older.CompareTo_Descending(newer));
            Assert.True(older.EqualsMajMid(new BLVersion("R06.08.05")));
        }

        [Fact]
        public void ReleaseLetterOrdersOnlyEqualNumbersAndEqualsNeedsTheSameLetter()
        {
            var release = new BLVersion("R06.08.00");
            var development = new BLVersion("D6.8");

            // == ignores the letter while Equals needs it, and a version written with no letter
            // equals the R one, so R is the default letter.
            Assert.True(release == development);
            Assert.False(release.Equals(development));
            Assert.True(release.Equals(new BLVersion("6.8.0")));
            Assert.True(development.CompareTo(release) < 0);
            Assert.Equal(-1, release.CompareTo_Descending(development));
            Assert.Equal(0, release.CompareTo_Descending(new BLVersion("R6.8")));
            Assert.Equal("R00.00.00", new BLVersion("").ToString());
            Assert.Equal("R01.02.03", new BLVersion("v1.2.3.4").ToString());
        }

        [Fact]
        public void EqualsAnswersFalseForOtherTypesAndCompareKeepsTheCause()
        {
            var version = new BLVersion("R06.08");

            Assert.False(version.Equals("R06.08.00"));
            Assert.False(version.Equals(null));
            // CompareTo wraps the NullReferenceException from a null or non-version argument in a
            // plain Exception.
            Assert.IsType<NullReferenceException>(Assert.Throws<Exception>(() => version.CompareTo(null)).InnerException);
            Assert.IsType<NullReferenceException>(Assert.Throws<Exception>(() => version.CompareTo_Descending("R06.08")).InnerException);
        }
    }
}
