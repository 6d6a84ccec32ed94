using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for UpgradeRadioJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class UpgradeRadioBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Request
        /// </summary>
        [DataMember]
        public RadioUpgradeRequest Request { get; set; }

        /// <summary>
        /// Constructor of UpgradeRadioBatchJobParameter
        /// </summary>
        public UpgradeRadioBatchJobParameter(Guid batchJobContainerUuid, RadioUpgradeRequest request)
        {
            // The request is stored by reference. Its runtime type, APX or PCR, reaches the job
            // through the known types on RadioUpgradeRequest.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            Request = request;
            // JobType is always UpgradeRadio, whatever the subtype of the request.
            JobType = JobType.UpgradeRadio;
        }
    }
}
