/*
 * Batch-job parameter naming a query to delete by queryId, along with a ValidateEntitySet. The
 * constructor only stores the container Guid held by BatchJobParameterBase, so the caller must set
 * the other two members.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.BatchOperationJobParameter
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DeleteQueryBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public Guid queryId { get; set; }

        [DataMember]
        public ValidateEntitySet EntitySet { get; set; }

        /// <summary>
        /// queryId and EntitySet stay at default (Guid.Empty and null) until the caller assigns
        /// them.
        /// </summary>
        public DeleteQueryBatchJobParameter(Guid batchJobContainerUuid)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
        }
    }
}
