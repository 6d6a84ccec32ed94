/*
 * Provisioning package entity with name, description, package and manifest versions, plus nullable
 * IsContainStage, RebootCount and ReferenceCount. It is linked to PBB and Denali codeplugs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PBBProvisioning : PBBPackage
    {
        public PBBProvisioning()
        {
            // Only PBBCodeplugs is created; DenaliCodeplugs stays null until assigned or loaded.
            PBBCodeplugs = new List<PBBCodeplug>();
        }

        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public string PackageDescription { get; set; }

        [DataMember]
        public string PackageVersion { get; set; }

        [DataMember]
        public string ManifestVersion { get; set; }

        /// <summary>
        /// Nullable, so null is a third state distinct from false.
        /// </summary>
        [DataMember]
        public Boolean? IsContainStage { get; set; }

        [DataMember]
        public Nullable<Int32> RebootCount { get; set; }

        [DataMember]
        public Nullable<int> ReferenceCount { get; set; }

        [DataMember]
        public virtual List<PBBCodeplug> PBBCodeplugs { get; set; }

        [DataMember]
        public virtual List<DenaliCodeplug> DenaliCodeplugs { get; set; }
    }
}
