/*
 * Base for PBB package types that adds an optional TargetDevice to Package. The KnownType
 * attributes let the data contract serializer accept firmware, provisioning, UE file upload, home
 * set and application packages wherever a PBBPackage is declared.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(PBBFirmware))]
    [KnownType(typeof(PBBProvisioning))]
    [KnownType(typeof(PBBUEFileUpload))]
    [KnownType(typeof(PBBHomeSet))]
    [KnownType(typeof(PBBApplication))]
    public class PBBPackage : Package
    {
        [DataMember]
        public Nullable<int> TargetDevice { get; set; }

        public PBBPackage()
        {
        }
    }
}
