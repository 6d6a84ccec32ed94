/*
 * Flattened summary row for Denali radios that extends ASTRORadioSummary with values drawn from
 * DenaliRadio, DenaliCodeplug and PBBHomeSet. Each property's SummaryFieldDefinition pairs it with
 * a source property name and the type that owns it. Most names match their source, but one does
 * not, so the attribute, not the property name, identifies the source. Every property is a data
 * member, and one is kept out of the database mapping.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DenaliRadioSummary : ASTRORadioSummary
    {
        public DenaliRadioSummary() { }

        #region Symmetry
        //DenaliRadio
        [DataMember]
        [SummaryFieldDefinition("IMEI", typeof(DenaliRadio))]
        public string IMEI { get; set; }
        [DataMember]
        [SummaryFieldDefinition("ProductIdentifier", typeof(DenaliRadio))]
        public string ProductIdentifier { get; set; }
        [DataMember]
        [SummaryFieldDefinition("ManufacturerName", typeof(DenaliRadio))]
        public string ManufacturerName { get; set; }
        [DataMember]
        [SummaryFieldDefinition("UELogPath", typeof(DenaliRadio))]
        public string UELogPath { get; set; }

        //DenaliCodeplug
        [DataMember]
        [SummaryFieldDefinition("PBBFirmwareUuid", typeof(DenaliCodeplug))]
        public Guid? PBBFirmwareUuid { get; set; }
        /// <summary>
        /// Pairs with the codeplug's own firmware version string, not with a version on the linked
        /// PBBFirmware package.
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition("PBBFirmwareVersion", typeof(DenaliCodeplug))]
        public string PBBFirmwareVersion { get; set; }
        [DataMember]
        [SummaryFieldDefinition("PBBProvisioningUuid", typeof(DenaliCodeplug))]
        public Guid? PBBProvisioningUuid { get; set; }
        [DataMember]
        [SummaryFieldDefinition("PBBUEFileUploadUuid", typeof(DenaliCodeplug))]
        public Guid? PBBUEFileUploadUuid { get; set; }
        [DataMember]
        [SummaryFieldDefinition("PBBHomeSetUuid", typeof(DenaliCodeplug))]
        public Guid? PBBHomeSetUuid { get; set; }
        /// <summary>
        /// The name here differs from its source: the value comes from PBBHomeSet.PackageName, so
        /// it follows the codeplug's linked home set rather than a codeplug field.
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition("PackageName", typeof(PBBHomeSet))]
        public string HomeSetPackageName { get; set; }
        [DataMember]
        [SummaryFieldDefinition("ProvisioningPackageName", typeof(DenaliCodeplug))]
        public string ProvisioningPackageName { get; set; }
        [DataMember]
        [SummaryFieldDefinition("UEFileUploadName", typeof(DenaliCodeplug))]
        public String UEFileUploadName { get; set; }
        [DataMember]
        [SummaryFieldDefinition("IsStaged", typeof(DenaliCodeplug))]
        public Boolean? IsStaged { get; set; }
        /// <summary>
        /// NotMapped keeps AppCFS out of this summary's database mapping while DataMember still
        /// serializes it. AppCFSEncrypt, next, stays mapped.
        /// </summary>
        [NotMapped]
        [DataMember]
        [SummaryFieldDefinition("AppCFS", typeof(DenaliCodeplug))]
        public string AppCFS { get; set; }
        [DataMember]
        [SummaryFieldDefinition("AppCFSEncrypt", typeof(DenaliCodeplug))]
        public string AppCFSEncrypt { get; set; }

        [DataMember]
        [SummaryFieldDefinition("AppSetting", typeof(DenaliCodeplug))]
        public string AppSetting { get; set; }

        #endregion
    }

}
