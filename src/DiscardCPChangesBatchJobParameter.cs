using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for DiscardCPChangesJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class DiscardCPChangesBatchJobParameter : BatchJobParameterBase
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
        /// Constructor of DiscardCPChangesBatchJobParameter
        /// </summary>
        public DiscardCPChangesBatchJobParameter(Guid batchJobContainerUuid, Guid radioUuid, ValidateEntitySet validateEntitySet)
        {
            // It has the same shape as the delete-radio parameter, so JobType alone tells the two
            // jobs apart.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            RadioUuid = radioUuid;
            this.ValidateEntitySet = validateEntitySet;
            // The enum name DiscardCodeplugChanges is spelled out in full, while the class name
            // uses "CP".
            JobType = JobType.DiscardCodeplugChanges;
        }
    }
}
