using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Selected template information.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class TemplateInfo
    {
        /// <summary>
        /// Identifies the selected template; it is a Guid, so an unset value is Guid.Empty rather
        /// than null.
        /// </summary>
        [DataMember]
        public Guid TemplateUuid { get; set; }

        /// <summary>
        /// Configuration feature UUID list. Only configuration has this property.
        /// </summary>
        [DataMember]
        public List<Guid> RadioUuidList { get; set; }

        /// <summary>
        /// template name.
        /// </summary>
        [DataMember]
        public string TemplateName { get; set; }

        /// <summary>
        /// Guid.Empty when no archive file is linked.
        /// </summary>
        [DataMember]
        public Guid ArchiveFileUuid { get; set; }

        public TemplateInfo()
        {
        }
    }

}
