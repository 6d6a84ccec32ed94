using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// One radio and template pairing handled during version migration. It is keyed by the template
    /// Uuid.
    /// </summary>
    [DataContract(IsReference = true)]
    [System.Serializable]
    public class MigrationRadioTemplateInfo
    {
        /// <summary>
        /// All four flags start false. Nullable members start null, meaning not yet known.
        /// </summary>
        public MigrationRadioTemplateInfo()
        {
            this.IsTemplateExist = false;
            this.ApplyTemplateDone = false;
            this.HasScheduleJob = false;
            this.NeedResetPassword = false;
        }
        /// <summary>
        /// The Uuid of target template instance
        /// </summary>    
        [Key]
        [DataMember]
        public Guid Uuid { get; set; }

        /// <summary>
        /// Null when no radio is tied to this template entry.
        /// </summary>
        [DataMember]
        public Guid? RadioUuid { get; set; }

        [DataMember]
        public string DeviceID { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public ProductFamily? ProductFamily { get; set; }

        /// <summary>
        /// Null means the PBA state has not been found yet.
        /// </summary>
        [DataMember]
        public bool? HasPBA { get; set; }

        /// <summary>
        /// Null when there is no PBA file.
        /// </summary>
        [DataMember]
        public Guid? PBAFileUuid { get; set; }

        /// <summary>
        /// Used for template data mapping
        /// </summary>
        [DataMember]
        public Guid? TemplateUuid { get; set; }

        /// <summary>
        /// Used for template data mapping
        /// </summary>
        [DataMember]
        public string TemplateName { get; set; }

        /// <summary>
        ///Used for template data mapping
        /// </summary>
        [DataMember]
        public string TemplateComments { get; set; }

        /// <summary>
        /// Null when there is no archive file.
        /// </summary>
        [DataMember]
        public Guid? ArchiveFileUuid { get; set; }

        /// <summary>
        /// Used for template data mapping
        /// </summary>
        [DataMember]
        public string LanguagePackUuids { get; set; }

        /// <summary>
        /// Null means the archive state has not been found yet.
        /// </summary>
        [DataMember]
        public bool? HasArchive { get; set; }

        /// <summary>
        ///  Indicate the radio should be Downgraded.
        /// </summary>
        [DataMember]
        public RadioProcessCategory? RadioProcessCategory { get; set; }

        /// <summary>
        ///   This field is always set to false in version migration
        /// </summary>
        [DataMember]
        public bool IsTemplateExist { get; set; }

        /// <summary>
        /// This field is always set to false in version migration
        /// </summary>
        [DataMember]
        public bool ApplyTemplateDone { get; set; }

        /// <summary>
        /// True when a scheduled job refers to this radio.
        /// </summary>
        [DataMember]
        public bool HasScheduleJob { get; set; }

        /// <summary>
        /// Identifies the PAC the entry belongs to.
        /// </summary>
        [DataMember]
        public PacIdentifier Pac { get; set; }

        /// <summary>
        /// This field is always set to false in version migration
        /// </summary>
        [DataMember]
        public bool NeedResetPassword { get; set; }

        /// <summary>
        /// Stored in an XML-typed column named XmlData, so the text must be well-formed XML for the
        /// database to accept it.
        /// </summary>
        [Column("XmlData", TypeName = "XML")]
        [DataMember]
        public string XmlData { get; set; }
    }

    /// <summary>
    /// This object just used for template migration
    /// </summary>
    [DataContract(IsReference = true)]
    [System.Serializable]
    public class MigrationTemplateRadioTempFileInfo
    {
        /// <summary>
        /// The radio whose template data is kept in a temporary file during template migration.
        /// </summary>
        [DataMember]
        public Radio RadioInfo { get; set; }

        /// <summary>
        /// The apply-template details for that radio.
        /// </summary>
        [DataMember]
        public List<RadioInfoForApplyTemplate> ApplyTemplateInfoLst { get; set; }
    }
}
