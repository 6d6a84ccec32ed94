/*
 * Batch-job parameter for moving one query, identified by QueryUuid, to the group in
 * QueryGroupUuidTo, along with a ValidateEntitySet. The constructor records only the container
 * Guid held by BatchJobParameterBase. IsReference makes DataContract serialization keep shared
 * object references.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.BatchOperationJobParameter
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MoveQuerysBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// The Guid of target query group.
        /// </summary>
        [DataMember]
        public Guid? QueryGroupUuidTo { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value serializes as Guid.Empty rather than being left out.
        /// </summary>
        [DataMember]
        public Guid QueryUuid { get; set; }

        [DataMember]
        public ValidateEntitySet EntitySet { get; set; }


        public MoveQuerysBatchJobParameter(Guid batchJobContainerUuid)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
        }
    }
}
