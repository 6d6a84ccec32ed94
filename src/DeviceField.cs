/*
 * Tags each device field kind with the entity that owns it. EntityBelongingAttribute holds one
 * EntityType, set once in its constructor, and every DeviceFieldType member carries it with either
 * Codeplug or Radio. The owner is read through reflection on the member's enum field, not from its
 * numeric value.
 */
using System;
namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Enum members are fields, so a Field target allows them; AllowMultiple keeps its default of
    /// false, which gives each member at most one owner.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EntityBelongingAttribute : Attribute
    {
        private readonly EntityType entityType;
        public EntityBelongingAttribute(EntityType entityType)
        {
            this.entityType = entityType;
        }
        public EntityType EntityType
        {
            get
            {
                return this.entityType;
            }
        }
    }

    /// <summary>
    /// Of the 22 members, 5 belong to Radio and 17 to Codeplug, and the two kinds interleave:
    /// GroupDataJobId (20) is Codeplug between Comments (19) and UELogPath (21), both Radio, so the
    /// owner can't be told from position.
    /// </summary>
    public enum DeviceFieldType
    {
        [@EntityBelonging(EntityType.Codeplug)]
        RadioAlias,
        [@EntityBelonging(EntityType.Codeplug)]
        BluetoothDUNSubscriberIP,
        [@EntityBelonging(EntityType.Codeplug)]
        BluetoothDUNPeerIP,
        [@EntityBelonging(EntityType.Codeplug)]
        BluetoothFriendlyName,
        [@EntityBelonging(EntityType.Codeplug)]
        OtarID,
        [@EntityBelonging(EntityType.Codeplug)]
        PeerIP,
        [@EntityBelonging(EntityType.Codeplug)]
        SubscriberIP,
        [@EntityBelonging(EntityType.Codeplug)]
        SubscriberPort,
        [@EntityBelonging(EntityType.Codeplug)]
        UserName,
        [@EntityBelonging(EntityType.Codeplug)]
        UserPIN,
        [@EntityBelonging(EntityType.Codeplug)]
        UserLoginUnitID,
        [@EntityBelonging(EntityType.Codeplug)]
        AskRequired,
        [@EntityBelonging(EntityType.Codeplug)]
        RadioId,
        [@EntityBelonging(EntityType.Codeplug)]
        CAI,
        [@EntityBelonging(EntityType.Codeplug)]
        FiveToneId,
        [@EntityBelonging(EntityType.Codeplug)]
        AccessoryIP,
        [@EntityBelonging(EntityType.Radio)]
        ForeignIP,
        [@EntityBelonging(EntityType.Radio)] 
        SerialNumber,
        [@EntityBelonging(EntityType.Radio)] 
        DeviceID,
        [@EntityBelonging(EntityType.Radio)]
        Comments,
        [@EntityBelonging(EntityType.Codeplug)]
        GroupDataJobId,
        [@EntityBelonging(EntityType.Radio)]
        UELogPath,
    }
}
