/*
 * Checks how EntityBelonging maps device fields to the entity type that owns them and back,
 * including what it answers for unknown input.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace EntityModel.Tests
{
    public class EntityBelongingTests
    {
        [Fact]
        public void DeviceFieldsTellTheEntityThatOwnsThem()
        {
            Assert.Equal(EntityType.Codeplug, EntityBelonging.GetEntityType(DeviceFieldType.RadioAlias));
            Assert.Contains(DeviceFieldType.AskRequired, EntityBelonging.GetPropertyNamesByEntityType(EntityType.Codeplug));
            Assert.Contains(DeviceFieldType.SerialNumber, EntityBelonging.GetPropertyNamesByEntityType(EntityType.Radio));
            Assert.DoesNotContain(DeviceFieldType.RadioAlias, EntityBelonging.GetPropertyNamesByEntityType(EntityType.Radio));
            // An undefined field value gives null, and so does the overload called with an
            // EntityType.
            Assert.Null(EntityBelonging.GetEntityType((DeviceFieldType)9999));
            Assert.Null(EntityBelonging.GetEntityType(EntityType.Radio));
        }
    }
}
