/*
 * Describes a resolver request: a master set type, its current BLVersion and a list of
 * relationships. DBResolverRelationship carries only a SetRelationshipType. Each subclass fixes
 * that tag in its constructor: Refer comes with ReferMappings, and SameConfig comes with related
 * set names. ReferMapping ties a HostSetType key/value pair to a referred top set type and field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    [Serializable]
    public class DBResolverRelationship
    {
        [DataMember]
        public SetRelationshipType RelationshipType { get; set; }
    }
    [Serializable]
    public class ResolverReferRelationship : DBResolverRelationship
    {
        /// <summary>
        /// The tag is set here, but its setter is public, so later code can still change it
        /// independently of the subclass.
        /// </summary>
        public ResolverReferRelationship()
        {
            this.RelationshipType = SetRelationshipType.Refer;
            ReferMappings = new List<ReferMapping>();
        }
        [DataMember]
        public List<ReferMapping> ReferMappings { get; set; }
    }
    [Serializable]
    public class ResolverSameConfigRelationship : DBResolverRelationship
    {
        /// <summary>
        /// Fixes the SameConfig tag and starts with an empty name list, so RelatedSets is never
        /// null on a new instance.
        /// </summary>
        public ResolverSameConfigRelationship()
        {
            this.RelationshipType = SetRelationshipType.SameConfig;
            RelatedSets = new List<string>();
        }
        [DataMember]
        public List<string> RelatedSets { get; set; }
    }
    [Serializable]
    public class ReferMapping
    {
        [DataMember]
        public KeyValuePair<string, string> HostSetType { get; set; }
        [DataMember]
        public string ReferTopSetType { get; set; }
        [DataMember]
        public string ReferField { get; set; }
    }
    [Serializable]
    public class DBUpgradeResolverSetRequest
    {
        /// <summary>
        /// Creating the list lets callers append relationships of either subclass right away.
        /// </summary>
        public DBUpgradeResolverSetRequest()
        {
            Relationship = new List<DBResolverRelationship>();
        }
        [DataMember]
        public string MasterSetType { get; set; }
        [DataMember]
        public BLVersion CurrentVersion { get; set; }
        [DataMember]
        public List<DBResolverRelationship> Relationship { get; set; }

    }
}
