using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for DeleteRadioJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class DeleteRadioBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Radio Uuid
        /// </summary>
        [DataMember]
        public Guid RadioUuid { get; set; }

        /// <summary>
        /// ValidateEntitySet need to be sync to File Repo
        /// </summary>
        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        /// <summary>
        /// Constructor of DeleteRadioBatchJobParameter
        /// </summary>
        public DeleteRadioBatchJobParameter(Guid batchJobContainerUuid, Guid radioUuid, ValidateEntitySet validateSet)
        {
            // The radio is named only by its Uuid. The radio record is not carried in this
            // parameter.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            RadioUuid = radioUuid;
            this.ValidateEntitySet = validateSet;
            // The type is DeleteRadios, plural, even though each parameter holds one RadioUuid.
            JobType = JobType.DeleteRadios;
        }
    }
}
