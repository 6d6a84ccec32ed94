/*
 * Write-job update request that adds a file GUID, a feature exchange string and a write payload to
 * the job GUID and timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class JPWriteJobUpdateRequest : ExecutorJobBase
    {
        [DataMember]
        public Guid PbaFileUuid { get; set; }

        [DataMember]
        public string FeaturesExchangeData { get; set; }

        /// <summary>
        /// Declared as the base type, so either derived payload can be sent here through its
        /// KnownType.
        /// </summary>
        [DataMember]
        public JPWriteJobUpdateData JPWriteJobUpdateData { get; set; }

    }
}
