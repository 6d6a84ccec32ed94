/*
 * Checks entity copying with SafeClone, SetEntityValues and GetEntityType, plus the null-or-empty
 * Uuid test, using APX radios and codeplugs.
 */
using System;
using System.Data.SqlTypes;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace EntityModel.Tests
{
    public class EntityCopyTests
    {
        [Fact]
        public void SafeCloneGivesNewRisingUuidsInSqlServerOrder()
        {
            var radio = new APXRadio { Uuid = Guid.NewGuid(), SerialNumber = "428CTK0001", GroupUuid = Guid.NewGuid() };

            var first = (APXRadio)radio.SafeClone();
            var second = (APXRadio)radio.SafeClone();

            Assert.Equal("428CTK0001", first.SerialNumber);
            Assert.Equal(radio.GroupUuid, first.GroupUuid);
            Assert.NotEqual(radio.Uuid, first.Uuid);
            Assert.False(first.IsUuidNullorEmpty());
            // SqlGuid compares Guids in SQL Server order, so a negative result means the Uuid of
            // the second clone sorts after that of the first.
            Assert.True(new SqlGuid(first.Uuid).CompareTo(new SqlGuid(second.Uuid)) < 0);
            // Passing false keeps the source Uuid.
            Assert.Equal(radio.Uuid, radio.SafeClone(false).Uuid);
        }

        [Fact]
        public void SetEntityValuesCopiesScalarsAndKeepsIdentityAndLinks()
        {
            var target = new APXCodeplug { Uuid = Guid.NewGuid(), RadioAlias = "old", APXRadioSystems = new System.Collections.Generic.List<APXRadioSystem>() };
            var source = new APXCodeplug { Uuid = Guid.NewGuid(), RadioAlias = "new", OwnerWacnId = 7 };

            target.SetEntityValues(source);

            Assert.Equal("new", target.RadioAlias);
            Assert.Equal(7, target.OwnerWacnId);
            // SetEntityValues copies RadioAlias and OwnerWacnId but not Uuid, and the list on the
            // target stays even though the source has none.
            Assert.NotEqual(source.Uuid, target.Uuid);
            Assert.NotNull(target.APXRadioSystems);
            Assert.Equal(typeof(APXCodeplug), target.GetEntityType());
        }

        [Fact]
        public void EmptyAndNullUuidsCountAsNone()
        {
            Assert.True(UuidOP.IsUuidNullorEmpty(Guid.Empty));
            Assert.True(UuidOP.IsUuidNullorEmpty((Guid?)null));
            Assert.False(UuidOP.IsUuidNullorEmpty((Guid?)Guid.NewGuid()));
        }
    }
}
