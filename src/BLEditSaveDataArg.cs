using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// BLEditSaveDataArg
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLEditSaveDataArg
    {
        /// <summary>
        /// save change type:new or change or delete
        /// </summary>
        [DataMember]
        public ChangeType ChangeType { get; set; }

        /// <summary>
        /// Updated records
        /// </summary>
        [DataMember]
        public List<DBUpdate> UpdatedRecords { get; set; }

        /// <summary>
        /// relationship changes of this save
        /// </summary>
        [DataMember]
        public List<RelationshipMap> RelationshipChanges { get; set; }

        /// <summary>
        /// SyncDataSourceRecordDataCarrier
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Dictionary<Guid, GenericModel.DBNodeDataModels.SyncDataSourceRecordDataCarrier> SyncRecords { get; set; }

        /// <summary>
        /// configuration RootNode Changes
        /// </summary>
        [DataMember]
        public DBNode ConfigurationRootNodeChanges { get; set; }

        /// <summary>
        /// SyncData
        /// </summary>
        [DataMember]
        public SyncData SyncData { get; set; }

        /// <summary>
        /// all changes impacted Top Set Uuids,not only e version
        /// </summary>
        [DataMember]
        public List<string> AllChangesImpactedTopSetUuids { get; set; }

        /// <summary>
        /// Changed Ancestor Record Sumaries
        /// </summary>
        [DataMember]
        public List<RecordSummary> ChangedAncestorRecordSumaries { get; set; }

        /// <summary>
        /// after save what is current configuration uuid.
        /// </summary>
        [DataMember]
        public string CurrentConfigurationUuid { get; set; }

        /// <summary>
        /// Starts every collection empty so callers can add to it without null checks.
        /// ConfigurationRootNodeChanges, SyncData and CurrentConfigurationUuid stay null.
        /// </summary>
        public BLEditSaveDataArg()
        {
            AllChangesImpactedTopSetUuids = new List<string>();
            RelationshipChanges = new List<RelationshipMap>();//each time edit, whether validate relationship we should clear relationship
            UpdatedRecords = new List<DBUpdate>();
            ChangedAncestorRecordSumaries = new List<RecordSummary>();
            // SyncRecords is marked XmlIgnore, so it is left out by XmlSerializer but still sent
            // as a DataMember by DataContractSerializer.
            SyncRecords = new Dictionary<Guid, GenericModel.DBNodeDataModels.SyncDataSourceRecordDataCarrier>();
        }
    }
}
