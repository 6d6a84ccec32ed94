/*
 * Migration job parameter that wraps one DeviceCapability and a description. No job type or
 * container uuid is set.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrateDeviceCapabilityParameter : BatchJobParameterBase
    {
        /// <summary>
        /// This has no DataMember attribute, so the capability is not part of the data contract.
        /// </summary>
        public DeviceCapability DeviceCapabilityInstence { get; set; }

        public MigrateDeviceCapabilityParameter(DeviceCapability deviceCapability, string jobDescription)
        {
            this.DeviceCapabilityInstence = deviceCapability;
            this.JobDescription = jobDescription;
        }
    }
}
