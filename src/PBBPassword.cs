/*
 * Password entity with id, alias, comment and optional reference count. Value is NotMapped, so
 * only ValueEncrypt is stored. Both are data members, though, so both go out when the object is
 * serialized.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PBBPassword : IEntity
    {
        [DataMember]
        public string Id { get; set; }

        [NotMapped]
        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string ValueEncrypt { get; set; }
        
        [DataMember]
        public string Alias { get; set; }

        [DataMember]
        public Nullable<int> ReferenceCount { get; set; }

        [DataMember]
        public string Comment { get; set; }
    }
}
