/*
 * Checks the version-range sections built from attributes. ProductCPVersionAttribute parses a
 * "from-to" BL version range into a ProductCPVersionSection, and ReleaseVersionAttribute builds a
 * ReleaseVersionSection that matches on release text. IsMatch needs both the product family and
 * the version to fit.
 */
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace EntityModel.Tests
{
    public class VersionSectionTests
    {
        /// <summary>
        /// Builds a section through the attribute, so each test also goes through the attribute's
        /// range parsing.
        /// </summary>
        static ProductCPVersionSection Section(string range, ProductFamily product = ProductFamily.APX)
        {
            return new ProductCPVersionAttribute { Product = product, Version = range }.ProductCPVersoin;
        }

        [Fact]
        public void ProductAndVersionFallInASection()
        {
            var section = Section("R06.08-R07.00");

            // The lower bound is inclusive and the upper bound exclusive: R06.08.00 and R06.99
            // match, R07.00 and R06.07 do not.
            Assert.True(section.IsMatch(ProductFamily.APX, new BLVersion("R06.08.00")));
            Assert.True(section.IsMatch(ProductFamily.APX, new BLVersion("R06.99")));
            Assert.False(section.IsMatch(ProductFamily.APX, new BLVersion("R07.00")));
            Assert.False(section.IsMatch(ProductFamily.APX, new BLVersion("R06.07")));
            Assert.False(section.IsMatch(ProductFamily.Matrix, new BLVersion("R06.08")));
        }

        [Fact]
        public void OpenEndsAndUnknownVersions()
        {
            // An open end removes that bound, but DefaultBLVersion never matches a section that
            // has a bound on either side.
            Assert.True(Section("R06.08-").IsMatch(ProductFamily.APX, new BLVersion("R20.00")));
            Assert.False(Section("R06.08-").IsMatch(ProductFamily.APX, BLVersion.DefaultBLVersion));
            Assert.True(Section("-R07.00").IsMatch(ProductFamily.APX, new BLVersion("R01.00")));
            Assert.False(Section("-R07.00").IsMatch(ProductFamily.APX, BLVersion.DefaultBLVersion));
            // A section with no range matches any product, even with a null version, and is not
            // version sensitive.
            Assert.True(new ProductCPVersionSection().IsMatch(ProductFamily.Matrix, null));
            Assert.False(new ProductCPVersionSection().IsCPVersionSensitive);
            // Product None on the section matches any requested family, but a section for APX and
            // Matrix does not match a request for None.
            Assert.True(Section("R06.08", ProductFamily.None).IsMatch(ProductFamily.Matrix, new BLVersion("R06.08")));
            Assert.False(Section("R06.08", ProductFamily.APX | ProductFamily.Matrix).IsMatch(ProductFamily.None, new BLVersion("R06.08")));
            // Text that is only whitespace is refused with InvalidDataContractException.
            Assert.Throws<InvalidDataContractException>(() => new ProductCPVersionSection().CPVersionString = " ");
        }

        [Fact]
        public void AttributeVersionReadsBackTheRangeThatWasSet()
        {
            // The getter pads each bound to three parts, and a single version with no dash becomes
            // a lower bound with an open end, so "R06.08" reads back as "R06.08.00-".
            Assert.Equal("R06.08.00-R07.00.00", new ProductCPVersionAttribute { Version = "R06.08-R07.00" }.Version);
            Assert.Equal("-R07.00.00", new ProductCPVersionAttribute { Version = "-R07.00" }.Version);
            Assert.Equal("R06.08.00-", new ProductCPVersionAttribute { Version = "R06.08" }.Version);
        }

        [Fact]
        public void ReleaseSectionsCompareVersionTextFromTheirStart()
        {
            // The attribute sets no product here, so the test sets it on the section before
            // matching.
            var attribute = new ReleaseVersionAttribute { Version = "B" };
            ReleaseVersionSection section = attribute.ReleaseVersoin;
            section.Product = ProductFamily.APX;

            // The text "B" reads back as empty, while "R2020" below reads back unchanged.
            Assert.Equal(string.Empty, attribute.Version);
            Assert.True(section.IsReleaseVersionSensitive);
            // Text at or after "B" matches, so "c" passes and "A" fails, and the product must
            // still agree.
            Assert.True(section.IsMatch(ProductFamily.APX, "c"));
            Assert.False(section.IsMatch(ProductFamily.APX, "A"));
            Assert.False(section.IsMatch(ProductFamily.Matrix, "C"));
            Assert.True(new ReleaseVersionSection().IsMatch(ProductFamily.APX, null));
            Assert.Equal("R2020", new ReleaseVersionAttribute { Version = "R2020" }.Version);
        }
    }
}
