using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for MoveDevicesJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class MoveDevicesBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// GroupUuidFrom
        /// </summary>
        [DataMember]
        public Guid? GroupUuidFrom { get; set; }

        /// <summary>
        /// GroupUuidTo
        /// </summary>
        [DataMember]
        public Guid? GroupUuidTo { get; set; }

        /// <summary>
        /// RadioUuid
        /// </summary>
        [DataMember]
        public Guid RadioUuid { get; set; }

        /// <summary>
        /// ValidateEntitySet
        /// </summary>
        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        /// <summary>
        /// Constructor of MoveDevicesBatchJobParameter
        /// </summary>
        public MoveDevicesBatchJobParameter(Guid batchJobContainerUuid, Guid? groupUuidTo, Guid radioUuid, ValidateEntitySet entitySet)
        {
            // GroupUuidFrom is never set by this constructor and stays null unless assigned later.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            // A null destination group is accepted and stored as null.
            GroupUuidTo = groupUuidTo;
            // Each parameter moves a single radio, named by its Uuid.
            RadioUuid = radioUuid;
            this.ValidateEntitySet = entitySet;
            // JobType is fixed to MoveDevices, whatever groups are given.
            JobType = JobType.MoveDevices;
        }
    }
}
