/*
 * Checks OptionsCollection and its option-ID types. SerializeToXML produces a string that
 * GetRadioFeatures turns into one radio feature for each item. DeserializeFromXML also reads an
 * older XML layout with long element names. Lookups go by numeric option ID, and by product family
 * where a whole item is compared. GetOptionDesItemDic refuses a repeated ID. PCR and ASTRO option
 * IDs can be built from enum values, names or numeric strings, and they compare equal only when
 * both the kind and the value match.
 */
using System;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Xunit;

namespace EntityModel.Tests
{
    public class OptionsCollectionTests
    {
        /// <summary>
        /// The first item has an ASTRO ID of None and FREE status. The second has the PCR GPS code,
        /// a register count of 3 and is hidden, and its status is left at the default.
        /// </summary>
        static OptionsCollection TwoOptions()
        {
            var options = new OptionsCollection();
            options.OptionsList.Add(new OptionDesItem("Q806", new ASTRO_OptionIDDefinition(ASTRO_OptionIDs.None), ProductFamily.APX) { OptionStatus = OptionStatusEnum.FREE });
            options.OptionsList.Add(new OptionDesItem("GPS", new PCR_OptionIDDefinition(PCR_CFSFeatureCode.CFS_GPSEN) { OptionRegisterCount = 3 }, ProductFamily.APX) { Visible = false });
            return options;
        }

        [Fact]
        public void ZippedXmlRoundTripGivesRadioFeatures()
        {
            string zipped = TwoOptions().SerializeToXML();
            // The serialized string holds no '<', so it is not raw XML markup and must be read
            // back through the collection's own methods.
            Assert.DoesNotContain("<", zipped);

            var features = OptionsCollection.GetRadioFeatures(zipped, ProductFamily.APX);

            // The ASTRO None ID maps to feature number 0, and the PCR item maps to the integer
            // value of its feature code.
            Assert.Equal(new[] { 0, (int)PCR_CFSFeatureCode.CFS_GPSEN }, features.Select(f => f.FeatureName));
            // FREE maps to Free, and the GPS item, whose status was never set, maps to Active.
            Assert.Equal(new[] { (int)FeatureStatus.Free, (int)FeatureStatus.Active }, features.Select(f => f.FeatureStatus));
            // Visible carries over as IsVisible; the first item never set it and reads as true.
            Assert.Equal(new[] { true, false }, features.Select(f => f.IsVisible));
            Assert.All(features, f => Assert.Equal((int)FeatureDataGroupType.AppID, f.DataGroupType));
            // No radio is involved in this conversion, so every feature carries Guid.Empty as its
            // RadioUuid.
            Assert.All(features, f => Assert.Equal(Guid.Empty, f.RadioUuid));
        }

        [Fact]
        public void OlderLongNameXmlIsReadThroughTheEmbeddedXslt()
        {
            // The older layout uses an xsi:type attribute to choose the ID subclass and gives each
            // item its own product family.
            const string old =
                "<OptionsCollection xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'><OptionsList>" +
                "<OptionDesItem><OptionTag>Q806</OptionTag><OptionID xsi:type='ASTRO_OptionIDDefinition'><OptionID>None</OptionID></OptionID>" +
                "<OptionStatus>CFS_DISABLED</OptionStatus><Visible>false</Visible><OptionProductFamily>APX</OptionProductFamily></OptionDesItem>" +
                "<OptionDesItem><OptionTag>GPS</OptionTag><OptionID xsi:type='PCR_OptionIDDefinition'><OptionID>CFS_GPSEN</OptionID><OptionRegisterCount>3</OptionRegisterCount></OptionID>" +
                "<OptionStatus>FREE</OptionStatus><Visible>true</Visible><OptionProductFamily>Matrix</OptionProductFamily></OptionDesItem>" +
                "</OptionsList></OptionsCollection>";

            OptionsCollection options = OptionsCollection.DeserializeFromXML(old);

            OptionDesItem astro = options.OptionsList[0], pcr = options.OptionsList[1];
            Assert.Equal("Q806", astro.OptionTag);
            // The xsi:type value decides which concrete ID class is created.
            Assert.Equal(ASTRO_OptionIDs.None, Assert.IsType<ASTRO_OptionIDDefinition>(astro.OptionID).OptionID);
            Assert.Equal(OptionStatusEnum.CFS_DISABLED, astro.OptionStatus);
            Assert.False(astro.Visible);
            Assert.Equal(ProductFamily.APX, astro.OptionProductFamily);
            Assert.Equal("GPS", pcr.OptionTag);
            var pcrId = Assert.IsType<PCR_OptionIDDefinition>(pcr.OptionID);
            Assert.Equal(PCR_CFSFeatureCode.CFS_GPSEN, pcrId.OptionID);
            Assert.Equal(3, pcrId.OptionRegisterCount);
            Assert.Equal(OptionStatusEnum.FREE, pcr.OptionStatus);
            Assert.True(pcr.Visible);
            // The product family is read for each item, so the two items in one collection can
            // differ.
            Assert.Equal(ProductFamily.Matrix, pcr.OptionProductFamily);
        }

        [Fact]
        public void LookupsGoByOptionIdAndDuplicateIdsAreRefused()
        {
            OptionsCollection options = TwoOptions();
            var gps = options.OptionsList[1];

            // ContainOptionID matches by the integer value of the ID alone.
            Assert.True(options.ContainOptionID((int)PCR_CFSFeatureCode.CFS_GPSEN));
            Assert.Same(gps, options.GetOptionByID((int)PCR_CFSFeatureCode.CFS_GPSEN));
            Assert.True(options.ContainOption(new OptionDesItem("x", new PCR_OptionIDDefinition(PCR_CFSFeatureCode.CFS_GPSEN), ProductFamily.APX)));
            // ContainOption also compares the product family, so the same GPS ID under Matrix is
            // not found.
            Assert.False(options.ContainOption(new OptionDesItem("x", new PCR_OptionIDDefinition(PCR_CFSFeatureCode.CFS_GPSEN), ProductFamily.Matrix)));
            Assert.Equal(2, options.GetOptionDesItemDic().Count);

            // The GPS ID repeats here under another family, and GetOptionDesItemDic then throws
            // CommonException, so the family does not tell the entries apart.
            options.OptionsList.Add(new OptionDesItem("again", new PCR_OptionIDDefinition(PCR_CFSFeatureCode.CFS_GPSEN), ProductFamily.Matrix));
            Assert.Throws<CommonException>(() => options.GetOptionDesItemDic());
        }

        [Fact]
        public void OptionIdsParseNamesAndNumbersAndCompareByKindAndValue()
        {
            // A numeric string is read as the enum value, so "13" gives CFS_RAS.
            Assert.Equal(PCR_CFSFeatureCode.CFS_RAS, new PCR_OptionIDDefinition("13").OptionID);
            Assert.Equal("CFS_RAS", new PCR_OptionIDDefinition("CFS_RAS").ResourceID);
            // A name that is not in the enum throws ArgumentException.
            Assert.Throws<ArgumentException>(() => new ASTRO_OptionIDDefinition("no such option"));
            // The enum form and the numeric form "0" of the same PCR code compare equal.
            Assert.True(new PCR_OptionIDDefinition(PCR_CFSFeatureCode.CFS_DIGITAL).Equals(new PCR_OptionIDDefinition("0")));
            // IDs of different kinds never compare equal, even when neither value is special.
            Assert.False(new PCR_OptionIDDefinition(PCR_CFSFeatureCode.CFS_DIGITAL).Equals(new ASTRO_OptionIDDefinition(ASTRO_OptionIDs.None)));
        }
    }
}
