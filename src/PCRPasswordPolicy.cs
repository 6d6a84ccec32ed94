/*
 * Data contract password policies: NA is -1, below None at 0, Read at 1 and ReadWrite at 2.
 */
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract]
    public enum PCRPasswordPolicy
    {
        [EnumMember]
        NA = -1,
        [EnumMember]
        None = 0,
        [EnumMember]
        Read = 1,
        [EnumMember]
        ReadWrite = 2
    }
}
