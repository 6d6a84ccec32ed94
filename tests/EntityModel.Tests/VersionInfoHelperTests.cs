/*
 * Checks VersionInfoHelper against the versions.xml file beside the test binaries. One test reads
 * the current server version. The other checks the messages thrown when the current ID has no
 * matching entry and when the file is missing. That test overwrites and then deletes the file, and
 * its finally block puts back the shipped text.
 */
using System;
using System.IO;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace EntityModel.Tests
{
    // The only tests that read versions.xml; they run one after another within this class.
    public class VersionInfoHelperTests
    {
        [Fact]
        public void ReadsTheCurrentServerVersionFromVersionsXml()
        {
            ServerVersion version = new VersionInfoHelper().GetServerVersion();

            // The RMVersion read from the file must agree with the static GetRMVersion.
            Assert.Equal(VersionInfoHelper.GetRMVersion(), version.RMVersion);
            Assert.False(string.IsNullOrEmpty(version.ID));
            Assert.False(string.IsNullOrEmpty(version.ProductVersion));
        }

        [Fact]
        public void MissingFileOrUnknownCurrentIdThrows()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "versions.xml");
            string shipped = File.ReadAllText(path);
            try
            {
                // The current ID is 9 but only ID 1 is listed, so looking up the current entry
                // fails.
                File.WriteAllText(path, "<V><CurrentVersion><CurrentServerVersion ServerVersionID='9'/></CurrentVersion>" +
                                        "<ServerVersions><ServerVersion ID='1' RMVersion='02.01' ProductVersion='1'/></ServerVersions></V>");
                Assert.Equal("Server version element cannot be found!", Assert.Throws<Exception>(() => new VersionInfoHelper().GetServerVersion()).Message);

                File.Delete(path);
                // The constructor itself throws once the file is gone, so the file is read on
                // construction.
                Assert.Equal("Version file versions.xml not found!", Assert.Throws<Exception>(() => new VersionInfoHelper()).Message);
            }
            finally
            {
                File.WriteAllText(path, shipped);
            }
        }
    }
}
