/*
 * Exercises the sync payload types: a record that gathers field items grouped by sync data type
 * along with child uuids, a SyncData container whose flags report what needs syncing, and a
 * carrier that hands on its record. Records are built through AddFieldItem and
 * Add_SyncDataReferChildUuids, and the tests then check the rules those two methods enforce and
 * what survives a DataContractSerializer round trip. Each test builds its own objects, so nothing
 * is shared between them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using Xunit;

namespace EntityModel.Tests
{
    public class SyncDataTests
    {
        [Fact]
        public void EntryRecordCollectsFieldsAndChildrenForAConfiguration()
        {
            Guid child = Guid.NewGuid();
            var record = new SyncData_Record { IsEntryForSyncData = true, BLRecSetName = ConstStrings.BLRecSet_RadioWide };
            // Both items go under the same type, so the flat FieldsAndValue count and the
            // RadioProperties group count below are both 2.
            record.AddFieldItem(SyncDataTypes.RadioProperties, new SyncData_FieldItem("Alias", "R1"));
            record.AddFieldItem(SyncDataTypes.RadioProperties, new SyncData_FieldItem("Volume", 3));
            record.Add_SyncDataReferChildUuids(child);
            var data = new SyncData { ConfigUuid = "c1" };
            data.ModifiedRecords.Add(record);

            Assert.True(data.IsBLLDataNeedToSync);
            Assert.True(data.IsNeedSyncData);
            Assert.Equal(2, record.FieldsAndValue.Count);
            Assert.Equal(2, record.Get_SyncFieldsAndValue()[SyncDataTypes.RadioProperties].Count);
            Assert.Equal(new[] { child }, record.Get_SyncDataReferChildUuids());
            // Adding to the list the getter returned must not reach the record, so the record
            // still holds one child afterwards.
            record.Get_SyncDataReferChildUuids().Add(Guid.NewGuid());
            Assert.Single(record.Get_SyncDataReferChildUuids());

            // Across the wire the record keeps its fields, and its index and children start empty.
            var serializer = new DataContractSerializer(typeof(SyncData));
            // The payload is written and read back through a MemoryStream, the same path it takes
            // between processes.
            var stream = new MemoryStream();
            serializer.WriteObject(stream, data);
            stream.Position = 0;
            SyncData_Record received = ((SyncData)serializer.ReadObject(stream)).ModifiedRecords[0];
            Assert.Equal(2, received.FieldsAndValue.Count);
            Assert.Empty(received.Get_SyncDataReferChildUuids());
            // Adding still works after the trip; the child add on the next line passing shows the
            // entry flag came across, since a record that is not an entry refuses children.
            received.AddFieldItem(SyncDataTypes.FNE, new SyncData_FieldItem("Site", 1));
            received.Add_SyncDataReferChildUuids(child);
            Assert.Single(received.Get_SyncFieldsAndValue()[SyncDataTypes.FNE]);
        }

        [Fact]
        public void RecordRulesRefuseChildrenWithSeveralTypesOrOnANonEntryRecord()
        {
            // An entry that already has a child refuses a second sync data type, and the refused
            // add leaves the record at one field item.
            var entry = new SyncData_Record { IsEntryForSyncData = true };
            entry.Add_SyncDataReferChildUuids(Guid.NewGuid());
            entry.AddFieldItem(SyncDataTypes.RadioProperties, new SyncData_FieldItem("A", 1));
            Assert.Throws<NotSupportedException>(() => entry.AddFieldItem(SyncDataTypes.CodeplugProperties, new SyncData_FieldItem("B", 2)));
            Assert.Single(entry.FieldsAndValue);

            // A record that is not an entry refuses a second type even with no children, and
            // refuses any child at all.
            var plain = new SyncData_Record();
            plain.AddFieldItem(SyncDataTypes.RadioProperties, new SyncData_FieldItem("A", 1));
            Assert.Throws<NotSupportedException>(() => plain.AddFieldItem(SyncDataTypes.FNE, new SyncData_FieldItem("B", 2)));
            Assert.Throws<NotSupportedException>(() => new SyncData_Record().Add_SyncDataReferChildUuids(Guid.NewGuid()));

            // An entry holding two types cannot be turned back into a plain record, because a
            // plain record may hold only one type.
            var several = new SyncData_Record { IsEntryForSyncData = true };
            several.AddFieldItem(SyncDataTypes.RadioProperties, new SyncData_FieldItem("A", 1));
            several.AddFieldItem(SyncDataTypes.FNE, new SyncData_FieldItem("B", 2));
            Assert.Throws<NotSupportedException>(() => several.IsEntryForSyncData = false);
        }

        [Fact]
        public void SyncFlagsTellWhatNeedsSyncing()
        {
            Assert.False(new SyncData().IsNeedSyncData);
            // An empty but non-null OptionCountChanges dictionary is enough to raise the
            // option-list flag, so that flag checks presence, not content.
            Assert.True(new SyncData { OptionCountChanges = new Dictionary<int, int>() }.IsOptionListNeededToSync);
            // An empty RecordCountChange does not make IsNeedSyncData true.
            Assert.False(new SyncData { RecordCountChange = new Dictionary<string, Dictionary<OptionDesItem, int>>() }.IsNeedSyncData);
            // Records of a whole configuration count as BLL data to sync even when ModifiedRecords
            // is null.
            Assert.True(new SyncData { RecordsOfOneWholeConfiguration = new List<SyncData_Record> { new SyncData_Record() }, ModifiedRecords = null }.IsBLLDataNeedToSync);
        }

        [Fact]
        public void CarrierHandsOnItsRecordWithoutTheFlags()
        {
            var carrier = new SyncDataSourceRecordDataCarrier { Uuid = Guid.NewGuid(), IsNeedSyncBLLData = true, IsSkipForHOption = true };
            carrier.SyncDataReferChildUuids.Add(Guid.NewGuid());

            SyncDataSourceOfRecord carried = carrier.GetCarriedData();

            // IsType checks the exact type, so the carried data must be a plain
            // SyncDataSourceOfRecord and not the carrier object itself.
            Assert.IsType<SyncDataSourceOfRecord>(carried);
            Assert.Equal(carrier.Uuid, carried.Uuid);
            // Assert.Same requires the data and the child list to be handed over by reference, so
            // later changes to either object show in the other.
            Assert.Same(carrier.BLLSyncData, carried.BLLSyncData);
            Assert.Same(carrier.SyncDataReferChildUuids, carried.SyncDataReferChildUuids);
            Assert.True(carried.IsSkipForHOption);
        }
    }
}
