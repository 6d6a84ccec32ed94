using System;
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
    [DataContract(IsReference = true)]
    public class APXRadioUpgradeRequest : RadioUpgradeRequest
    {
        #region DataMember

        /// <summary>
        /// ASK required fields
        /// </summary>
        [DataMember]
        public ASKRelatedFields ASKRelatedFields { get; set; }

        /// <summary>
        /// ASK module iButtonSerialNumber.
        /// </summary>
        [DataMember]
        public string IButtonSerialNumber { get; set; }

        /// <summary>
        /// If the upgrade is firmware upgrade
        /// </summary>
        [DataMember]
        public bool IsFlashUpgrade { get; set; }

        /// <summary>
        /// updated CFS
        /// </summary>
        [DataMember]
        public string UpdgradedCFS { get; set; }

        /// <summary>
        /// Flashcode
        /// </summary>
        [DataMember]
        public Byte[] Flashcode { get; set; }

        /// <summary>
        /// PCI OptionFields
        /// </summary>
        [DataMember]
        public String PCIOptionFields { get; set; }

        /// <summary>
        /// H OptionFields
        /// </summary>
        [DataMember]
        public String HOptionFields { get; set; }

        /// <summary>
        /// product Id
        /// </summary>
        [DataMember]
        public Nullable<int> ProductModelIdentifier { get; set; }

        /// <summary>
        /// extended fields. csv format, Field Name:Value
        /// </summary>
        [DataMember]
        public String ExtendedFields { get; set; }

        /// <summary>
        /// Device Info fields. csv format, Field Name:Value
        /// </summary>
        [DataMember]
        public String DeviceInfoFields { get; set; }

        /// <summary>
        /// IsConventionalOnlyRadio
        /// </summary>
        [DataMember]
        public bool? IsConventionalOnlyRadio { get; set; }

        /// <summary>
        /// The lower-case property name is the data member name on the wire. Renaming it changes
        /// the contract.
        /// </summary>
        [DataMember]
        public bool isResetToEnglish { get; set; }


        /// <summary>
        /// Carried as an opaque string with no format check.
        /// </summary>
        [DataMember]
        public String LpId { get; set; }
        #endregion
    }
}
