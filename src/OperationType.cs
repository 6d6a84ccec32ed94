/*
 * Data contract operations sent by name: Read, Write and ReadFile.
 */
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract]
    public enum OperationType
    {
        [EnumMember]
        Read,
        [EnumMember]
        Write,
        [EnumMember]
        ReadFile
    }

}
