/*
 * Defines the parameter objects that each describe one batch job, passed between client and server
 * by data contract serialization with object references preserved. Every class here derives from
 * BatchJobParameterBase, directly or through AddReadWriteBatchJobParameter. The base constructor
 * runs first and creates the BatchOperationJob that JobDescription and WarningMessage read and
 * write through. The derived constructors then store their identifiers and validation data and,
 * except the parameterless one, set JobType to their job kind. AddRestoreBatchJobParameter then
 * replaces the type its base constructor set. The base lists derived types as known types, so a
 * member declared as the base can carry one of them.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// IsReference = true makes the data contract serializer write each shared object once and
    /// refer back to it, so an instance reached through two members stays one instance after
    /// deserialization.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class AddReadWriteBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Nullable, so callers may pass null; both constructors store it exactly as given.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Nullable<Guid> RWJobContainerUuid { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        [System.Runtime.Serialization.DataMember]
        public JobRequest JobReq { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ClientInfo ClientInfo { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string ProductID { get; set; }

        /// <summary>
        /// Sets JobType to ScheduleJob even though the job is read or write; a derived restore job
        /// sets the type it is given.
        /// </summary>
        public AddReadWriteBatchJobParameter(string productID, Guid batchJobUuid, Nullable<Guid> rwJobContainerUuid, JobRequest jobRequest, ValidateEntitySet validateSet, ClientInfo clientInfo)
        {
            // Only this overload sets ProductID; the shorter overload below leaves it null.
            ProductID = productID;
            BatchJobContainerUuid = batchJobUuid;
            RWJobContainerUuid = rwJobContainerUuid;
            JobReq = jobRequest;
            ValidateEntitySet = validateSet;
            ClientInfo = clientInfo;
            JobType = JobType.ScheduleJob;
        }

        /// <summary>
        /// Same as the overload above without ProductID, which stays null;
        /// AddRestoreBatchJobParameter chains to this overload.
        /// </summary>
        public AddReadWriteBatchJobParameter(Guid batchJobUuid, Nullable<Guid> rwJobContainerUuid, JobRequest jobRequest, ValidateEntitySet validateSet, ClientInfo clientInfo)
        {
            BatchJobContainerUuid = batchJobUuid;
            RWJobContainerUuid = rwJobContainerUuid;
            JobReq = jobRequest;
            ValidateEntitySet = validateSet;
            ClientInfo = clientInfo;
            JobType = JobType.ScheduleJob;
        }
    }

    /// <summary>
    /// Read/write parameter that also carries HistoryCPUuid and lets the caller choose JobType
    /// instead of ScheduleJob.
    /// </summary>
    public class AddRestoreBatchJobParameter : AddReadWriteBatchJobParameter
    {
        /// <summary>
        /// The jobType argument replaces the ScheduleJob that the base constructor sets.
        /// </summary>
        public AddRestoreBatchJobParameter(Guid batchJobContainerUuid, Nullable<Guid> rwJobContainerUuid, JobRequest jobRequest,
            Guid histroyCPUuid,
            ValidateEntitySet validateSet, ClientInfo clientInfo, JobType jobType)
            : base(batchJobContainerUuid, rwJobContainerUuid, jobRequest, validateSet, clientInfo)         {
            HistoryCPUuid = histroyCPUuid;
            JobType = jobType;
        }

        /// <summary>
        /// Set by the constructor above or by the setter; the read/write base constructors take no
        /// such argument.
        /// </summary>
        public Guid HistoryCPUuid { get; set; }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class ApplyMVOBatchJobParameter : BatchJobParameterBase
    {
        [System.Runtime.Serialization.DataMember]
        public Guid RadioUuid { get; set; }

        /// <summary>
        /// KeyValuePair is a struct, so an unassigned value holds a null Radio and a null Codeplug
        /// rather than being null itself.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public KeyValuePair<Radio, Codeplug> DefaultValues { get; set; }

        //Validate solution id
        [System.Runtime.Serialization.DataMember]
        public ValidateEntitySet ValidateEntitySets { get; set; }

        /// <summary>
        /// Stores the arguments as given and sets JobType.ApplyMVO; no JobDescription is assigned,
        /// so Job keeps its initial description.
        /// </summary>
        public ApplyMVOBatchJobParameter(Guid batchJobContainerUuid, Guid radioUuid, KeyValuePair<Radio, Codeplug> defaultValues, ValidateEntitySet validateSets)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            RadioUuid = radioUuid;
            ValidateEntitySets = validateSets;
            DefaultValues = defaultValues;
            JobType = JobType.ApplyMVO;
        }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class ApplyTemplateBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Leaves every member at its default and does not set JobType, so a caller using this
        /// constructor must assign JobType and the other members itself.
        /// </summary>
        public ApplyTemplateBatchJobParameter()
        {
        }

        [System.Runtime.Serialization.DataMember]
        public Guid TemplateUuid { get; set; }

        [System.Runtime.Serialization.DataMember]
        public RadioInfoForApplyTemplate RadioInfo { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ValidateEntitySet ValidateSet { get; set; }

        /// <summary>
        /// batchOpJobName becomes JobDescription, which is written into Job rather than kept on
        /// this object.
        /// </summary>
        public ApplyTemplateBatchJobParameter(Guid batchJobContainerUuid, Guid templateUuid, RadioInfoForApplyTemplate radioInfo, string batchOpJobName, ValidateEntitySet validateSet)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            TemplateUuid = templateUuid;
            RadioInfo = radioInfo;
            JobDescription = batchOpJobName;
            ValidateSet = validateSet;
            JobType = JobType.ApplyTemplate;
        }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class ApplyConfiguationBatchJobParameter : BatchJobParameterBase
    {
        [System.Runtime.Serialization.DataMember]
        public Guid ConfigurationUuid { get; set; }

        [System.Runtime.Serialization.DataMember]
        public RadioInfoForApplyConfiguration RadioInfo { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ValidateEntitySet ValidateSet { get; set; }

        /// <summary>
        /// Unlike the template parameter, this constructor sets no JobDescription.
        /// </summary>
        public ApplyConfiguationBatchJobParameter(Guid batchJobContainerUuid, Guid configurationUuid, RadioInfoForApplyConfiguration radioInfo, ValidateEntitySet validateSet)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            ConfigurationUuid = configurationUuid;
            RadioInfo = radioInfo;
            ValidateSet = validateSet;
            JobType = JobType.ApplyConfiguration;
        }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class ASTROUpgradeLanguagePackBatchJobParameter : BatchJobParameterBase
    {
        [System.Runtime.Serialization.DataMember]
        public EntitySummary TemplateInfo { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Guid LPGuid { get; set; }

        [System.Runtime.Serialization.DataMember]
        public List<EntitySummary> EntitySummaryList { get; set; }

        [System.Runtime.Serialization.DataMember]
        public List<ValidateEntitySet> ValidateSetList { get; set; }

        /// <summary>
        /// templateInfo must not be null, because its Name is read for JobDescription and a null
        /// argument throws NullReferenceException. The parameter LPGuid has the same name as the
        /// property, which is why the assignments use this.
        /// </summary>
        public ASTROUpgradeLanguagePackBatchJobParameter(Guid batchJobContainerUuid, EntitySummary templateInfo, Guid LPGuid, List<EntitySummary> entitySummaryList, List<ValidateEntitySet> validateSetList)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.TemplateInfo = templateInfo;
            this.LPGuid = LPGuid;
            this.EntitySummaryList = entitySummaryList;
            this.ValidateSetList = validateSetList;
            this.JobDescription = templateInfo.Name;
            JobType = JobType.UpgradeLanguagePack;
        }
    }

    // The KnownType attributes let the data contract serializer recognize these derived types in a
    // member declared as BatchJobParameterBase; a type absent from the list cannot be carried in
    // such a member.
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]

    // !! IMPORTANT There is a hard-coded list in the CoreService named "ExpectedParameterTypes" It needs to stay in sync with this list.
    [System.Runtime.Serialization.KnownType(typeof(AddReadWriteBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(ApplyMVOBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(ApplyTemplateBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(ApplyConfiguationBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(ASTROUpgradeLanguagePackBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(CancelJobBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(DeleteConfigurationBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(DeleteKeyBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(DeletePackageBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(DeleteRadioBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(DeleteTemplateBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(DiscardCPChangesBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(ImportPackageBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(ImportRadioBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(ImportRadioFromCSVBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(ImportTemplateBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(MoveDevicesBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(SubmitRadioFeatureBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(UpdateRadioDataBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(UpgradeRadioBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(ApplyPBBPackagesBatchJobParameter))]
    [System.Runtime.Serialization.KnownType(typeof(UpgradeCodeplugVersionBatchJobParameter))]

    public class BatchJobParameterBase
    {
        /// <summary>
        /// Identifier of batch job container.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Guid BatchJobContainerUuid { get; set; }

        /// <summary>
        /// The job type .
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public JobType JobType { get; set; }

        // Holds no state of its own: both accessors go to Job, so Job must be non-null whenever
        // this is read or written. The base constructor creates it.
        [System.Runtime.Serialization.DataMember]
        public string JobDescription { get { return Job.JobDescription; } set { Job.JobDescription = value; } }


        // Forwards to Job in the same way as JobDescription.
        [System.Runtime.Serialization.DataMember]
        public string WarningMessage { get { return Job.WarningMessage; } set { Job.WarningMessage = value; } }

        // Replacing Job also replaces the description and warning seen through the two forwarding
        // properties above.
        [System.Runtime.Serialization.DataMember]
        public BatchOperationJob Job { get; set; }

        public BatchJobParameterBase()
        {
            // Runs before any derived constructor body, so Job already exists when derived
            // constructors assign JobDescription. CruncherStatus starts at NONE.
            Job = new BatchOperationJob { CruncherStatus = CruncherStatus.NONE, JobContainerUuid = BatchJobContainerUuid };
        }
    }

    [System.Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class CancelJobBatchJobParameter : BatchJobParameterBase
    {
        [System.Runtime.Serialization.DataMember]
        public EntitySummary EntitySummary { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ClientInfo ClientInfo { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        /// <summary>
        /// entitySummary must not be null, because its Name becomes JobDescription. ClientInfo is
        /// not set by this constructor.
        /// </summary>
        public CancelJobBatchJobParameter(Guid batchJobContainerUuid, EntitySummary entitySummary, ValidateEntitySet validateEntitySet)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.EntitySummary = entitySummary;
            this.ValidateEntitySet = validateEntitySet;
            this.JobDescription = entitySummary.Name;
            JobType = JobType.CancelJob;
        }
    }
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class DeleteConfigurationBatchJobParameter : BatchJobParameterBase
    {
        [System.Runtime.Serialization.DataMember]
        public Guid ConfigUuid { get; set; }

        // Validate Information
        [System.Runtime.Serialization.DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        /// <summary>
        /// Some sets were being shared by some profiles of other configuration, that profiles should be deleted itself because the parent configuration
        ///  will be deleted, so that we need to pass this information and use the same transaction
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<String> SharedSets { get; set; }

        /// <summary>
        /// SharedSets is not set here and stays null until a caller assigns it.
        /// </summary>
        public DeleteConfigurationBatchJobParameter(Guid batchJobContainerUuid, Guid cfgUuid, ValidateEntitySet validateSet)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            ConfigUuid = cfgUuid;
            ValidateEntitySet = validateSet;
            JobType = JobType.DeleteConfiguration;
        }
    }
}
