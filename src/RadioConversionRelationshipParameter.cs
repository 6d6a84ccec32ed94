/*
 * Data contract naming an entity by uuid, with a nested enum that states its kind, together with a
 * timestamp byte array.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class RadioConversionRelationshipParameter
    {
        [DataMember]
        public Guid Uuid { get; set; }

        [DataMember]
        public ProcessType UuidType { get; set; }

        [DataMember]
        public byte[] Timestamp { get; set; }

        /// <summary>
        /// The members take implicit values Radio = 0 and Template = 1, so an unset UuidType reads
        /// as Radio.
        /// </summary>
        public enum ProcessType
        {
            Radio, Template
        }
    }
}
