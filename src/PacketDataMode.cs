/*
 * Data contract enum; all three members carry EnumMember, so each one is exchanged by name when
 * serialized.
 */
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract]
    public enum PacketDataMode
    {
        [EnumMember]
        FNE = 0,
        [EnumMember]
        REPEATED = 1,
        [EnumMember]
        DIRECT = 2,
    };  
}
