/*
 * Defines the codeplug entity and its APX and Matrix forms as WCF data contracts with IsReference
 * set, so an object reached twice in one graph is written once and referenced after that. The
 * nullable members can hold no value at all.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The codeplug of one radio: the configuration it was built from and the firmware it runs.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class Codeplug : IEntity
    {
        [DataMember]
        public string FirmwareVersion { get; set; }

        [DataMember]
        public Guid? ConfigurationUuid { get; set; }

        [DataMember]
        public string RadioAlias { get; set; }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class APXCodeplug : Codeplug
    {
        [DataMember]
        public bool? DisableWriteProtect { get; set; }

        [DataMember]
        public int? OwnerAdvKeyType { get; set; }

        [DataMember]
        public int? OwnerWacnId { get; set; }

        [DataMember]
        public int? HomeSystemId { get; set; }

        [DataMember]
        public bool? AskRequired { get; set; }

        /// <summary>
        /// Virtual, so a derived type can override it; nothing here creates the list, so it stays
        /// null until assigned.
        /// </summary>
        [DataMember]
        public virtual List<APXRadioSystem> APXRadioSystems { get; set; }

        [DataMember]
        public string AstroSysKeyLog { get; set; }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class MatrixCodeplug : Codeplug
    {
        [DataMember]
        public int? RadioId { get; set; }
    }
}
