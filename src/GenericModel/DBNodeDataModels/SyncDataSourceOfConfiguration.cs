/*
 * Data contracts carrying sync data for a whole configuration and for single records.
 * SyncDataSourceOfConfiguration holds object-typed payloads by SyncDataTypes, plus an option list
 * and two version stamps. SyncDataSourceOfRecord holds per-record field data, option data and
 * child Uuid lists. SyncDataSourceRecordDataCarrier adds sync flags and a modifier, and
 * GetCarriedData reduces it to a plain record.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    /// <summary>
    /// Values in BLLSyncData are typed object, so DataContractSerializer can only handle runtime
    /// types listed here; a new value type needs its own KnownType.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Dictionary<string, object>))]
    [KnownType(typeof(Dictionary<Guid, string>))]
    [KnownType(typeof(Dictionary<Guid, APXRadioSystem>))]
    [KnownType(typeof(Dictionary<Guid, APXDataProfile>))]
    [KnownType(typeof(Dictionary<Guid, PCRRadioSystem>))]
    [KnownType(typeof(Dictionary<Guid, PCRSiteSelectionList>))]
    [KnownType(typeof(Dictionary<Guid, List<LanguageSettingDesc>>))]
    //Issue_1128_[CPS][Master]if use ONE degree WAN and extend system so that this lead to EMS get cancelled ->TG->click Restore CODEPLUG button, CPS closed unexpectedly
    [KnownType(typeof(Dictionary<Guid, List<string>>))]
    [KnownType(typeof(Dictionary<Guid, List<ApkApplicationDesc>>))]
    [KnownType(typeof(PCRKeyData))]
    [KnownType(typeof(LinkType))]
    public class SyncDataSourceOfConfiguration
    {
        /// <summary>
        /// XmlSerializer cannot handle Dictionary, so XmlIgnore keeps XML serialization working;
        /// these dictionaries travel only through DataContract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Dictionary<SyncDataTypes, object> BLLSyncData { get; set; }

        [DataMember]
        [XmlIgnore]
        //key is ASTRO_OptionIDs, value is option ID value: note should use ApxOptionIDCode for ASTRO
        public Dictionary<int, int> OptionList { get; set; }

        /// <summary>
        /// The two stamps are plain longs; nothing in this class compares or updates them.
        /// </summary>
        [DataMember]
        public long SyncDataVersionStamp { get; set; }

        [DataMember]
        public long HOptionVersionStamp { get; set; }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class SyncDataSourceRecordDataCarrier : SyncDataSourceOfRecord
    {
        [DataMember]
        public bool IsNeedSyncBLLData
        {
            get;
            set;
        }

        [DataMember]
        public bool IsNeedSyncHOptionData
        {
            get;
            set;
        }

        [DataMember]
        public RecordModifier recordModifier
        {
            get;
            set;
        }

        /// <summary>
        /// Makes a shallow copy: the result shares the same dictionary, options and Uuid lists. It
        /// drops IsNeedSyncBLLData, IsNeedSyncHOptionData and recordModifier. The constructor's
        /// fresh collections are replaced by the initializer.
        /// </summary>
        public SyncDataSourceOfRecord GetCarriedData()
        {
            return new SyncDataSourceOfRecord()
            {
                Uuid = Uuid,
                BLLSyncData = BLLSyncData,
                HOptionData = HOptionData,

                SyncDataReferChildUuids = SyncDataReferChildUuids,
                HoptionReferChildUuids = HoptionReferChildUuids,

                IsSkipForBLLSyncData = IsSkipForBLLSyncData,
                IsSkipForHOption = IsSkipForHOption,
            };
        }
    }

    /// <summary>
    /// The KnownType lets a carrier instance be serialized where the declared type is
    /// SyncDataSourceOfRecord.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(SyncDataSourceRecordDataCarrier))]
    public class SyncDataSourceOfRecord
    {
        /// <summary>
        /// DataContractSerializer does not run constructors on deserialization, so members absent
        /// from the stream stay null despite these defaults.
        /// </summary>
        public SyncDataSourceOfRecord()
        {
            BLLSyncData = new Dictionary<SyncDataTypes, List<SyncData_FieldItem>>();
            HOptionData = new OptionsCollection();
            HoptionReferChildUuids = new List<Guid>();
            SyncDataReferChildUuids = new List<Guid>();
        }

        [DataMember]
        public Guid Uuid { get; set; }

        [DataMember]
        public Dictionary<SyncDataTypes, List<SyncData_FieldItem>> BLLSyncData { get; set; }

        [DataMember]
        public OptionsCollection HOptionData { get; set; }

        [DataMember]
        public List<Guid> HoptionReferChildUuids { get; set; }

        [DataMember]
        public List<Guid> SyncDataReferChildUuids { get; set; }

        [DataMember]
        public bool IsSkipForBLLSyncData { get; set; }

        [DataMember]
        public bool IsSkipForHOption { get; set; }
    }
}
