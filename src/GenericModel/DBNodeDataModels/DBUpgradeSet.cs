/*
 * Pairs a master DBNode with groups of related sets and a target BLVersion. Only RelatedSets is
 * created in the constructor, so MasterSet and ToVersion start null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    [Serializable]
    public class DBUpgradeSet
    {
        public DBUpgradeSet()
        {
            RelatedSets=new List<DBUpgradeRelatedSets>();
        }
        [DataMember]
        public DBNode MasterSet { get; set; }
        [DataMember]
        public List<DBUpgradeRelatedSets> RelatedSets { get; set; }
        [DataMember]
        public BLVersion ToVersion { get; set; }
    }
}
