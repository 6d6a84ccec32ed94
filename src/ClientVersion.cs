/*
 * Data contract carrying a client's RM version, its CP versions as key/value string pairs, and the
 * server RM versions it lists as compatible.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ClientVersion
    {
        [DataMember]
        public String ClientRMVersion { get; set; }


        [DataMember]
        public List<KeyValuePair<string,string>> ClientCpVersion { get; set; }



        [DataMember]
        public List<String> CompatibleServerRMVersions { get; set; }


    }
}
