/*
 * Package entity with only a name, version and optional reference count; unlike the other package
 * types it holds no codeplug lists.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PBBJsonFile : PBBPackage
    {
        public PBBJsonFile() { }

        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public string PackageVersion { get; set; }

        [DataMember]
        public Nullable<int> ReferenceCount { get; set; }
    }
}
