/*
 * Data contract for one server version entry: its ID, RM version and product version, as filled in
 * by VersionInfoHelper.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ServerVersion
    {
        [DataMember]
        public String ID { get; set; }


        [DataMember]
        public String RMVersion { get; set; }


        [DataMember]
        public String ProductVersion { get; set; }

    }
}
