using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    using System.Runtime.Serialization;
    using System.Security.Cryptography;
    using System.Xml.Serialization;

    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

    /// <summary>
    /// Batch job request for import Archive file
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(ImportArchiveRequest))]
    [KnownType(typeof(DeleteRadiosRequest))]
    public class BatchJobRequest 
    {
        /// <summary>
        /// Batch job type.
        /// </summary>
        [DataMember]
        public JobType JobType { get; set; }

        /// <summary>
        /// Job Name.
        /// </summary>
        [DataMember]
        public string JobName { get; set; }

        /// <summary>
        /// Job count
        /// </summary>
        [DataMember]
        public int JobsCount { get; set; }

        /// <summary>
        /// Gets or sets job container uuid
        /// </summary>
        [DataMember]
        public Guid JobContainerUuid { get; set; }

        /// <summary>
        /// Assumed to be filled by the caller; no constructor sets it, so it may be null.
        /// </summary>
        [DataMember]
        public List<Guid> JobUuidList { get; set; }
    }

    /// <summary>
    /// Batch job request for DeleteRadios
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class DeleteRadiosRequest : BatchJobRequest
    {
        /// <summary>
        /// RadioUuidList which specify the radioUuid  to be deleted.
        /// </summary>
        [DataMember]
        public List<Guid> RadioUuidList { get; set; }

        /// <summary>
        /// Like RadioUuidList, this is not set here and may be null after deserialization.
        /// </summary>
        [DataMember] 
        public List<ValidateEntitySet> ValidateEntitySets { get; set; } 
    }

    /// <summary>
    /// Batch job request for import Archive file
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ImportArchiveRequest : BatchJobRequest
    {
        /// <summary>
        /// FileName list to indicate Archive file name to be imported.
        /// </summary>
        [DataMember]
        public List<string> FileNameList { get; set; }

        /// <summary>
        /// Null when the import is not tied to a group.
        /// </summary>
        [DataMember]
        public Guid? GroupUuid { get; set; }

        [DataMember]
        public string FeatureID { get; set; }

        /// <summary>
        /// Whether to Overwrite the objects which is same with the legacy one.
        /// </summary>
        [DataMember]
        public OverwriteOption OverwriteOption { get; set; }
    }

    /// <summary>
    /// Class CfsUpgradeRadioBatchJobParameter.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class CfsUpgradeRadioBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Upgrade Request
        /// </summary>
        [DataMember]
        public RadioUpgradeRequest Request { get; set; }

        /// <summary>
        /// Deal printer err bit return from CCL
        /// </summary>
        [DataMember]
        public byte[] CLLresponce { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CfsUpgradeRadioBatchJobParameter"/> class.
        /// </summary>
        /// <param name="batchJobContainerUuid">The batch job container uuid.</param>
        /// <param name="request">The request.</param>
        public CfsUpgradeRadioBatchJobParameter(Guid batchJobContainerUuid, RadioUpgradeRequest request)
        {
            // There is no parameterless constructor, so XmlSerializer cannot build this type; data
            // contract serialization does not call constructors.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.Request = request;
        }
    }

    /// <summary>
    /// Class DeleteJobContainerBatchJobParameter.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class DeleteJobContainerBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Gets or sets the deleting job container uuid.
        /// </summary>
        /// <value>The deleting job container uuid.</value>
        [DataMember]
        public Guid DeletingJobContainerUuid { get; set; }

        /// <summary>
        /// Gets or sets the validate entity set.
        /// </summary>
        /// <value>The validate entity set.</value>
        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteJobContainerBatchJobParameter" /> class.
        /// </summary>
        /// <param name="batchJobContainerUuid">The batch job container uuid.</param>
        /// <param name="deletingJobContainerUuid">The deleting job container uuid.</param>
        /// <param name="validateEntitySet">The validate entity set.</param>
        public DeleteJobContainerBatchJobParameter(Guid batchJobContainerUuid, Guid deletingJobContainerUuid, ValidateEntitySet validateEntitySet)
        {
            // BatchJobContainerUuid names the job that does the work; DeletingJobContainerUuid
            // names the container to be removed.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.DeletingJobContainerUuid = deletingJobContainerUuid;
            this.ValidateEntitySet = validateEntitySet;
        }
    }
}
