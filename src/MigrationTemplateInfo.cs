/*
 * Data contracts describing a template to migrate and the radios that reference it. The template
 * info owns lists of radio base infos and PCR language packs, which the constructor creates empty
 * so callers can add to them directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// [Test used only]
    /// </summary>
    [DataContract(IsReference = true)]
    [System.Serializable]
    public class MigrationTemplateInfo
    {
        public MigrationTemplateInfo()
        {
            // This runs only on normal construction. A DataContractSerializer load skips it, so a
            // payload without this member leaves it null.
            this.ReferencedRadioList = new List<RadioBaseInfo>();
            // false is already the bool default, so this line only makes the start value explicit.
            this.IsTemplateExist = false;
            this.PCRLanguageList = new List<PCRLanguagePack>();
        }
        [DataMember]
        public Guid TemplateUuid { get; set; }

        [DataMember]
        public string TemplateName { get; set; }

        /// <summary>
        /// This is a non-nullable Guid, so an absent file shows as Guid.Empty, not null.
        /// </summary>
        [DataMember]
        public Guid ArchiveFileUuid { get; set; }

        [DataMember]
        public Guid LanguagePackUuid { get; set; }
        
        [DataMember]
        public bool IsTemplateExist { get; set; }

        [DataMember]
        public List<RadioBaseInfo> ReferencedRadioList { get; set; }

        [DataMember]
        public List<PCRLanguagePack> PCRLanguageList { get; set; }
    }

    /// <summary>
    /// [Test used only]
    /// </summary>
    [DataContract(IsReference = true)]
    [System.Serializable]
    public class RadioBaseInfo
    {
        [DataMember]
        public Guid RadioUuid { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string DeviceID { get; set; }

        /// <summary>
        /// This is a plain bool, so unset means false.
        /// </summary>
        [DataMember]
        public bool HasPBA { get; set; }
    }
}
