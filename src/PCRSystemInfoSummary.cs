/*
 * Carries summary values for one system in client lists: a radio count, aliases and optional
 * numeric IDs, serialized by data contract with references preserved.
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
    public class PCRSystemInfoSummary : CloneableObj
    {
        [DataMember]
        public int RadioCount { get; set; }

        [DataMember]
        public string DMR3SystemAlias { get; set; }

        [DataMember]
        public string ConvPersAlias { get; set; }

        [DataMember]
        public string SiteAlias { get; set; }
        /// <summary>
        /// SiteId, NetworkId and DMR3FNEType may be null, so readers must check HasValue before
        /// using them.
        /// </summary>
        [DataMember]
        public Nullable<int> SiteId { get; set; }

        [DataMember]
        public Nullable<int> NetworkId { get; set; }

        [DataMember]
        public Nullable<int> DMR3FNEType { get; set; }
  
        /// <summary>
        /// Held as the nullable ProductFamily enum.
        /// </summary>
        [DataMember]
        public Nullable<ProductFamily> ProductFamily { get; set; }   // product family
    }
}
