/*
 * Firmware package entity with name, description, version, model number, a supported-devices
 * integer and an optional reference count. It is linked to the PBB and Denali codeplugs that
 * reference it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PBBFirmware : PBBPackage
    {
        public PBBFirmware()
        {
            // Only PBBCodeplugs is created; DenaliCodeplugs stays null on a new instance, so check
            // it before adding.
            PBBCodeplugs = new List<PBBCodeplug>();
        }

        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public string PackageDescription { get; set; }

        [DataMember]
        public string PackageVersion { get; set; }

        [DataMember]
        public Nullable<int> ReferenceCount { get; set; }

        [DataMember]
        public string ModelNumber { get; set; }

        [DataMember]
        public int SupportedDevices { get; set; }

        [DataMember]
        public virtual List<PBBCodeplug> PBBCodeplugs { get; set; }

        [DataMember]
        public virtual List<DenaliCodeplug> DenaliCodeplugs { get; set; }
    }
}
