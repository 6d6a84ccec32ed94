/*
 * Link row pairing a configuration Uuid and a DB node update data source Uuid with a long version
 * stamp; MapOfConfigDBNodeUpdateDao inserts it.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MapOfConfigDBNodeUpdate
    {
        [DataMember]
        public Guid ConfigurationUuid { get; set; }
        [DataMember]
        public Guid DBNodeUpdateDataSourceUuid { get; set; }
        [DataMember]
        public long ConfigurationVersionStamp { get; set; }
    }
}
