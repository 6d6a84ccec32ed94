/*
 * Carries a list of top set names. Nothing initializes it, so it starts null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    [Serializable]
    public class DBUpgradeFinalizeInfo
    {
        [DataMember]
        public List<string> TopSets { get; set; }
    }
}
