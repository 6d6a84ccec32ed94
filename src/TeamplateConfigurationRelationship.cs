/*
 * Serializable data contract that links a template and its timestamp to a configuration and its
 * version stamp, under its own Uuid key with an invalid flag.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
     [Serializable]
    [DataContract(IsReference = true)]
    public class TeamplateConfigurationRelationship
    {
         public TeamplateConfigurationRelationship()
         {
             // New links start valid until IsInvalid is set.
             IsInvalid = false;
         }

        /// <summary>
        /// Key marks Uuid as the entity's primary key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DataMember]
        public Guid Uuid { get; set; }

        [DataMember]
        public Guid TemplateUuid { get; set; }

        /// <summary>
        /// Byte-array stamp of the template; assigning it shares the array rather than copying it.
        /// </summary>
        [DataMember]
        public byte[] TemplateTimeStamp { get; set; }

        [DataMember]
        public Guid ConfigurationUuid { get; set; }

        [DataMember]
        public Int64 ConfigurationVersionStamp { get; set; }

        [DataMember]
        public bool IsInvalid { get; set; }
    }
}
