using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Radio Upgrade Request
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRRadioUpgradeRequest : RadioUpgradeRequest
    {
        #region DataMember  
           
        /// <summary>
        /// CFS of APX7500
        /// </summary>
        [DataMember]
        public string CFS { get; set; }

        /// <summary>
        /// Firmware type to be upgraded
        /// </summary>
        [DataMember]
        public string FirmwareType { get; set; }

        /// <summary>
        /// Designate if need to enable RadioID unit-unit calling later on during the upgrade process.
        /// </summary>
        [DataMember]
        public Nullable<bool> RadioIdCAIEnable { get; set; }

        /// <summary>
        /// Device Info fields. csv format, Field Name:Value
        /// </summary>
        [DataMember]
        public String DeviceInfoFields { get; set; }

        /// <summary>
        /// extended fields. csv format, Field Name:Value
        /// </summary>
        [DataMember]
        public String ExtendedFields { get; set; }
        #endregion
    }
}
