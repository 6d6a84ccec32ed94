/*
 * Builds the batch-job parameter for a copy-configuration job, and both constructors tag it with
 * the CopyConfiguration job type so the base-class fields name the job kind and its container.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for CopyConfigurationBatchJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class CopyConfigurationBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public CopyConfigurationArg Arg { get; set; }

        /// <summary>
        /// Arg is stored as passed, without a null check.
        /// </summary>
        public CopyConfigurationBatchJobParameter(Guid batchJobContainerUuid, CopyConfigurationArg arg)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            JobType = JobType.CopyConfiguration;
            Arg = arg;
        }

        /// <summary>
        /// Leaves Arg null; only the container and description are set.
        /// </summary>
        public CopyConfigurationBatchJobParameter(Guid batchJobContainerUuid, string JobDescription)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.JobDescription = JobDescription;
            JobType = JobType.CopyConfiguration;
        }
    }
}
