using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for DeleteCryptoKeyJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class DeleteKeyBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Key to be deleted
        /// </summary>
        [DataMember]
        public MatrixKey MatrixKey { get; set; }

        /// <summary>
        /// Constructor of DeleteKeyBatchJobParameter
        /// </summary>
        public DeleteKeyBatchJobParameter(Guid batchJobContainerUuid, MatrixKey key)
        {
            // The key is stored by reference, with no null check. A null key reaches the job
            // unchanged.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.MatrixKey = key;
            // The type is DeleteKeys, plural, even though each parameter holds one MatrixKey.
            JobType = JobType.DeleteKeys;
        }
    }
}
