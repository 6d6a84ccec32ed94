/*
 * Checks the summary and filter types. SetEntity.ConvertToRecordSummaries maps sets to record
 * summaries, and summaries compare by UUID and name. SACRecordSummary fills defaults when it
 * converts back to a SACRecord. Site summaries and SecurityFieldRequest copy fields from their
 * source, and ListPCRUpgradePackageFilter compares without regard to case. SummaryFieldDefinition
 * matches its source type and that type's subclasses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using Xunit;

namespace EntityModel.Tests
{
    public class SummaryTests
    {
        [Fact]
        public void SetsBecomeRecordSummariesThatCompareByUuidAndName()
        {
            var set = new SetEntity { EntityUuid = Guid.NewGuid(), SetName = "Zone 1", SetType = ConstStrings.BLRecSet_RadioWide, ReferedCount = 2, RsExtention = new RSExtentions { OriginalCPVersion = "v" } };

            // The same set is passed twice, and both copies become summaries; the conversion does
            // not remove duplicates.
            List<RecordSummary> summaries = SetEntity.ConvertToRecordSummaries(new List<SetEntity> { set, set });

            RecordSummary summary = summaries[0];
            // The UUID is stored in its string form.
            Assert.Equal(set.EntityUuid.ToString(), summary.UUID);
            Assert.Equal(ConstStrings.BLRecSet_RadioWide, summary.RecordType);
            Assert.Equal(2, summary.ReferedCount);
            // The extension object is passed by reference, not copied.
            Assert.Same(set.RsExtention, summary.Extention);
            // RecordComparer treats the two summaries as one.
            Assert.Single(summaries.Distinct(new RecordComparer()));
            // A summary equals a SetSummary that has the same UUID and SetName, and a different
            // name makes them unequal.
            Assert.Equal(summary, new SetSummary { UUID = summary.UUID, SetName = "Zone 1" });
            Assert.NotEqual(summary, new SetSummary { UUID = summary.UUID, SetName = "Zone 2" });
            // A null first argument returns false rather than throwing.
            Assert.False(new RecordComparer().Equals(null, summary));
            // A null list gives an empty list.
            Assert.Empty(SetEntity.ConvertToRecordSummaries(null));
        }

        [Fact]
        public void SacSummaryFillsUnsetValuesWithDefaults()
        {
            // The record is wrapped in a summary and converted back, which keeps the values that
            // were set.
            var record = new SACRecordSummary(new SACRecord { Uuid = Guid.NewGuid(), SerialNumber = "S1", QueuePriority = 2, DeviceType = SACDeviceType.CONSOLE }).ConvertTo();
            SACRecord defaults = new SACRecordSummary().ConvertTo();

            Assert.Equal("S1", record.SerialNumber);
            Assert.Equal(2, record.QueuePriority);
            Assert.Equal(SACDeviceType.CONSOLE, record.DeviceType);
            // Converting an empty summary creates a new, non-empty Uuid.
            Assert.NotEqual(Guid.Empty, defaults.Uuid);
            Assert.Equal(SACDeviceType.None, defaults.DeviceType);
            // An unset queue priority becomes 6.
            Assert.Equal(6, defaults.QueuePriority);
            Assert.True(defaults.EnableOnSystem && defaults.CallAlert && defaults.EmergencyCall && defaults.ReceiveTelephoneCall);
            // Some flags default to true and others to false, so each one needs its own check.
            Assert.False(defaults.RadioCheckTX || defaults.SiteAllCall || defaults.VoiceInterruptTX);
        }

        [Fact]
        public void SiteSummariesAndSecurityRequestsCopyTheirSource()
        {
            var site = new TGSASelSiteSummary { Uuid = Guid.NewGuid(), SiteID = 3, SiteAlias = "North", Allowed = true }.ConvertTo();
            var systems = new List<APXRadioSystem>();
            // SecurityFieldRequest takes its fields from the APX codeplug it is given.
            var security = new SecurityFieldRequest(new APXCodeplug { OwnerWacnId = 5, AskRequired = true, APXRadioSystems = systems, AstroSysKeyLog = "log" });

            Assert.Equal(3, site.SiteID);
            Assert.Equal("North", site.SiteAlias);
            Assert.True(site.Allowed);
            Assert.Equal(5, security.OwnerWacnId);
            Assert.True(security.AskRequired);
            // The list of radio systems is shared by reference, not copied.
            Assert.Same(systems, security.APXRadioSystems);
            Assert.Equal("log", security.AstroSysKeyLog);
            // A Matrix codeplug has no WACN owner, so OwnerWacnId is null.
            Assert.Null(new SecurityFieldRequest(new MatrixCodeplug()).OwnerWacnId);
        }

        [Fact]
        public void UpgradePackageFiltersMatchIgnoringCase()
        {
            var filter = new ListPCRUpgradePackageFilter { ModelNumber = "M1", FirmwareVersion = "R02.10", Region = 3, IncludeEqual = true };
            var same = new ListPCRUpgradePackageFilter { ModelNumber = "m1", FirmwareVersion = "r02.10", Region = 3, IncludeEqual = true };

            // The model number and firmware version compare without regard to case, and the hash
            // codes match as well, so equal filters land on the same key in a hash-based
            // collection.
            Assert.Equal(filter, same);
            Assert.Equal(filter.GetHashCode(), same.GetHashCode());
            // IncludeEqual takes part in equality, and here it is left at its default.
            Assert.NotEqual(filter, new ListPCRUpgradePackageFilter { ModelNumber = "M1", FirmwareVersion = "R02.10", Region = 3 });
            // An object of another type is never equal to a filter.
            Assert.False(filter.Equals("M1"));
        }

        [Fact]
        public void SummaryFieldsMatchTheirSourceTypeAndItsSubclasses()
        {
            // The attribute is read from RadioSummary's WorkMode property.
            var definition = (SummaryFieldDefinition)Attribute.GetCustomAttribute(typeof(RadioSummary).GetProperty("WorkMode"), typeof(SummaryFieldDefinition));

            Assert.Equal("WorkMode", definition.SourceEntityPropertyName);
            Assert.True(definition.IsTypeMatched(typeof(Radio)));
            // A subclass of the source type also matches, while an unrelated entity type does not.
            Assert.True(definition.IsTypeMatched(typeof(DenaliRadio)));
            Assert.False(definition.IsTypeMatched(typeof(Codeplug)));
        }
    }
}
