/*
 * Serializable data contract that links one radio to a template and a configuration under its own
 * Uuid key.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ConvertionRadioWorkModeRelationship
    {
        public ConvertionRadioWorkModeRelationship()
        {
            // New links start valid; IsInvalid must be set explicitly to mark one invalid.
            IsInvalid = false;
        }

        /// <summary>
        /// Key marks Uuid as the entity's primary key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DataMember]
        public Guid Uuid { get; set; }

        [DataMember]
        public Guid RadioUuid { get; set; }

        [DataMember]
        public Guid TemplateUuid { get; set; }

        [DataMember]
        public Guid ConfigurationUuid { get; set; }

        [DataMember]
        public bool IsInvalid { get; set; }
    }
}
