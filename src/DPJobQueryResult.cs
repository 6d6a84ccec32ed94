using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// This object just for web service client, not for business logic
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class DPJobQueryResult
    {
        /// <summary>
        /// Identifier of the job, kept as a string.
        /// </summary>
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// True when the job's radio is a managed radio.
        /// </summary>
        [DataMember]
        public bool IsManagedRadio { get; set; }
        [DataMember]
        public JobSummary JobSummary { get; set; }
    }
}
