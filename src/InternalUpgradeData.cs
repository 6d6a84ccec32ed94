/*
 * Upgrade target contract holding two version strings as public serialized fields, not properties.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable, DataContract(IsReference = true)]
    public class InternalUpgradeData
    {
        [DataMember]
        public string ToCodeplugVersion;
        [DataMember]
        public string ToFwVersion;
    }

}
