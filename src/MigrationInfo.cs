using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract(IsReference = true)]
    [System.Serializable]
    public class MigrationInfo
    {
        /// <summary>
        /// The Uuid of target radio/template/client instance
        /// </summary>    
        [Key]
        [DataMember]
        public Guid Uuid { get; set; }
        /// <summary>
        /// The version of the radio/template/client
        /// </summary>
        [DataMember]
        public string Version { get; set; }

        /// <summary>
        /// Migration state of the radio, template or client with this Uuid.
        /// </summary>
        [DataMember]
        public MigrationStatus MigrationStatus { get; set; }

        /// <summary>
        /// Identifies the PAC the migrated item belongs to.
        /// </summary>
        [DataMember]
        public PacIdentifier Pac { get; set; }

        /// <summary>
        /// Only used for migrationInfo of client
        /// </summary>
        [DataMember]
        public bool MigrationOff { get; set; }

        /// <summary>
        /// True when the history jobs of this item must also be migrated.
        /// </summary>
        [DataMember]
        public bool NeedMigrateHistoryJob { get; set; }

        /// <summary>
        /// A shallow copy: Pac and any other reference members are shared with the original, while
        /// value fields are copied.
        /// </summary>
        public MigrationInfo Clone()
        {
            return MemberwiseClone() as MigrationInfo;
        }
    }
}
