/*
 * Plain holder for a master Guid, relationship changes, DB node updates and a target BLVersion.
 * The lists are not created, so they start null.
 */
using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    public class DBResolverSaveData
    {
        public Guid MasterId { get; set; }
        public List<RelationshipMap> RelationshipChange { get; set; }
        public List<DBUpdate> DBNodeChange { get; set; }
        public BLVersion ToVersion { get; set; }
    }
}
