/*
 * Application package entity with name, description, version, label and an optional integer
 * version code. It is linked to PBB and Denali codeplugs. The constructor creates both codeplug
 * lists empty, so callers can add to them without null checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PBBApplication : PBBPackage
    {
        public PBBApplication()
        {
            PBBCodeplugs = new List<PBBCodeplug>();
            DenaliCodeplugs = new List<DenaliCodeplug>();
        }

        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public string PackageDescription { get; set; }

        [DataMember]
        public string PackageVersion { get; set; }

        [DataMember]
        public string PackageLabel { get; set; }

        [DataMember]
        public Nullable<int> PackageVersionCode { get; set; }

        [DataMember]
        public virtual List<PBBCodeplug> PBBCodeplugs { get; set; }

        [DataMember]
        public virtual List<DenaliCodeplug> DenaliCodeplugs { get; set; }
    }
}
