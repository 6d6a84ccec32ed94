/*
 * Abstract, serializable base for IP programming system entries, holding an alias, host name or
 * address, optional port and comment. The KnownType attributes let the data contract serializer
 * carry the DMR3, LE and Other subclasses wherever an IPProgramSystem is declared.
 */
#region namespace

using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

#endregion

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [KnownType(typeof(IPProgramSystemDMR3))]
    [KnownType(typeof(IPProgramSystemLE))]
    [KnownType(typeof(IPProgramSystemOther))]
    [DataContract(IsReference = true)]
    public abstract class IPProgramSystem : IEntity
    {
        [DataMember]
        public String Alias { get; set; }

        [DataMember]
        public String HostNameOrAddress { get; set; }

        [DataMember]
        public Int32? Port { get; set; }

        [DataMember]
        public String Comment { get; set; }

        /// <summary>
        /// NotMapped: not a database column, yet still serialized as a data member.
        /// </summary>
        [DataMember]
        [NotMapped]
        public Int32? ReferenceCount { get; set; }
    }
}
