/*
 * Carries summary values for one radio in client lists: alias, serial number, system count,
 * configuration name and optional site data, serialized by data contract with references
 * preserved.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Diagnostics.Tracing;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference = true)]
    public class PCRSystemRadioInfoSummary : CloneableObj
    {
        [DataMember]
        public string RadioAlias { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public int SystemCount { get; set; }

        [DataMember]
        public Guid RadioUuid { get; set; }

        [DataMember]
        public string ConfigurationName { get; set; }

        /// <summary>
        /// Held as a nullable int, not the ProductFamily enum that PCRSystemInfoSummary uses, so
        /// callers convert it themselves.
        /// </summary>
        [DataMember]
        public Nullable<int> ProductFamily { get; set; }

        [DataMember]
        public string SiteAlias { get; set; }

        [DataMember]
        public Nullable<int> SiteId { get; set; }
   }
}
