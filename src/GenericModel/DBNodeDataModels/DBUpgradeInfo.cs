/*
 * Pairs a list of set names with a list of BLVersion values. Neither list is initialized, so both
 * start null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    [Serializable]
    public class DBUpgradeInfo  
    {
        [DataMember]
        public List<string> Sets { get; set; }
        [DataMember]
        public List<BLVersion> Versions { get; set; }
    }
}
