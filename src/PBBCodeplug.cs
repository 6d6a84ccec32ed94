/*
 * Codeplug entity implementing IPBBCodeplug over the base Codeplug. It has the same Guid and
 * navigation references to firmware, provisioning, UE file upload and home set as DenaliCodeplug,
 * along with the same flags and strings. It also adds IsForceWriteHomeSet.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PBBCodeplug : Codeplug, IPBBCodeplug
    {
        public PBBCodeplug()
        {
            // Only IsForceWriteHomeSet gets a default, false rather than null; IsStaged and
            // IsFactoryReset start null.
            this.IsForceWriteHomeSet = false;
        }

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
        public Boolean? IsForceWriteHomeSet { get; set; }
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
        /// Not virtual, unlike the other navigation properties, so an Entity Framework proxy will
        /// not lazy-load it.
        /// </summary>
        [DataMember]
        public PBBUEFileUpload PBBUEFileUpload { get; set; }

        [DataMember]
        public virtual PBBHomeSet PBBHomeSet { get; set; }

        /// <summary>
        /// Not created by the constructor, so it is null on a new instance until assigned or
        /// loaded.
        /// </summary>
        [DataMember]
        public virtual List<PBBApplication> PBBApplications { get; set; }

        [DataMember]
        public string AppSetting { get; set; }

    }
}
