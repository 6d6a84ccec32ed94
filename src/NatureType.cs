/*
 * Data contract nature kinds; EnumMember puts each member's name on the wire, so renaming a member
 * changes its serialized form.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel 
{
    [DataContract]
    [Flags]
    public enum NatureType
    {
        [EnumMember]
        None = 0x0,

        [EnumMember]
        Global = 0x0000001,

        [EnumMember]
        ForceLoad = 0x0000002,

        [EnumMember]
        Virtual = 0x0000003,

        [EnumMember]
        RadioSpecific = 0x0000004,

        [EnumMember]
        DynamicSet = 0x0000005
    }
}
