using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Per-radio summary. SystemCount is non-nullable, while RadioStatus is nullable and may be
    /// missing.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class APXSystemRadioInfoSummary : CloneableObj
    {
        /// <summary>
        /// Radio Alias
        /// </summary>
        [DataMember]
        public string RadioAlias { get; set; }

        /// <summary>
        /// Radio Status
        /// </summary>
        [DataMember]
        public int? RadioStatus { get; set; }

        /// <summary>
        /// Serial Number
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// SystemCount
        /// </summary>
        [DataMember]
        public int SystemCount { get; set; }

        /// <summary>
        /// Radio Uuid
        /// </summary>
        [DataMember]
        public Guid RadioUuid { get; set; }

        /// <summary>
        /// Template name
        /// </summary>
        [DataMember]
        public string TemplateName { get; set;}

        /// <summary>
        /// configuration name
        /// </summary>
        [DataMember]
        public string ConfigurationName { get; set;}
    }
}
