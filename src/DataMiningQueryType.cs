/*
 * Data contract enum for what a query targets: configuration, set or radio.
 */
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract]
    public enum DataMiningQueryType
    {
        [EnumMember]
        CONFIGURATION,
        [EnumMember]
        SET,
        [EnumMember]
        RADIO
    }
}
