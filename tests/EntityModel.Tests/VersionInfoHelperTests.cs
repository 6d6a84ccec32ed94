using System;
using System.IO;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace EntityModel.Tests
{
    public class VersionInfoHelperTests
    {
        [Fact]
        public void ReadsTheCurrentServerVersionFromVersionsXml()
        {
            ServerVersion version = new VersionInfoHelper().GetServerVersion();

            Assert.Equal(VersionInfoHelper.GetRMVersion(), version.RMVersion);
            Assert.False(string.IsNullOrEmpty(version.ID));
            Assert.False(string.IsNullOrEmpty(version.ProductVersion));
        }
    }
}
