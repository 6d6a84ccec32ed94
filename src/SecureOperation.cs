/*
 * Data contract enum; DISABLED is 0, so an unset value reads as DISABLED.
 */
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract]
    public enum SecureOperation
    {
        [EnumMember]DISABLED = 0,
        [EnumMember]HARDWARE = 1,
        [EnumMember]ADVANCED_DIGITAL_PRIVACY = 2,
    }  
}
