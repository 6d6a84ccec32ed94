/*
 * Exercises model properties backed by compressed bytes. Each fact sets a typed property, then
 * reads it back or copies its byte form into a new object, and checks the values. One fact writes
 * bytes the older way, with BinaryFormatter into a deflate stream, and checks that
 * ConfigurationDataModelUtils.DeserializeAndUnzip still reads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using Xunit;

namespace EntityModel.Tests
{
    public class CompressedDataTests
    {
        [Fact]
        public void ByteBackedPropertiesKeepTheirValues()
        {
            var system = new PCRRadioSystem { PCRDMR3Sites = new List<PCRDMR3Site> { new PCRDMR3Site { DMR3SiteUUID = "s1", DMR3SiteID = 4, IsSelected = true } } };
            var selection = new PCRSiteSelection { PCRSiteSelectionItems = new List<PCRSiteSelectionItem> { new PCRSiteSelectionItem { DMR3SiteUUID = "s1", IsSelected = true } } };
            var source = new DBNodeUpdateDataSource { ChangedData = new ChangedData { ConfigRelationShipOrOrderUpdated = true, Records = new List<ChangedRecord> { new ChangedRecord { Name = "r" } } } };
            var options = new OptionsCollection();
            options.OptionsList.Add(new OptionDesItem("GPS", new PCR_OptionIDDefinition(PCR_CFSFeatureCode.CFS_GPSEN), ProductFamily.Matrix));
            var set = new SetEntity { RsExtention = new RSExtentions { MinimumOptions = options, OriginalCPVersion = "AA-U-122.014.4" } };

            Assert.Equal(4, Assert.Single(system.PCRDMR3Sites).DMR3SiteID);
            Assert.True(Assert.Single(selection.PCRSiteSelectionItems).IsSelected);
            Assert.Equal("r", Assert.Single(source.ChangedData.Records).Name);
            // Copying only InternalRsExtentions into a new SetEntity carries the whole extension,
            // options included, so that property holds the full data.
            var copy = new SetEntity { InternalRsExtentions = set.InternalRsExtentions };
            Assert.Equal("AA-U-122.014.4", copy.RsExtention.OriginalCPVersion);
            Assert.Equal(PCR_CFSFeatureCode.CFS_GPSEN, ((PCR_OptionIDDefinition)copy.RsExtention.MinimumOptions.OptionsList[0].OptionID).OptionID);

            // Setting null reads back as null, not as an empty list.
            system.PCRDMR3Sites = null;
            Assert.Null(system.PCRDMR3Sites);
            // An extension with nothing set gives a null internal form, not bytes for an empty
            // object.
            Assert.Null(new SetEntity { RsExtention = new RSExtentions() }.InternalRsExtentions);
        }

        [Fact]
        public void SyncDataSourceCarriesAKnownTypeGraph()
        {
            // BLLSyncData holds untyped values, so a dictionary of APXRadioSystem checks that a
            // nested generic value comes back with its exact runtime type.
            var extention = new ConfigurationExtention
            {
                OSyncDataSource = new SyncDataSourceOfConfiguration
                {
                    BLLSyncData = new Dictionary<SyncDataTypes, object> { { SyncDataTypes.RadioSystems, new Dictionary<Guid, APXRadioSystem> { { Guid.Empty, new APXRadioSystem() } } } },
                    OptionList = new Dictionary<int, int> { { 5, 1 } },
                    SyncDataVersionStamp = 9
                }
            };

            // SyncDataSource is the serialized form of OSyncDataSource, and assigning it alone to
            // a fresh extension must rebuild the object graph.
            var copy = new ConfigurationExtention { SyncDataSource = extention.SyncDataSource };

            Assert.Equal(9, copy.OSyncDataSource.SyncDataVersionStamp);
            Assert.Equal(1, copy.OSyncDataSource.OptionList[5]);
            // The value keeps its exact dictionary type, not only the base object.
            Assert.IsType<Dictionary<Guid, APXRadioSystem>>(copy.OSyncDataSource.BLLSyncData[SyncDataTypes.RadioSystems]);
        }

        /// <summary>
        /// The true argument leaves the memory stream open. Disposing the deflate stream first
        /// flushes its last block, so ToArray then returns the complete bytes.
        /// </summary>
        static byte[] OldBytes(object old)
        {
            using (var ms = new MemoryStream())
            {
                using (var deflated = new DeflateStream(ms, CompressionMode.Compress, true))
                {
                    new BinaryFormatter().Serialize(deflated, old);
                }
                return ms.ToArray();
            }
        }

        [Fact]
        public void OldBinaryFormatterBytesAreStillRead()
        {
            // Two shapes are written: a plain list, and a source whose untyped dictionary holds a
            // nested generic list.
            byte[] bytes = OldBytes(new List<PCRSiteSelectionItem> { new PCRSiteSelectionItem { DMR3SiteUUID = "legacy", IsSelected = true } });
            var source = new SyncDataSourceOfConfiguration { BLLSyncData = new Dictionary<SyncDataTypes, object> { { SyncDataTypes.FNE, new Dictionary<Guid, List<string>> { { Guid.Empty, new List<string> { "a" } } } } }, OptionList = new Dictionary<int, int> { { 5, 1 } } };

            // The same helper reads both shapes and takes the target type from its generic
            // argument.
            var read = ConfigurationDataModelUtils.DeserializeAndUnzip<List<PCRSiteSelectionItem>>(bytes);
            var readSource = ConfigurationDataModelUtils.DeserializeAndUnzip<SyncDataSourceOfConfiguration>(OldBytes(source));

            Assert.Equal("legacy", Assert.Single(read).DMR3SiteUUID);
            Assert.Equal(1, readSource.OptionList[5]);
            Assert.Equal("a", ((Dictionary<Guid, List<string>>)readSource.BLLSyncData[SyncDataTypes.FNE])[Guid.Empty][0]);
            // A type that QueryNode is not built of is refused before it is created.
            Assert.Throws<SerializationException>(() => ConfigurationDataModelUtils.DeserializeAndUnzip<QueryNode>(bytes));
        }
    }
}
