/*
 * Carries the inputs of a radio conversion job, with no constructor, so every member stays at its
 * default until assigned.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class RadioConvertionOpJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public Guid RadioUuid { get; set; }

        [DataMember]
        public Radio Radio { get; set; }

        /// <summary>
        /// This is nullable, so null means no container has been given.
        /// </summary>
        [DataMember]
        public Guid? ReadWriteJobContainerUuid { get; set; }

        [DataMember]
        public ValidateEntitySet ValidateEntitySets { get; set; }
    }
}
