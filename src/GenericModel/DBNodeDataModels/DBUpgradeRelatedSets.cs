/*
 * Groups DBNode sets under one SetRelationshipType.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    [Serializable]
    public class DBUpgradeRelatedSets
    {
        /// <summary>
        /// Creating the list here lets callers add nodes without a null check.
        /// </summary>
        public DBUpgradeRelatedSets()
        {
            RelatedSets=new List<DBNode>();
        }
        [DataMember]
        public List<DBNode> RelatedSets { get; set; }
        [DataMember]
        public SetRelationshipType RelatedType { get; set; }
    }
}
