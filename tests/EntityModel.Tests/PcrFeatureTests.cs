/*
 * Checks the PCR feature-code extensions and PcrFeatureDetail. Codes are sorted into app features
 * and combined features, and a combined code expands to the codes it joins. PcrFeatureDetail
 * equality ignores the order of its preconditions, Clone gives the copy its own precondition list,
 * and ToString prints the fields in a fixed order.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace EntityModel.Tests
{
    public class PcrFeatureTests
    {
        [Fact]
        public void FeatureCodesAreToldApartAndCombinedOnesExpand()
        {
            Assert.True(PCR_CFSFeatureCode.CFS_APP_25KHZ.IsAppFeature());
            Assert.False(PCR_CFSFeatureCode.CFS_GPSEN.IsAppFeature());
            // A combined code names its alternatives joined by _OR_.
            Assert.True(PCR_CFSFeatureCode.CFS_CAPPLUS_OR_CFS_IPSITECON.IsRadioCombinedFeature());
            Assert.False(PCR_CFSFeatureCode.CFS_DMR3_SITE.IsRadioCombinedFeature());
            // The expansion keeps the order in which the name lists the codes.
            Assert.Equal(new[] { PCR_CFSFeatureCode.CFS_CAPPLUS, PCR_CFSFeatureCode.CFS_LCP, PCR_CFSFeatureCode.CFS_SATELLITERECEIVER },
                PCR_CFSFeatureCode.CFS_CAPPLUS_OR_CFS_LCP_OR_CFS_SATELLITERECEIVER.GetCombinedFeatures());
            // A code that is not combined expands to a list holding only itself.
            Assert.Equal(new[] { PCR_CFSFeatureCode.CFS_RAS }, PCR_CFSFeatureCode.CFS_RAS.GetCombinedFeatures());
            Assert.Equal(new List<int> { 200, 201, 202, 203, 204, 205, 206 }, PCR_CFSFeatureCodeExtensions.CapacityMaxFeatures);
            // Code value 77 is not in the lookup that IsAppFeature uses, so the call throws
            // KeyNotFoundException instead of returning false.
            Assert.Throws<KeyNotFoundException>(() => ((PCR_CFSFeatureCode)77).IsAppFeature());
            // HasFlag needs every bit of its argument, and neither Spanish flag is set in this
            // combination.
            Assert.False((PCRLanguageType.it_IT | PCRLanguageType.zh_CN).HasFlag(PCRLanguageType.es_ES | PCRLanguageType.es_CO));
        }

        [Fact]
        public void FeatureDetailsCompareCloneAndPrint()
        {
            var detail = new PcrFeatureDetail("GPS", RegionName.NA, PCR_CFSFeatureCode.CFS_GPSEN, MatrixCfsModelType.MatrixSubscriber);
            detail.PreconditionFeatures.AddRange(new[] { PCR_CFSFeatureCode.CFS_LCP, PCR_CFSFeatureCode.CFS_DIGITAL });

            PcrFeatureDetail copy = detail.Clone();
            // Reversing the copy's preconditions changes their order only.
            copy.PreconditionFeatures.Reverse();

            // Equals treats the two precondition lists as equal even though their order differs.
            Assert.True(detail.Equals(copy));
            // The fields print as name, region, code and model type, then the preconditions in
            // brackets joined by " & ", with CFS_DIGITAL first although it was added second.
            Assert.Equal("GPS NA CFS_GPSEN MatrixSubscriber [CFS_DIGITAL & CFS_LCP]", detail.ToString());
            copy.PreconditionFeatures.Add(PCR_CFSFeatureCode.CFS_LCP);
            Assert.False(detail.Equals(copy));
            Assert.Equal(2, detail.PreconditionFeatures.Count);
            // A null region makes the details unequal.
            Assert.False(detail.Equals(new PcrFeatureDetail("GPS", null, PCR_CFSFeatureCode.CFS_GPSEN, MatrixCfsModelType.MatrixSubscriber)));
            Assert.False(detail.Equals((PcrFeatureDetail)null));
            // A null region prints as nothing, which leaves two spaces, and no preconditions print
            // as "[]".
            Assert.Equal("GPS  CFS_GPSEN None []", new PcrFeatureDetail("GPS", null, PCR_CFSFeatureCode.CFS_GPSEN, MatrixCfsModelType.None).ToString());
        }
    }
}
