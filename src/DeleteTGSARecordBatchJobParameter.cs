/*
 * Carries the inputs of a batch job that deletes several TGSARecord entries at once. JobType is
 * fixed to DeleteTGSARecords.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DeleteTGSARecordBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public System.Collections.Generic.List<TGSARecord> TGSARecords { get; set; }

        /// <summary>
        /// An empty or null list is accepted as is; no check is made here.
        /// </summary>
        public DeleteTGSARecordBatchJobParameter(Guid batchJobContainerUuid, System.Collections.Generic.List<TGSARecord> tgsas)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.TGSARecords = tgsas;
            this.JobType = EntityModel.JobType.DeleteTGSARecords;
        }
    }
}
