/*
 * Cloneable data contract for a system record, holding an optional uuid, an alias and an
 * authentication setting.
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
    public class DMR3System : CloneableObj
    {
        [DataMember]
        public Guid? SystemUuid { get; set; }

        [DataMember]
        public string SystemAlias { get; set; }

        /// <summary>
        /// This is typed as string, not bool, so any text passes through without being checked or
        /// parsed.
        /// </summary>
        [DataMember]
        public string AuthenticationRequired { get; set; }
        
    }
}
