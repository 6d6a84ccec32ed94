/*
 * Carries the inputs of a batch job that deletes one SAC record. It is built by a single
 * constructor that stores the owning container uuid and the record summary.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DeleteSACRecordBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public SACRecordSummary SACRecord { get; set; }

        public DeleteSACRecordBatchJobParameter(Guid batchJobContainerUuid, SACRecordSummary sac)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            // A SACRecordSummary is stored here rather than a full SACRecord, so only the
            // summary's fields travel with the job.
            this.SACRecord = sac;
            this.JobType = EntityModel.JobType.DeleteSystems;
        }
    }
}
