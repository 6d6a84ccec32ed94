/*
 * Bundles the inputs of a copy into a topset: the copy options, the target topset id, the node to
 * copy, a name prefix, and sync data keyed by entity Guid. All of these are passed together over
 * WCF.
 */
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract(IsReference = true)]
    [Serializable]
    public class CopyTopSetParameter
    {
        [DataMember]
        public CopySetOptions CopyOptions { get; set; }
        [DataMember]
        public System.Guid TopsetUuid { get; set; }
        [DataMember]
        public DBNode CopySetDBNode { get; set; }
        [DataMember]
        public string CopySetPerfixName { get; set; }
        [DataMember]
        public Dictionary<Guid,SyncDataSourceRecordDataCarrier> CopySetSyncData { get; set; }
    }
}
