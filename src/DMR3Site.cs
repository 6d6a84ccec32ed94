/*
 * Data contract for one site, cloneable through CloneableObj. Every member is nullable or a
 * reference type, so an unset field serializes as null rather than as zero or Guid.Empty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [System.Serializable]
    [DataContract(IsReference = true)]
    public class DMR3Site : CloneableObj
    {
        [DataMember]
        public Guid? SystemUuid { get; set; }

        [DataMember]
        public Guid? SiteUuid { get; set; }
        
        [DataMember]
        public int? SiteID { get; set; }

        [DataMember]
        public string SiteAlias { get; set; }
        
        /// <summary>
        /// This is free text; nothing here limits it to a fixed set of values.
        /// </summary>
        [DataMember]
        public string SiteType { get; set; }
    }
}
