/*
 * Round-trips XML-backed types (ASK programming history, trunking data group IDs and migration
 * data) and checks how the history parses older forms of LastProgramDateTime. The class joins a
 * collection with parallelization turned off because one test changes the process TZ variable, and
 * other tests running at the same time would read that zone. Empty, null and malformed input are
 * covered as well.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace EntityModel.Tests
{
    /// <summary>
    /// Tests in this collection run one at a time, apart from other collections, so the changed TZ
    /// cannot leak into them.
    /// </summary>
    [CollectionDefinition("LocalTimeZone", DisableParallelization = true)]
    public class LocalTimeZoneCollection
    {
    }

    [Collection("LocalTimeZone")]
    public class XmlHistoryTests
    {
        [Fact]
        public void HistoryGroupIdsAndMigrationDataRoundTripAsXml()
        {
            var history = new AstroASKProgrammingHistory();
            // A timestamp already in UTC round-trip form must come back unchanged.
            history.Recset.Add(new ASKProgrammingHistoryItem { SerialNumber = "428CTK0001", LastProgramDateTime = "2020-01-01T00:00:00.0000000Z" });
            var groups = new AstroDataProfTrunkingGroupgIDs();
            groups.Recset.Add(new Astro25DataGroupID { DataGroupID = 12 });
            var migration = new RadioDataForMigration { CodeplugPassword = "pw", PasswordPerDevice = true, PCRPasswordPolicy = PCRPasswordPolicy.ReadWrite };

            var historyBack = new AstroASKProgrammingHistory(history.ToXML());
            var groupsBack = new AstroDataProfTrunkingGroupgIDs(groups.ToXML());
            var migrationBack = RadioDataForMigration.DeserializeFromXMLString(migration.SerializeToXML());

            Assert.Equal("428CTK0001", Assert.Single(historyBack.Recset).SerialNumber);
            Assert.Equal("2020-01-01T00:00:00.0000000Z", historyBack.Recset[0].LastProgramDateTime);
            Assert.Equal(12, Assert.Single(groupsBack.Recset).DataGroupID);
            Assert.Equal("pw", migrationBack.CodeplugPassword);
            Assert.True(migrationBack.PasswordPerDevice);
            Assert.Equal(PCRPasswordPolicy.ReadWrite, migrationBack.PCRPasswordPolicy);
        }

        [Fact]
        public void OlderDateFormsBecomeUtcWhateverTheServerZone()
        {
            string zone = Environment.GetEnvironmentVariable("TZ");
            // ClearCachedData makes TimeZoneInfo read TZ again. With a UTC+8 zone, any conversion
            // through local time would show up as an eight-hour shift.
            Environment.SetEnvironmentVariable("TZ", "Asia/Shanghai");
            TimeZoneInfo.ClearCachedData();
            try
            {
                // 86400000 read as milliseconds is one day after the epoch, and 08:00 at +08:00 is
                // midnight UTC. Both must come out in UTC round-trip form, and text that does not
                // parse is kept as written.
                var history = new AstroASKProgrammingHistory(
                    "<AstroASKProgrammingHistory><Version>1</Version><Recset>" +
                    "<Node LastProgramDateTime='86400000' SerialNumber='a' />" +
                    "<Node LastProgramDateTime='2020-01-01T08:00:00+08:00' SerialNumber='b' />" +
                    "<Node LastProgramDateTime='not a date' SerialNumber='c' />" +
                    "</Recset></AstroASKProgrammingHistory>");

                Assert.Equal("1970-01-02T00:00:00.0000000Z", history.Recset[0].LastProgramDateTime);
                Assert.Equal("2020-01-01T00:00:00.0000000Z", history.Recset[1].LastProgramDateTime);
                Assert.Equal("not a date", history.Recset[2].LastProgramDateTime);
            }
            finally
            {
                // The old TZ is put back and the cache cleared again, so the next tests see the
                // original zone.
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void EmptyTextGivesAnEmptyHistoryAndBadXmlThrows()
        {
            // Whitespace text gives an empty history and null gives a group list at version 1,
            // while malformed XML throws an Exception whose message says it could not be
            // deserialized.
            Assert.Empty(new AstroASKProgrammingHistory(" ").Recset);
            Assert.Equal(1, new AstroDataProfTrunkingGroupgIDs(null).Version);
            Assert.Contains("could not be deserialized", Assert.Throws<Exception>(() => new AstroASKProgrammingHistory("<broken")).Message);
        }
    }
}
