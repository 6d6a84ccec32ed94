/*
 * Declares serializable data-contract types: a job summary row, constant record-set names,
 * data-profile and profile-to-radio reference records, a name with exception data, a hierarchy of
 * CSV radio import requests, a set of security fields and an application lock record.
 * SecurityFieldRequest is the only type with behaviour: its codeplug constructor copies a fixed
 * group of security values, but only when the codeplug is an APXCodeplug. The import requests
 * inherit from an abstract base whose KnownType list names every concrete request, so a payload
 * typed as the base can carry any of them. Some properties carry SummaryFieldDefinition (field and
 * source type) or EntityBelonging (Radio or Codeplug), and others carry neither.
 */
using Pritatro.Common.CustomException;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// The KnownType list lets DataContractSerializer accept ReadWriteJobViewSummary or
    /// BatchOpJobViewSummary wherever this type is declared. Another subclass sent this way must
    /// also be made known to the serializer.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [System.Runtime.Serialization.KnownType(typeof(ReadWriteJobViewSummary))]
    [System.Runtime.Serialization.KnownType(typeof(BatchOpJobViewSummary))]
    public class JobSummaryViewEntity: IEntity
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("JobContainerUuid", typeof(Job))]
        public Guid JobContainerUuid { get; set; }

        /// <summary>
        /// Unlike the other members, Name has no SummaryFieldDefinition, so no Job field is named
        /// for it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("JobType", typeof(Job))]
        public JobType JobType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("ExecutedDate", typeof(Job))]
        public DateTime? ExecutedDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("CreatedDate", typeof(Job))]
        public DateTime? CreatedDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("JobStatus", typeof(Job))]
        public JobStatus JobStatus { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("CruncherStatus", typeof(Job))]
        public CruncherStatus CruncherStatus { get; set; }

        /// <summary>
        /// ErrorCode is nullable, so a row can leave it unset. The warning, error and information
        /// texts are each paired with a separate Job field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("ErrorCode", typeof(Job))]
        public int?    ErrorCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("WarningMessage", typeof(Job))]
        public string  WarningMessage { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("ErrorMessage", typeof(Job))]
        public string  ErrorMessage { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("Parameters", typeof(Job))]
        public string  Parameters { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("Pac", typeof(Job))]
        public PacIdentifier Pac { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("WorkMode", typeof(Job))]
        public WorkMode WorkMode { get; set; }

        /// <summary>
        /// flag f a job is a migration job
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("IsMigrationJob", typeof(Job))]
        public bool IsMigrationJob { get; set; } = false;

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("InformationMessage", typeof(Job))]
        public string InformationMessage { get; set; }
    }

    /// <summary>
    /// Holds only constant record-set names. A const value is built into every assembly that
    /// references it, so changing one means rebuilding those assemblies. Several values differ from
    /// their member names: BLRecSet_DataProfile is "DataProfiles", and the TypeII members carry a
    /// Common prefix.
    /// </summary>
    public sealed class ConstStrings
    {
        public const string BLRecSet_VirtualRadioModel = "VirtualRadioModel";
        public const string BLRecSet_VirtualRadioOptions = "VirtualRadioOptions";
        public const string BLRecSet_Radios = "Radios";
        public const string BLRecSet_RadioWide = "RadioWide";
        public const string BLRecSet_DataWide = "DataWide";
        public const string BLRecSet_SecureWide = "SecureWide";
        public const string BLRecSet_ASTRO25TrunkingSystem = "ASTRO25TrunkingSystem";
        public const string BLRecSet_TypeIITrunkingSystem = "CommonTypeIITrunkingSystem";

        public const string BLRecSet_ASTRO25FixedNetworkEquipment = "ASTRO25FixedNetworkEquipment";
        public const string BLRecSet_TypeIIFixedNetworkEquipment = "CommonTypeIIFixedNetworkEquipment";

        public const string BLRecSet_DataProfile = "DataProfiles";
    }

    /// <summary>
    /// The = null and = 0 initializers apply to objects built with new. DataContractSerializer runs
    /// no initializers, so a deserialized instance takes these values from the payload.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class DataProfileInfo : CloneableObj
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string ProfileName { get; set; } = null;

        [System.Runtime.Serialization.DataMemberAttribute]
        public int SystemType { get; set; }

        //reference by code plugs
        [System.Runtime.Serialization.DataMemberAttribute]
        public int ReferenceCount { get; set; } = 0;
    }

    /// <summary>
    /// Pairs a Name with a CommonExceptionData; nothing here requires either to be set.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class EntitySummary : IEntity
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public CommonExceptionData ExceptionData { get; set; }
    }


    /// <summary>
    /// Abstract base for the CSV radio import requests. ImportConvergeRadioFromCSVRequest is listed
    /// even though it derives from ImportAPXRadioFromCSVRequest, because the serializer needs every
    /// concrete runtime type to be known, not just its parent.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [System.Runtime.Serialization.KnownType(typeof(ImportAPXRadioFromCSVRequest))]
    [System.Runtime.Serialization.KnownType(typeof(ImportMatrixRadioFromCSVRequest))]
    [System.Runtime.Serialization.KnownType(typeof(ImportPBBRadioFromCSVRequest))]
    [System.Runtime.Serialization.KnownType(typeof(ImportConvergeRadioFromCSVRequest))]
    public abstract class ImportRadioFromCSVRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public Guid? Uuid { get; set; }

        /// <summary>
        /// EntityBelonging tags a property with Radio or Codeplug. DeviceID, SerialNumber and
        /// Comments are Radio and RadioAlias is Codeplug. The ids, group name, feature list,
        /// warning, copied radio and list members carry no tag.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Radio)]
        public string DeviceID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Radio)]
        public string SerialNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Radio)]
        public string Comments { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public string RadioAlias { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public Guid? TemplateUuid { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public Guid? ConfigUuid { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string GroupName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public List<RadioFeatureRequest> FeaturesList { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string WarningMsg { get; set; } = null;

        /// <summary>
        /// Because the KeyValuePair is nullable, null means no pair is attached. When it is set,
        /// Key holds a Radio and Value a Codeplug.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public KeyValuePair<Radio, Codeplug>? CopiedRadio { get; set; } = null;

        [System.Runtime.Serialization.DataMemberAttribute]
        public List<string> MandatorySetsList { get; set; } = null;

        /// <summary>
        /// IgnoreColumns is a public field rather than a property, but it is still a DataMember.
        /// The initializer gives an empty list only to objects built with new; a deserialized
        /// object takes the list from the payload.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public List<string> IgnoreColumns = new List<string>();
    }

    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class ImportAPXRadioFromCSVRequest : ImportRadioFromCSVRequest
    {
        /// <summary>
        /// ForeignIP is tagged Radio, while the Bluetooth, OTAR, IP and user login values that
        /// follow are tagged Codeplug.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Radio)]
        public string ForeignIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public string BluetoothDUNSubscriberIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public string BluetoothDUNPeerIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public string BluetoothFriendlyName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public int? OtarID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public string PeerIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public string SubscriberIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public string UserLoginUnitID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public string UserName { get; set; }
    }

    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class ImportMatrixRadioFromCSVRequest : ImportRadioFromCSVRequest
    {
        /// <summary>
        /// RadioId, CAI, FiveToneId and the IP and port values are tagged Codeplug. CfsModelType
        /// and IPProgramSystemUuid are untagged, and CfsModelType is 0 on objects built with new.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public int? RadioId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public int? CAI { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public string FiveToneId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public string SubscriberIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public int? SubscriberPort { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Codeplug)]
        public string AccessoryIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public int CfsModelType { get; set; } = 0;

        [System.Runtime.Serialization.DataMemberAttribute]
        public Guid? IPProgramSystemUuid { get; set; }
    }

    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class ImportPBBRadioFromCSVRequest : ImportRadioFromCSVRequest
    {
        /// <summary>
        /// PBB requests add only the Radio-tagged IMEI and ProductIdentifier.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Radio)]
        public string IMEI { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Radio)]
        public string ProductIdentifier { get; set; }
    }

    /// <summary>
    /// Inherits every APX field and adds IMEI and ProductIdentifier. These are declared again here
    /// because ImportPBBRadioFromCSVRequest is a sibling type, not a base.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class ImportConvergeRadioFromCSVRequest : ImportAPXRadioFromCSVRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Radio)]
        public string IMEI { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [@EntityBelonging(EntityType.Radio)]
        public string ProductIdentifier { get; set; }
    }


    /// <summary>
    /// Dup radio lookup table, get radio alias, serial and radio uuid by profile uuid
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class ProfileRadioInfoSummary : CloneableObj
    {
        /// <summary>
        /// RadioUuid and RadioStatus are non-nullable, unlike their nullable counterparts in
        /// APXDataProfileSummary, so they always hold a value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string RadioAlias { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string SerialNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public Guid RadioUuid { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public int RadioStatus { get; set; }

        //count of reference by radior uuid
        [System.Runtime.Serialization.DataMemberAttribute]
        public int ReferenceCount { get; set; } = 0;

        [System.Runtime.Serialization.DataMemberAttribute]
        public string TemplateName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string ConfigurationName { get; set; }
    }

    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class SecurityFieldRequest
    {
        public SecurityFieldRequest()
        { 
        }

        /// <summary>
        /// For an APXCodeplug, copies the write-protect flag, owner key type, WACN id, home system
        /// id, ASK flag, radio system list and system key log. For any other codeplug, and for null
        /// (which fails the is test), every property keeps its default. This constructor never sets
        /// LastProgrammedDate, ASTROPasswordPolicy or PCRKeysIdAndValue.
        /// </summary>
        public SecurityFieldRequest(Codeplug codeplug):this()
        {
            if (codeplug is APXCodeplug)
            {
                APXCodeplug apxCodeplug = codeplug as APXCodeplug;
                DisableWriteProtect = apxCodeplug.DisableWriteProtect;
                OwnerAdvKeyType = apxCodeplug.OwnerAdvKeyType;
                OwnerWacnId = apxCodeplug.OwnerWacnId;
                HomeSystemId = apxCodeplug.HomeSystemId;
                AskRequired = apxCodeplug.AskRequired;
                APXRadioSystems = apxCodeplug.APXRadioSystems;
                AstroSysKeyLog = apxCodeplug.AstroSysKeyLog;
                // Cleared explicitly instead of copied, so this constructor never fills the
                // password from the codeplug.
                RadWideLabtoolRadioPassword_A8837 = null;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool? DisableWriteProtect { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public int? OwnerAdvKeyType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public int? OwnerWacnId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public int? HomeSystemId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool? AskRequired { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public List<APXRadioSystem> APXRadioSystems { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime? LastProgrammedDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string AstroSysKeyLog { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string RadWideLabtoolRadioPassword_A8837 { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public ASTROPasswordPolicy ASTROPasswordPolicy { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string PCRKeysIdAndValue { get; set; }
    }

    /// <summary>
    /// Ties a job id to an entity id with an AppLockType. JobId and EntityId are non-nullable
    /// Guids.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class AppLock
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public Guid JobId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public Guid EntityId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public AppLockType Lock { get; set; }
    }
}
