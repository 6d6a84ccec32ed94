/*
 * Property-only contracts for PBB devices: one holds radio identity strings and one holds codeplug
 * content. In the codeplug contract each package kind appears both as a nullable Guid and as a
 * full object, next to an application list and app setting strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public interface IPBBRadio
    {
        [DataMember]
        string IMEI { get; set; }
        [DataMember]
        string ProductIdentifier { get; set; }
        [DataMember]
        string ManufacturerName { get; set; }
		[DataMember]
        string UELogPath { get; set; }
    }

    public interface IPBBCodeplug
    {
        // below items are used to import codplug, as long as codeplug is imported, they should not be read-only.
        [DataMember] string FirmwareVersion { get; set; }
        /// <summary>
        /// A package's Guid and object forms, such as PBBFirmwareUuid and PBBFirmware, are separate
        /// properties, so an implementer has to keep them matching.
        /// </summary>
        [DataMember] Guid? PBBFirmwareUuid { get; set; }
        [DataMember] string ProvisioningPackageName { get; set; }
        [DataMember] string UEFileUploadName { get; set; }
        [DataMember] Guid? PBBProvisioningUuid { get; set; }
        [DataMember] Guid? PBBUEFileUploadUuid { get; set; }
        [DataMember] Guid? PBBHomeSetUuid { get; set; }
        /// <summary>
        /// Nullable flags keep three states, so an unset value stays distinct from false.
        /// </summary>
        [DataMember] bool? IsStaged { get; set; }
        [DataMember] bool? IsFactoryReset { get; set; }

        [DataMember] PBBFirmware PBBFirmware { get; set; }
        [DataMember] PBBProvisioning PBBProvisioning { get; set; }
        [DataMember] PBBUEFileUpload PBBUEFileUpload { get; set; }
        [DataMember] PBBHomeSet PBBHomeSet { get; set; }
        [DataMember] List<PBBApplication> PBBApplications { get; set; }

        [DataMember] string AppCFS { get; set; }
        [DataMember] string AppCFSEncrypt { get; set; }
        [DataMember] string AppSetting { get; set; }
        [DataMember] string PBBFirmwareVersion { get; set; }
    }
}
