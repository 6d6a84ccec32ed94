/*
 * Data-contract codeplug entity that extends APXCodeplug with package settings. Firmware,
 * provisioning, UE file upload and home set are each referenced twice: by a nullable Guid and by a
 * navigation property. It also carries staging and factory-reset flags, the AppCFS strings, a
 * firmware version string and an application setting string. DenaliRadioSummary copies most of
 * these scalar values by name through SummaryFieldDefinition.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DenaliCodeplug : APXCodeplug, IPBBCodeplug
    {
        public DenaliCodeplug() { }

        /// <summary>
        /// Nullable, so a codeplug may have no firmware assigned; the same holds for each Guid
        /// reference below.
        /// </summary>
        [DataMember]
        public Guid? PBBFirmwareUuid { get; set; }

        [DataMember]
        public string ProvisioningPackageName { get; set; }

        [DataMember]
        public Guid? PBBProvisioningUuid { get; set; }

        [DataMember]
        public Guid? PBBUEFileUploadUuid { get; set; }

        [DataMember]
        public Guid? PBBHomeSetUuid { get; set; }

        [DataMember]
        public Boolean? IsStaged { get; set; }

        [DataMember]
        public Boolean? IsFactoryReset { get; set; }

        [DataMember]
        public string AppCFS { get; set; }

        [DataMember]
        public string AppCFSEncrypt { get; set; }
        
        [DataMember]
        public string PBBFirmwareVersion { get; set; }

        [DataMember]
        public string UEFileUploadName { get; set; }

        [DataMember]
        public virtual PBBFirmware PBBFirmware { get; set; }

        [DataMember]
        public virtual PBBProvisioning PBBProvisioning { get; set; }

        /// <summary>
        /// Unlike the other navigation properties this one is not virtual, so an Entity Framework
        /// proxy will not lazy-load it.
        /// </summary>
        [DataMember]
        public PBBUEFileUpload PBBUEFileUpload { get; set; }

        [DataMember]
        public virtual PBBHomeSet PBBHomeSet { get; set; }

        /// <summary>
        /// The constructor does not create this list, so it is null on a new instance until it is
        /// assigned or loaded.
        /// </summary>
        [DataMember]
        public virtual List<PBBApplication> PBBApplications { get; set; }

        [DataMember]
        public string AppSetting { get; set; }
    }
}
