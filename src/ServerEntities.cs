/*
 * Defines serializable data-contract shapes for feature, entitlement, job, radio, template,
 * validation and package data, plus a helper that makes sequential GUIDs. Most types are plain
 * property bags whose constructors only copy arguments or set starting values. Classes marked
 * IsReference keep object identity when serialized, and KnownType lists name the subtypes that a
 * base-typed member may hold. UuidOP calls the Windows RPC runtime's UuidCreateSequential and then
 * reverses the bytes of the first three GUID fields before handing the value back.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Wraps a capability response payload with an identifier taken from the clock when the object
    /// is built. IsReference makes the serializer write a shared instance once and refer back to
    /// it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class FeatureResponseObject 
    {
        [DataMember]
        public byte[] capabilityResponse { get; set; }

        [DataMember]
        public string uniqueID { get; set; }

        public FeatureResponseObject(byte[] capResponse)
        {
            capabilityResponse = capResponse;
            // Ticks counts 100-nanosecond intervals of local time, formatted as lowercase hex with
            // no prefix or padding; for example a Ticks value of 1000 gives "3e8". The invariant
            // culture is passed so formatting does not pick up the thread's culture.
            uniqueID = DateTime.Now.Ticks.ToString("x",
                System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Request-side counterpart of FeatureResponseObject with the same shape, carrying the outgoing
    /// capability bytes.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class FeatureRequestObject
    {
        [DataMember]
        public byte[] capabilityRequest { get; set; }

        [DataMember]
        public string uniqueID { get; set; }

        public FeatureRequestObject(byte[] capRequest)
        {
            capabilityRequest = capRequest;
            // Built the same way as FeatureResponseObject's identifier; nothing here ties a
            // request's value to any response's value.
            uniqueID = DateTime.Now.Ticks.ToString("x",
                System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Carries the parameters of a job request: the scheduling window, connection settings, target
    /// radio identity, optional restore sources and migration data.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class JobRequest
    {
        public JobRequest()
        {
            // Gives callers a non-null security block to fill in when they build a request in
            // code. DataContractSerializer does not run constructors, so after deserialization
            // this member holds whatever the stream carried, possibly null.
            SecurityFieldRequest = new SecurityFieldRequest();
        }

        [DataMember]
        public string JobName { get; set; }

        [DataMember]
        public JobType JobType { get; set; }

        [DataMember]
        public ProductFamily RadioProductFamily { get; set; }

        /// <summary>
        /// Both schedule bounds are nullable, so either may be absent; nothing in this class checks
        /// that the start falls before the end.
        /// </summary>
        [DataMember]
        public DateTime? ScheduleStartDate { get; set; }

        [DataMember]
        public DateTime? ScheduleEndDate { get; set; }

        [DataMember]
        public int ConnectionMethod { get; set; }

        [DataMember]
        public int MatrixSwitchoverDelayTimer { get; set; }

        [DataMember]
        public bool MatrixARSSuppression { get; set; }

        [DataMember]
        public Guid RadioUuid { get; set; }

        [DataMember]
        public string DeviceID { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public ImportOption ReadRadioOption { get; set; }

        [DataMember]
        public int JobsCount { get; set; }

        [DataMember]
        public SecurityFieldRequest SecurityFieldRequest { get; set; }

        [DataMember]
        public string RRPLogicalID { get; set; }

        /// <summary>
        /// Nullable, unlike the Guid members further down, so "no restore source" is null rather
        /// than Guid.Empty; UuidOP.IsUuidNullorEmpty treats both forms as empty.
        /// </summary>
        [DataMember]
        public Guid? RestoreCPUuid { get; set; }
        // the selected restored record's configuration in latest/read history/backup data
        // when restore back the select record's config/template
        [DataMember]
        public Configuration RestoreConfiguration { get; set; }

        [DataMember]
        public Template RestoreTemplate { get; set; }

        /// <summary>
        /// The Old members and ConvertionConfigurationUuid are plain Guids, so when unset they hold
        /// Guid.Empty; callers can test them with UuidOP.IsUuidNullorEmpty(Guid).
        /// </summary>
        [DataMember]
        public bool IsMigrationJob { get; set; }

        [DataMember]
        public Guid OldTemplateUuid { get; set; }

        [DataMember]
        public string OldTemplateName { get; set; }

        [DataMember]
        public Guid OldPBAFileUuid { get; set; }

        [DataMember]
        public Guid ConvertionConfigurationUuid { get; set; }

    }

    /// <summary>
    /// One licensed feature entry; dates and versions are kept as strings, so no parsing or format
    /// rule is applied here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FeatureItem
    {
        [DataMember]
        public string expirationDate { get; set; }
        [DataMember]
        public string featureName { get; set; }
        [DataMember]
        public string featureVersion { get; set; }
        [DataMember]
        public int featureCount { get; set; }
        [DataMember]
        public bool isPermanent { get; set; }
        [DataMember]
        public bool isUnlimited { get; set; }
        [DataMember]
        public string vendorString { get; set; }

        /// <summary>
        /// Leaves every member at its default: strings null, featureCount zero and both flags
        /// false.
        /// </summary>
        public FeatureItem()
        {

        }
    }

    /// <summary>
    /// Feature record tied to an activation identifier; the constructor copies its four arguments
    /// unchanged with no validation.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TSFeature
    {
        [DataMember]
        public string featureName { get; set; }
        [DataMember]
        public string featureVersion { get; set; }
        [DataMember]
        public int featureCount { get; set; }
        [DataMember]
        public string activationID { get; set; }

        public TSFeature(string name, string version, int count, string actID)
        {
            featureName = name;
            featureVersion = version;
            featureCount = count;
            activationID = actID;
        }
    }

    /// <summary>
    /// Groups feature entries under one model number and a pair of flash codes.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FeatureList
    {
         [DataMember]
        public string modelNumber { get; set; }
         [DataMember]
        public string currentFlashCode { get; set; }
         [DataMember]
         public string newFlashCode { get; set; }
         [DataMember]
         public List<FeatureItem> features { get; set; }

        /// <summary>
        /// Unlike EntitlementList, nothing is initialised here, so features stays null until a
        /// caller assigns a list.
        /// </summary>
        public FeatureList()
        {
        }
    }

    /// <summary>
    /// Entitlement entry for one activation. availableCount and totalCount are stored as given, so
    /// no relation between them, such as available not exceeding total, is enforced here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntitlementResponseItem
    {
        [DataMember]
        public string activationId { get; set; }
        [DataMember]
        public string expirationDate { get; set; }
        [DataMember]
        public bool isPermanent { get; set; }
        [DataMember]
        public string productName { get; set; }
        [DataMember]
        public string productVersion { get; set; }
        [DataMember]
        public int availableCount { get; set; }
        [DataMember]
        public int totalCount { get; set; }
        [DataMember]
        public string modelNumber { get; set; }
        [DataMember]
        public string currentFlashCode { get; set; }
        [DataMember]
        public string newFlashCode { get; set; }
        [DataMember]
        public bool isFNP { get; set; }
        /// <summary>
        /// Each argument maps straight to one member in declaration order; isFNPType sets isFNP.
        /// </summary>
        public EntitlementResponseItem(string actId, string expireDate, bool isPerm, string prodName,
            string prodVersion, int availCount, int totCount, string modelNum, string currFlashCd, string newFlashCd, bool isFNPType)
        {
            activationId = actId;
            expirationDate = expireDate;
            isPermanent = isPerm;
            productName = prodName;
            productVersion = prodVersion;
            availableCount = availCount;
            totalCount = totCount;
            modelNumber = modelNum;
            currentFlashCode = currFlashCd;
            newFlashCode = newFlashCd;
            isFNP = isFNPType;
        }
    }

    /// <summary>
    /// Collects entitlement items for one model number together with its current and new flash
    /// codes.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntitlementList
    {
        [DataMember]
        public string modelNumber { get; set; }

        [DataMember]
        public string currentFlashCode { get; set; }

        [DataMember]
        public string newFlashCode { get; set; }

        [DataMember]
        public List<EntitlementResponseItem> entitlementItems { get; set; }

        /// <summary>
        /// Starts with empty strings and an empty list so code that builds a list can append items
        /// and read the strings without null checks. This holds only for objects built through this
        /// constructor, not for ones produced by DataContractSerializer.
        /// </summary>
        public EntitlementList()
        {
            this.modelNumber = string.Empty;
            this.currentFlashCode = string.Empty;
            this.newFlashCode = string.Empty;
            this.entitlementItems = new List<EntitlementResponseItem>();
        }
    }

    /// <summary>
    /// Pairs a computer name with a serial number, both copied unchanged from the constructor
    /// arguments.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RegisteredDevices
    {
         [DataMember]
        public string ComputerName { get; set; }

         [DataMember]
         public string SerialNumber { get; set; }

        public RegisteredDevices(string computerName, string serialNumber)
        {
            ComputerName = computerName;
            SerialNumber = serialNumber;
        }
    }

    /// <summary>
    /// Describes one feature change for a radio; FeatureName is an integer code rather than text.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class RadioFeatureRequest
    {
        [DataMember]
        public int FeatureName { get; set; }

        [DataMember]
        public FeatureStatus Status { get; set; }

        [DataMember]
        public string LicenseName { get; set; }

        [DataMember]
        public RegionName? RegionName { get; set; }

        [DataMember]
        public bool Visible { get; set; }

        /// <summary>
        /// licenseName and region default to null, so callers may pass just the feature code and
        /// status. Visible always starts true here and changes only if a caller sets it afterwards.
        /// </summary>
        public RadioFeatureRequest(int featureName,  FeatureStatus status, string licenseName = null, RegionName? region = null)
        {
            this.FeatureName = featureName; 
            Status = status;
            this.LicenseName = licenseName;
            this.RegionName = region;
            this.Visible = true;
        }
    
    }

    /// <summary>
    /// RadioId and CAI are nullable, so either may be omitted from a reset request.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ResetRequest
    {
        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public int? RadioId { get; set; }

        [DataMember]
        public int? CAI { get; set; }
    }

    /// <summary>
    /// Class used to sort query result
    /// </summary>
    public class OrderByOption
    {
        /// <summary>
        /// The column is named as free text and is not checked against any column list here.
        /// </summary>
        [DataMember]
        public string OrderByColumn { get; set; }

        [DataMember]
        public OrderOption Option { get; set; }
    }

    /// <summary>
    /// All three members are free-form strings; nothing in this class parses or checks them.
    /// </summary>
    public class SearchOption
    {
        /// <summary>
        /// Get/set the search string
        /// </summary>
        [DataMember]
        public string SearchString { get; set; }

        /// <summary>
        /// Get/set the Client Time Zone info
        /// </summary>
        [DataMember]
        public string ClientTimeZone { get; set; }

        /// <summary>
        /// Get/set the client time style info: 24 hours/AM-PM
        /// </summary>
        [DataMember]
        public string ClientTimeStyle { get; set; }

    }

    /// <summary>
    /// Flattened summary of a radio drawn from several entities. The KnownType attributes let the
    /// serializer accept any of the listed subtypes where a RadioSummary is declared; a subtype
    /// missing from that list cannot be read back as a RadioSummary unless the serializer is told
    /// about it some other way.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(ASTRORadioSummary))]
    [KnownType(typeof(APXRadioSummary))]
    [KnownType(typeof(MatrixRadioSummary))]
    [KnownType(typeof(PBBRadioSummary))]
    [KnownType(typeof(DenaliRadioSummary))]
    [KnownType(typeof(CommonRadioSummary))]
    public class RadioSummary : IEntity
    {
        public RadioSummary()
        {
        }

        /// <summary>
        /// Each SummaryFieldDefinition pairs a property with a field name and an entity type. A
        /// field name can repeat across types, so the type is part of the pairing: "Name" is used
        /// on Template, Configuration and Group, and "Timestamp" on Template, Codeplug and
        /// ReadWriteJob.
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition("DeviceID", typeof(Radio))]
        public string DeviceID { get; set; }

        [DataMember]
        [SummaryFieldDefinition("SerialNumber", typeof(Radio))]
        public string SerialNumber { get; set; }

        [DataMember]
        [SummaryFieldDefinition("ModelNumber", typeof(Radio))]
        public string ModelNumber { get; set; }

        [DataMember]
        [SummaryFieldDefinition("PasswordPerDevice", typeof(Codeplug))]
        public bool PasswordPerDevice { get; set; }

        [DataMember]
        [SummaryFieldDefinition("RadioAlias", typeof(Codeplug))]
        public string RadioAlias { get; set; }

        [DataMember]
        [SummaryFieldDefinition("TemplateUuid", typeof(Codeplug))]
        public Guid? TemplateUuid { get; set; }

        [DataMember]
        [SummaryFieldDefinition("Name", typeof(Template))]
        public string TemplateName { get; set; }

        [DataMember]
        [SummaryFieldDefinition("ConfigurationUuid", typeof(Codeplug))]
        public Guid? ConfigurationUuid { get; set; }

        [DataMember]
        [SummaryFieldDefinition("Name", typeof(Configuration))]
        public string ConfigurationName { get; set; }

        [DataMember]
        [SummaryFieldDefinition("ConfigurationOptionsList", typeof(Codeplug))]
        public byte[] ConfigurationOptionsList { get; set; }

        /// <summary>
        /// Timestamps are kept as opaque byte arrays; nothing in this class interprets them.
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition("Timestamp", typeof(Template))]
        public byte[] TemplateTimestamp { get; set; }

        [DataMember]
        [SummaryFieldDefinition("CodeplugVersion", typeof(Codeplug))]
        public string CodeplugVersion { get; set; }

        [DataMember]
        [SummaryFieldDefinition("FirmwareVersion", typeof(Codeplug))]
        public string FirmwareVersion { get; set; }

        [DataMember]
        [SummaryFieldDefinition("BBFBundleVersion", typeof(Codeplug))]
        public string BBFBundleVersion { get; set; }

        [DataMember]
        [SummaryFieldDefinition("WorkingCodeplugUuid", typeof(Radio))]
        public Guid? WorkingCodeplugUuid { get; set; }

        [DataMember]
        [SummaryFieldDefinition("Timestamp", typeof(Codeplug))]
        public byte[] WorkingCodeplugTimestamp { get; set; }

        [DataMember]
        [SummaryFieldDefinition("RadioStatus", typeof(Radio))]
        public int? RadioStatus { get; set; }

        [DataMember]
        [SummaryFieldDefinition("LastJobUuid", typeof(Radio))]
        public Guid? LastJobUuid { get; set; }

        [DataMember]
        [SummaryFieldDefinition("JobName", typeof(ReadWriteJob))]
        public string LastJobName { get; set; }

        [DataMember]
        [SummaryFieldDefinition("Timestamp", typeof(ReadWriteJob))]
        public byte[] LastJobTimestamp { get; set; }

        [DataMember]
        [SummaryFieldDefinition("JobStatus", typeof(Job))]
        public JobStatus? JobStatus { get; set; }

        [DataMember]
        [SummaryFieldDefinition("JobType", typeof(ReadWriteJob))]
        public JobType? JobType { get; set; }

        [DataMember]
        [SummaryFieldDefinition("CruncherStatus", typeof(Job))]
        public CruncherStatus? CruncherStatus { get; set; }

        [DataMember]
        [SummaryFieldDefinition("ProductFamily", typeof(Radio))]
        public int? ProductFamily { get; set; }

        [DataMember]
        [SummaryFieldDefinition("ChangeIndicator", typeof(Codeplug))]
        public int? ChangeIndicator { get; set; }

        [DataMember]
        [SummaryFieldDefinition("Comments", typeof(Radio))]
        public string Comments { get; set; }

        [DataMember]
        [SummaryFieldDefinition("Name", typeof(Group))]
        public string GroupName { get; set; }

        [DataMember]
        [SummaryFieldDefinition("GroupUuid", typeof(Radio))]
        public Guid? GroupUuid { get; set; }

        [DataMember]
        [SummaryFieldDefinition("UpgradeAbility", typeof(Codeplug))]
        public bool? UpgradeAbility { get; set; }

        /// <summary>
        /// Marked both NotMapped and DataMember, so CFS is left out of the Entity Framework model
        /// but still travels in serialized form. CFSEncrypt below is the reverse: it keeps a field
        /// definition, but IgnoreDataMember drops it from serialized output, so a deserialized
        /// summary has it null unless set afterwards.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [DataMember]
        [SummaryFieldDefinition("CFS", typeof(Codeplug))]
        public string CFS { get; set; }

        [IgnoreDataMember]
        [SummaryFieldDefinition("CFSEncrypt", typeof(Codeplug))]
        public string CFSEncrypt { get; set; }

        /// <summary>
        /// IsHasPba, CurrentConfigurationVersionStamp, IsOutOfSync, SyncErrorCode,
        /// CurrentChangeIndicatorVersionStamp and IPProgramSystemType carry no
        /// SummaryFieldDefinition, so they get no pairing from that attribute and are filled by
        /// other code. Because they are nullable, null marks "not set".
        /// </summary>
        [DataMember]
        public bool? IsHasPba { get; set; }

        /// <summary>
        /// This stamp is nullable, while HOptionVersionStamp and BLLSyncDataVersionStamp are plain
        /// longs that read 0 when unset, so only the nullable stamps can tell "missing" apart from
        /// zero.
        /// </summary>
        [DataMember]
        [SummaryFieldDefinition("ConfigurationVersionStamp", typeof(Codeplug))]
        public long? OriginalConfigurationVersionStamp { get; set; }

        [DataMember]
        public long? CurrentConfigurationVersionStamp { get; set; }

        [DataMember]
        [SummaryFieldDefinition("HOptionVersionStamp", typeof(Codeplug))]
        public long HOptionVersionStamp { get; set; }

        [DataMember]
        [SummaryFieldDefinition("BLLSyncDataVersionStamp", typeof(Codeplug))]
        public long BLLSyncDataVersionStamp { get; set; }

        [DataMember]
        public bool? IsOutOfSync { get; set; }

        [DataMember]
        public Pritatro.Common.CustomException.CommonErrorCode? SyncErrorCode { get; set; }

        [DataMember]
        [SummaryFieldDefinition("WorkMode", typeof(Radio))]
        public WorkMode WorkMode { get; set; }

        [DataMember]
        public long? CurrentChangeIndicatorVersionStamp { get; set; }

        [DataMember]
        [SummaryFieldDefinition("Alias", typeof(IPProgramSystem))]
        public string IPProgramSystemAlias { get; set; }

        [DataMember]
        public IPProgramSystemType? IPProgramSystemType { get; set; }

        [DataMember]
        [SummaryFieldDefinition("IPProgramSystemUuid", typeof(Radio))]
        public Guid? IPProgramSystemUuid { get; set; }
    }

    /// <summary>
    /// Bundles the server version, migration record and database upgrade details into one object;
    /// IsReference again preserves shared instances.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ServerInfo
    {
        /// <summary>
        /// Basic Version Info for CPS Server and Crunch
        /// </summary>
        [DataMember]
        public ServerVersion ServerVersion { get; set; }

        /// <summary>
        /// Migration Record, if null means no migration record found
        /// </summary>
        [DataMember]
        public MigrationInfo MigrationRecord { get; set; }

        /// <summary>
        /// Server db information
        /// </summary>
        [DataMember]
        public GenericModel.DBNodeDataModels.DBUpgradeVersionInfo DBUpgradeVersionInfo { get; set; }
    }

    /// <summary>
    /// Summary of a template. The two listed subtypes add members of their own and may stand in for
    /// this type when serialized.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(APXTemplateSummary))]
    [KnownType(typeof(MatrixTemplateSummary))]
    public class TemplateSummary : IEntity
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ModelNumber { get; set; }

        [DataMember]
        public string FirmwareVersion { get; set; }

        [DataMember]
        public string BBFBundleVersion { get; set; }

        [DataMember]
        public string CodeplugVersion { get; set; }

        [DataMember]
        public int? ProductFamily { get; set; }

        [DataMember]
        public DateTime? ModifiedDate { get; set; }

        [DataMember]
        public int RadioReferencedCount { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public int VATotalCount { get; set; }

        [DataMember]
        public Guid FileUuid { get; set; }
    }

    /// <summary>
    /// Adds language members; both are nullable, so either can be absent.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class APXTemplateSummary : TemplateSummary
    {
        [DataMember]
        public int? LanguageIndex { get; set; }

        [DataMember]
        public Guid? LanguagePackUuid { get; set; }
    }

    /// <summary>
    /// Adds key, language pack, region and CFS members. Unlike in RadioSummary, both CFS and
    /// CFSEncrypt are DataMembers here, so both are written when this type is serialized.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class MatrixTemplateSummary : TemplateSummary
    {
        [DataMember]
        public string MatrixOTAPKeyAlias { get; set; }

        [DataMember]
        public int? MatrixOTAPKeyId { get; set; }

        [DataMember]
        public int? LanguagePackFamily { get; set; }

        [DataMember]
        public string LanguagePacksDetail { get; set; }

        [DataMember]
        public string TanapaNo { get; set; }

        [DataMember]
        public RegionName? RegionName { get; set; }

        [DataMember]
        public string CFSApplicationInformation { get; set; }

        [DataMember]
        public string CFS { get; set; }

        [DataMember]
        public string CFSEncrypt { get; set; }
    }

    /// <summary>
    /// Static GUID helpers: creating sequential values and treating null or Guid.Empty as empty.
    /// </summary>
    public static class UuidOP
    {
        /// <summary>
        /// Obtains a GUID from the native call, stops on any nonzero status, and returns the value
        /// with its byte order rearranged by ConvertToSqlCompatible.
        /// </summary>
        public static Guid NewSqeuentialGuid()
        {
            Guid g;
            int result = SafeNativeMethods.UuidCreateSequential(out g);
            // Zero is the only status accepted. Any other value throws with the numeric status in
            // the message, so the caller never receives a GUID when the call reports a nonzero
            // status.
            if (result != 0)
            {
                throw new ApplicationException("Create sequential guid failed: " + result);
            }
            return ConvertToSqlCompatible(g);
        }

        /// <summary>
        /// True only for Guid.Empty, since a plain Guid parameter cannot be null.
        /// </summary>
        public static bool IsUuidNullorEmpty(Guid uuid)
        {
            return uuid == Guid.Empty;
        }

        public static bool IsUuidNullorEmpty(Guid? uuid)
        {
            // Null returns true at the first test; otherwise the value is compared with
            // Guid.Empty. For example, null gives true, Guid.Empty gives true, and any other GUID
            // gives false.
            return !uuid.HasValue || uuid.HasValue && uuid == Guid.Empty;
        }

        private static Guid ConvertToSqlCompatible(Guid guid)
        {
            // Guid.ToByteArray stores the first three fields little-endian, in 4, 2 and 2 bytes.
            // Reversing each of those ranges flips those fields, while bytes 8 to 15 stay as they
            // were.
            byte[] bytes = guid.ToByteArray();

            //MSSQL sorts UUIDs in a special order, which differes from the ".NET" (and presumably the "standard")
            //implementation.
            //Specifically, the first 4 bytes get switched, then bytes 5 and 6 get switched and bytes 7 and 8 get switched.
            //Source: http://msdn.microsoft.com/en-us/library/ms190215(v=SQL.90).aspx
            //Therefore we need to switch these bytes, so such sequential GUIDs meet reality in MSSQL

            Array.Reverse(bytes, 0, 4);
            Array.Reverse(bytes, 4, 2);
            Array.Reverse(bytes, 6, 2);

            // Worked example: a GUID written "00010203-0405-0607-..." gives bytes 03 02 01 00 05
            // 04 07 06. After the three reversals they read 00 01 02 03 04 05 06 07, and new
            // Guid(bytes) then prints "03020100-0504-0706-...".
            return new Guid(bytes);
        }


        /// <summary>
        /// Holds the P/Invoke declaration. rpcrt4.dll is a Windows system library, so this path
        /// works only on Windows.
        /// </summary>
        internal class SafeNativeMethods
        {
            /// <summary>
            /// The return value is the RPC status that NewSqeuentialGuid checks.
            /// SuppressUnmanagedCodeSecurity skips the runtime's per-call permission stack walk for
            /// this native call.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("rpcrt4.dll", SetLastError = true)]
            [System.Security.SuppressUnmanagedCodeSecurity]
            internal static extern int UuidCreateSequential(out Guid guid);
        }
    }

    /// <summary>
    /// Identifies one entity to check, by its GUID, its kind and its timestamp bytes.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ValidatedField
    {
        [DataMember]
        public Guid Uuid { get; set; }

        [DataMember]
        public ValidateFieldType Type { get; set; }

        [DataMember]
        public byte[] Timestamp { get; set; }

        /// <summary>
        /// Leaves Uuid as Guid.Empty and Timestamp null.
        /// </summary>
        public ValidatedField() { }

        /// <summary>
        /// Stores the given array reference as is, so later changes to that array show through
        /// Timestamp.
        /// </summary>
        public ValidatedField(Guid uuid, ValidateFieldType type, byte[] timeStamp)
        {
            this.Uuid = uuid;
            this.Type = type;
            this.Timestamp = timeStamp;
        }
    }

    /// <summary>
    /// Groups ValidatedField entries, optionally tied to the GUID of a related object.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ValidateEntitySet
    {
        [DataMember]
        public Guid? RelatedObject { get; set; }
        
        [DataMember]
        public ValidateFieldType Type { get; set; }

        [DataMember]
        public List<ValidatedField> ValidateEntityList { get; set; }

        /// <summary>
        /// Defaults Type to Radio and starts with an empty list, leaving RelatedObject null.
        /// </summary>
        public ValidateEntitySet()
        {
            Type = ValidateFieldType.Radio;
            ValidateEntityList = new List<ValidatedField>();
        }

        /// <summary>
        /// Chains to the three-argument constructor with a new empty list, so each set made this
        /// way gets its own list.
        /// </summary>
        public ValidateEntitySet(Guid relatedObject,ValidateFieldType type)
            : this(relatedObject, type, new List<ValidatedField>())
        {
        }

        /// <summary>
        /// Only the list is set: RelatedObject stays null and Type keeps the enum's zero value
        /// instead of being set to Radio as the parameterless constructor does. The list is stored
        /// by reference, not copied, and stays null if the caller passes null.
        /// </summary>
        public ValidateEntitySet(List<ValidatedField> validateEntityList)
        {
            ValidateEntityList = validateEntityList;
        }

        /// <summary>
        /// Takes a non-nullable Guid, so RelatedObject is always assigned here, even when the value
        /// is Guid.Empty.
        /// </summary>
        public ValidateEntitySet(Guid relatedObject,ValidateFieldType type, List<ValidatedField> validateEntityList)
        {
            this.RelatedObject = relatedObject;
            Type = type;
            ValidateEntityList = validateEntityList;
        }
    }

    /// <summary>
    /// Base for stored file-backed items. The KnownType list names the subtypes the serializer will
    /// accept where a Package is declared.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(PCRCodeplug))]
    [KnownType(typeof(PCRFirmware))]
    [KnownType(typeof(PCRFirmwareCodeplugPair))]
    [KnownType(typeof(PCRFirmwareCodeplugPairGroup))]
    [KnownType(typeof(PCRFirmwareSub))]
    [KnownType(typeof(PCRVoiceAnnouncement))]
    [KnownType(typeof(PCRTextToSpeech))]
    [KnownType(typeof(PCRLanguagePack))]
    [KnownType(typeof(ASTROFirmware))]
    [KnownType(typeof(ASTROLanguagePack))]
    [KnownType(typeof(ASTROVoiceAnnouncement))]
    [KnownType(typeof(PCRPackage))]
    [KnownType(typeof(PBBPackage))]
    [KnownType(typeof(PBBFirmware))]
    [KnownType(typeof(PBBJsonFile))]
    [KnownType(typeof(PBBProvisioning))]
    [KnownType(typeof(PBBUEFileUpload))]
    [KnownType(typeof(PBBHomeSet))]
    [KnownType(typeof(PBBApplication))]
    public class Package : IEntity
    {

        /// <summary>
        /// FileUuid and both dates are nullable and Comment is a string, so any of them may be
        /// absent.
        /// </summary>
        [DataMember]
        public Guid? FileUuid { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public DateTime? ModifiedDate { get; set; }

        [DataMember]
        public string Comment { get; set; }

        /// <summary>
        /// A plain int, so it reads 0 when unset.
        /// </summary>
        [DataMember]
        public int ReservedStatus { get; set; }

        /// <summary>
        /// Declared virtual, so a derived class or a runtime proxy can override how it is obtained.
        /// </summary>
        [DataMember]
        public virtual RMFile RMFile { get; set; }

        public Package()
        {
        }
    }
}
