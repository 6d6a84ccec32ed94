/*
 * Home-set package entity holding a package name, home layout, layout description and activities
 * as strings, plus an optional reference count. It has lists of the PBB and Denali codeplugs
 * linked to it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PBBHomeSet : PBBPackage
    {
        public PBBHomeSet()
        {
            // DenaliCodeplugs is not created here and stays null until assigned or loaded.
            PBBCodeplugs = new List<PBBCodeplug>();
        }

        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public string HomeLayout { get; set; }

        [DataMember]
        public string HomeLayoutDescription { get; set; }

        [DataMember]
        public string Activities { get; set; }

        [DataMember]
        public Nullable<int> ReferenceCount { get; set; }

        [DataMember]
        public virtual List<PBBCodeplug> PBBCodeplugs { get; set; }

        [DataMember]
        public virtual List<DenaliCodeplug> DenaliCodeplugs { get; set; }
    }
}
