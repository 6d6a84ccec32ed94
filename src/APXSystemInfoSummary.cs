using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Summary of one system, with RadioCount as a non-nullable count. The nullable ids may be
    /// missing. CloneableObj is the base class.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class APXSystemInfoSummary : CloneableObj
    {
        /// <summary>
        /// RadioCount
        /// </summary>
        [DataMember]
        public int RadioCount { get; set; }

        /// <summary>
        /// System Id
        /// </summary>
        [DataMember]
        public int? SystemId { get; set; }

        /// <summary>
        /// System Name
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }

        /// <summary>
        /// System sub Type
        /// </summary>
        [DataMember]
        public int? SystemSubType { get; set; }

        /// <summary>
        /// System Type
        /// </summary>
        [DataMember]
        public int? SystemType { get; set; }

        /// <summary>
        /// Home wacn id
        /// </summary>
        [DataMember]
        public int? HomeWacnId { get; set; }
    }
}
