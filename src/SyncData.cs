using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// sync data for one radio or one config
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class SyncData_Record
    {
        /// <summary>
        /// Indexed by sync type; kept in step with FieldsAndValue by AddFieldItem, and not a
        /// DataMember, so it arrives empty after data contract deserialization.
        /// </summary>
        private Dictionary<SyncDataTypes, List<SyncData_FieldItem>> _SyncFieldsAndValue;
        [DataMember]
        private bool _IsEntryForSyncData;
        /// <summary>
        /// a list of selected option and Personalities
        /// </summary>
        [DataMember]
        public List<SyncData_FieldItem> FieldsAndValue;
        [DataMember]
        public bool IsFNERecSet { get; set; }
        [DataMember]
        public string BLRecSetName { get; set; }
        [DataMember]
        public string BLRecordUuid { get; set; }
        /// <summary>
        /// Not a DataMember either, so child uuids are not carried across the wire.
        /// </summary>
        private List<Guid> _SyncDataReferChildUuids; // refer by self, not mouding the data structure yet! 
        [DataMember]
        public SyncDataTypes TargetEntityType { get; set; }
        /// <summary>
        /// Only the dictionary is copied; the lists inside are shared, so adding to a returned list
        /// changes this record.
        /// </summary>
        public Dictionary<SyncDataTypes, List<SyncData_FieldItem>> Get_SyncFieldsAndValue()
        {
            // just return the clone the dictionary, not clone its list
            return new Dictionary<SyncDataTypes, List<SyncData_FieldItem>>(this._SyncFieldsAndValue);
        }

        /// <summary>
        /// The item goes into both the flat list and the per-type index before the rule check; a
        /// throw from the check takes it out of both again.
        /// </summary>
        public void AddFieldItem(SyncDataTypes syncDataType, SyncData_FieldItem syncData_FieldItem)
        {
            this.FieldsAndValue.Add(syncData_FieldItem);
            if (!this._SyncFieldsAndValue.ContainsKey(syncDataType))
            {
                this._SyncFieldsAndValue[syncDataType] = new List<SyncData_FieldItem>();
            }
            this._SyncFieldsAndValue[syncDataType].Add(syncData_FieldItem);
            try
            {
                this.CheckRuleOfSyncRecord();
            }
            catch (NotSupportedException)
            {
                this.FieldsAndValue.RemoveAt(this.FieldsAndValue.Count - 1);
                this._SyncFieldsAndValue[syncDataType].RemoveAt(this._SyncFieldsAndValue[syncDataType].Count - 1);
                if (this._SyncFieldsAndValue[syncDataType].Count == 0)
                    this._SyncFieldsAndValue.Remove(syncDataType);
                throw;
            }
        }

        /// <summary>
        /// Setting this reruns the record rule, so setting it to false on a record that has
        /// children or several types throws.
        /// </summary>
        public bool IsEntryForSyncData
        {
            get { return this._IsEntryForSyncData; }
            set
            {
                this._IsEntryForSyncData = value;
                this.CheckRuleOfSyncRecord();
            }
        }
        /// <summary>
        /// Get the refered BL type what we cached. This will be empty if we are not a entry record. Currently empty only
        /// proof we are not a entyr record, it can empty as well for entry record because there is no refer to sub CloneableObject? not yet see it. PC-29498
        /// </summary>
        /// <returns></returns>
        public List<Guid> Get_SyncDataReferChildUuids()
        {
            // Returns a copy, so callers cannot add children without going through the rule check.
            return new List<Guid>(_SyncDataReferChildUuids);
        }

        public void Add_SyncDataReferChildUuids(Guid guidOfChild)
        {
            this._SyncDataReferChildUuids.Add(guidOfChild);
            CheckRuleOfSyncRecord();
        }

        /// <summary>
        /// If 
        ///    we are the enty for a sync record, then we should have only one SyncType
        ///    we are not the entry for a sync record, then we should have at least 1 child
        /// If SyncRecord's is configured for entry record, then including child within it should NOT be a valid action
        /// TaConfiguratoin, is not excluded as we are suppose to use Dictionary to store <code>SyncDataTypes</code>
        /// </summary>
        private void CheckRuleOfSyncRecord()
        {
            // An entry record passes with no children, or with children and at most one sync type;
            // anything else fails. For example, an entry with two children and two types throws.
            if (_IsEntryForSyncData && (_SyncDataReferChildUuids.Count == 0 ||
                                        (_SyncDataReferChildUuids.Count >= 1 && _SyncFieldsAndValue.Keys.Count <= 1)))
            {

            }
            else
                if (_IsEntryForSyncData || (_SyncDataReferChildUuids.Count != 0 || _SyncFieldsAndValue.Keys.Count > 1))
                {
                    throw new NotSupportedException("Only a entry SyncRecord can either-or having child, or having multiple SyncType.");
                }
        }

        /// <summary>
        /// Every collection is created here so that the add methods and the rule check never see
        /// null on a fresh instance.
        /// </summary>
        public SyncData_Record()
        {
            IsFNERecSet = false;
            FieldsAndValue = new List<SyncData_FieldItem>();
            _SyncDataReferChildUuids = new List<Guid>();
            _SyncFieldsAndValue = new Dictionary<SyncDataTypes, List<SyncData_FieldItem>>();
        }

        /// <summary>
        /// Data contract deserialization runs no constructor, so the collections that are not
        /// DataMembers are created empty here.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            _SyncDataReferChildUuids = new List<Guid>();
            _SyncFieldsAndValue = new Dictionary<SyncDataTypes, List<SyncData_FieldItem>>();
        }

    }

    /// <summary>
    /// sync data for one radio
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class SyncData
    {
        public SyncData()
        {
            ModifiedRecords = new List<SyncData_Record>();
            RecordsOfOneWholeConfiguration = new List<SyncData_Record>();
        }

        /// <summary>
        /// If system template selected a Configuration, this value is not empty.
        /// When sync the data, we DO NOT use Modified CLL related record array, but use this Configuration's CLL related content.
        /// </summary>
        [DataMember]
        public string ConfigUuid { get; set; }

        /// <summary>
        /// This is used when we applied MVO to a configuration. Newly added records in this configuration will be stored on TLV.
        /// </summary>
        [DataMember]
        public List<SyncData_Record> RecordsOfOneWholeConfiguration { get; set; }

        [DataMember]
        public List<SyncData_Record> ModifiedRecords { get; set; }

        /// <summary>
        /// True when either record list holds at least one item; null and empty count the same.
        /// </summary>
        public bool IsBLLDataNeedToSync
        {
            get
            {
                return (RecordsOfOneWholeConfiguration != null && RecordsOfOneWholeConfiguration.Count > 0)
                    || (ModifiedRecords != null && ModifiedRecords.Count > 0);
            }
        }

        public bool IsNeedSyncData
        {
            get
            {
                return IsBLLDataNeedToSync || IsOptionListNeededToSync;
            }
        }
        /// <summary>
        /// if CLL(Security or other) has changed, the option count changes of all options. 
        /// 
        /// <para>1 mean add one more for the key option id</para>
        /// <para>-1 mean remove one from the key option id</para>
        /// </summary>
        [DataMember]
        public Dictionary<int, int> OptionCountChanges { get; set; }

        /// <summary>
        /// if we are storing a bundle template, we have CLL multi selection. Maintain a relation of selected CLL and changed options.
        /// <para>Up: count change between our merged CLL list and system CLL</para>
        /// <para>Bottom: count change between our updated CLL list and source CLL</para>
        /// </summary>
        [DataMember]
        public Dictionary<string, Dictionary<OptionDesItem, int>> RecordCountChange { get; set; }

        public bool IsOptionListNeededToSync
        {
            // Any non-null OptionCountChanges counts as a change, even an empty one, whereas
            // RecordCountChange must hold at least one entry.
            get { return OptionCountChanges != null || (RecordCountChange != null && RecordCountChange.Count > 0); }
        }
  
    }

}
