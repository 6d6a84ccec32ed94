using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for DeleteSetTelePortJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class DeleteRecordBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// SetUuid of the set to be deleted
        /// </summary>
        [DataMember]
        public Guid SetUuid { get; set; }

        /// <summary>
        /// Set of objects that need to be synced to File Repo
        /// </summary>
        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        /// <summary>
        /// Constructor of DeleteRecordBatchJobParameter
        /// </summary>
		public DeleteRecordBatchJobParameter(Guid batchJobContainerUuid, Guid SetUuid, ValidateEntitySet ValidateEntitySet)
        {
            // The job type is DeleteSetTelePort, not a generic delete type, so the executor sends
            // this parameter to the set-deletion job.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.SetUuid = SetUuid;
            this.ValidateEntitySet = ValidateEntitySet;
            // JobType is set last and does not depend on the arguments. Every instance of this
            // class gets the same type.
            JobType = JobType.DeleteSetTelePort;
        }
    }
}
