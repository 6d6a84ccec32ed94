/*
 * Link contracts: system connection details (host, UDP port as text, key, network ID, DMR3 flag)
 * and a link record that pairs them with an optional link type.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class SystemInfo
    {
        [DataMember]
        public string MasterHostNameOrAddress { get; set; }

        [DataMember]
        public string MasterUDPPort { get; set; }

        [DataMember]
        public string AuthenticationKey { get; set; }

        [DataMember]
        public uint NetworkID { get; set; }

        [DataMember]
        public bool IsDMR3System { get; set; }

        /// <summary>
        /// This default is applied only when the constructor runs, which data-contract
        /// deserialization skips.
        /// </summary>
        public SystemInfo()
        {
            IsDMR3System = false;
        }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class LESystemLinkInfo
    {
        [DataMember]
        public SystemInfo leSystemInfo;

        /// <summary>
        /// Nullable, so a link record can leave its type unset.
        /// </summary>
        [DataMember]
        public LinkType? linkType;
    }
}
