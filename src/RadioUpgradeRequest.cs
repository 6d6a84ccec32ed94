using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// APXRadioUpgrade Request
    /// cording features, the old feature level and new feature level of radio
    /// Template that is selected in Upgrade service, the default is radio's attached Template
    /// APX7500 Firmware Uuid
    /// </summary>
    [Serializable]
    [KnownType(typeof(APXRadioUpgradeRequest))]
    [KnownType(typeof(PCRRadioUpgradeRequest))]
    [DataContract(IsReference = true)]
    public abstract class RadioUpgradeRequest
    {
        /// <summary>
        /// Radio's Uuid
        /// </summary>
        [DataMember]
        public Guid RadioUuid { get; set; }

        /// <summary>
        /// new Template Uuid to be applied for upgrade scenario
        /// </summary>
        [DataMember]
        public Guid TemplateUuid { get; set; }

        /// <summary>
        /// core firmware version
        /// </summary>
        [DataMember]
        public Guid? FWUuid { get; set; }

        /// <summary>
        /// entity set for file repo syncing and record file sycing
        /// </summary>
        [DataMember]
        public ValidateEntitySet ValidateSet { get; set; }

        /// <summary>
        /// the props is passed down from upgrade ui, acutal it has merge old feature level and new one options
        /// </summary>
        [DataMember]
        public List<RadioFeatureRequest> Features { get; set; }
        /// <summary>
        /// License from which
        /// </summary>
        [DataMember]
        public LicenseFrom? LicenseFrom { get; set; }

        /// <summary>
        /// CodeplugVersion
        /// </summary>
        [DataMember]
        public string CodeplugVersion { get; set; }

        /// <summary>
        /// FirmwareVersion
        /// </summary>
        [DataMember]
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// BBFBundleVersion
        /// </summary>
        [DataMember]
        public string BBFBundleVersion { get; set; }
    }
}
