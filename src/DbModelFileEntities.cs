using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Runtime.Serialization;
using Pritatro.Common.LogUtility;

// Entity Model for DBNode application database

namespace Pritatro.CommonCPS.Server.EntityModel
{
    // Summary of a PBB radio (SqlQueryable Entity)
    [Serializable()]
    [DataContract(IsReference = true)]
    // Add class .
    // <param></param>
    public class PBBRadioSummary : RadioSummary
    {
        /// <summary> 
        /// Constructor  
        /// </summary> 
        // Add class .
        // <param></param>
        public PBBRadioSummary()                       // Begin Constructor PBBRadioSummary
        {
            // Initialize local variables

        }                                               // End Constructor

        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBRadio.IMEI), typeof(PBBRadio))]
        // Add IMEI
        // <param></param>
        public string IMEI { get; set; }

        /// <summary>
        /// ProductIdentifier
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBRadio.ProductIdentifier), typeof(PBBRadio))]
        // Add ProductIdentifier
        // <param></param>
        public string ProductIdentifier { get; set; }

        /// <summary>
        /// ManufacturerName
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBRadio.ManufacturerName), typeof(PBBRadio))]
        // Add ManufacturerName
        // <param></param>
        public string ManufacturerName { get; set; }

        /// <summary>
        /// UELogPath
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBRadio.UELogPath), typeof(PBBRadio))]
        // Add UELogPath
        // <param></param>
        public string UELogPath { get; set; }

        /// <summary>
        /// PBBFirmwareUuid
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBCodeplug.PBBFirmwareUuid), typeof(PBBCodeplug))]
        // Add PBBFirmwareUuid
        // <param></param>
        public Guid? PBBFirmwareUuid { get; set; }

        /// <summary>
        /// PBB firmware version
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition("PBBFirmwareVersion", typeof(PBBCodeplug))]
        // Add PBB firmware version
        // <param></param>
        public string PBBFirmwareVersion { get; set; }

        /// <summary>
        /// PBBProvisioningUuid
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBCodeplug.PBBProvisioningUuid), typeof(PBBCodeplug))]
        // Add PBBProvisioningUuid
        // <param></param>
        public Guid? PBBProvisioningUuid { get; set; }

        /// <summary>
        /// PBBUEFileUploadUuid
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBCodeplug.PBBUEFileUploadUuid), typeof(PBBCodeplug))]
        // Add PBBUEFileUploadUuid
        // <param></param>
        public Guid? PBBUEFileUploadUuid { get; set; }

        /// <summary>
        /// PBBHomeSetUuid
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBCodeplug.PBBHomeSetUuid), typeof(PBBCodeplug))]
        // Add PBBHomeSetUuid
        // <param></param>
        public Guid? PBBHomeSetUuid { get; set; }

        /// <summary>
        /// PackageName
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBHomeSet.PackageName), typeof(PBBHomeSet))]
        // Add PackageName
        // <param></param>
        public string HomeSetPackageName { get; set; }

        /// <summary>
        /// ProvisioningPackageName
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBCodeplug.ProvisioningPackageName), typeof(PBBCodeplug))]
        // Add ProvisioningPackageName
        // <param></param>
        public string ProvisioningPackageName { get; set; }

        /// <summary>
        /// UEFileUploadName
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBCodeplug.UEFileUploadName), typeof(PBBCodeplug))]
        // Add UEFileUploadName
        // <param></param>
        public string UEFileUploadName { get; set; }

        /// <summary>
        /// IsStaged
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(PBBCodeplug.IsStaged), typeof(PBBCodeplug))]
        // Add IsStaged
        // <param></param>
        public bool? IsStaged { get; set; }

        /// <summary>
        /// NotMapped keeps AppCFS out of the entity mapping, so it is never read from or written to
        /// a column of this summary. DataMember still sends it over the service, so the value
        /// exists only when code sets it after the query.
        /// </summary>
        [NotMapped]
        [DataMember]
        [SummaryFieldDefinition(nameof(Pritatro.CommonCPS.Server.EntityModel.PBBCodeplug.AppCFS), typeof(Pritatro.CommonCPS.Server.EntityModel.PBBCodeplug))]
        // Add AppCFS
        // <param></param>
        public string AppCFS { get; set; }

        /// <summary>
        /// AppCFSEncrypt
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(Pritatro.CommonCPS.Server.EntityModel.PBBCodeplug.AppCFSEncrypt), typeof(Pritatro.CommonCPS.Server.EntityModel.PBBCodeplug))]
        // Add AppCFSEncrypt
        // <param></param>
        public string AppCFSEncrypt { get; set; }

        /// <summary>
        /// AppSetting
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition(nameof(Pritatro.CommonCPS.Server.EntityModel.PBBCodeplug.AppSetting), typeof(Pritatro.CommonCPS.Server.EntityModel.PBBCodeplug))]
        // Add AppSetting
        // <param></param>
        public string AppSetting { get; set; }
    }                            // End of class PBBRadioSummary

    // Table [PBBUEFileUpload] for [DatabaseEntities] (Database Table)
    [Serializable()]
    [DataContract(IsReference = true)]
    // Add PBBUEFileUpload .
    // <param></param>
    public class PBBUEFileUpload : PBBPackage
    {
        /// <summary> 
        /// Constructor  
        /// </summary> 
        // Add PBBUEFileUpload .
        // <param></param>
        public PBBUEFileUpload()        // Begin Constructor PBBUEFileUpload
        {
            // Initialize local variables

            this.PBBCodeplugs = new List<PBBCodeplug>();
        }                                // End Constructor

        /// <summary>
        /// PackageName getter / setter (usage unknown)
        /// </summary>
        [DataMember]
        // Add PackageName
        // <param></param>
        public string PackageName { get; set; }

        /// <summary>
        /// PackageDescription getter / setter (usage unknown)
        /// </summary>
        [DataMember]
        // Add PackageDescription
        // <param></param>
        public string PackageDescription { get; set; }

        /// <summary>
        /// PackageVersion getter / setter (usage unknown)
        /// </summary>
        [DataMember]
        // Add PackageVersion
        // <param></param>
        public string PackageVersion { get; set; }

        /// <summary>
        /// FileTypes getter / setter
        /// </summary>
        [DataMember]
        // Add FileTypes
        // <param></param>
        public string FileTypes { get; set; }

        /// <summary>
        /// ReferenceCount getter / setter (usage unknown)
        /// </summary>
        [DataMember]
        // Add ReferenceCount
        // <param></param>
        public int? ReferenceCount { get; set; }

        /// <summary>
        /// Navigational property for PBBCodeplugs
        /// </summary>
        [DataMember]
        // Add PBBCodeplugs
        // <param></param>
        public List<PBBCodeplug> PBBCodeplugs { get; set; }

        /// <summary>
        /// Navigational property for DenaliCodeplugs
        /// </summary>
        [DataMember]
        // Add DenaliCodeplugs
        // <param></param>
        public virtual List<DenaliCodeplug> DenaliCodeplugs { get; set; }

    }                            // End of class PBBUEFileUpload
}

// End of namespace
