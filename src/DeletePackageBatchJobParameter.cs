using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for DeletePackageJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class DeletePackageBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// EntitySummary of the package to be deleted
        /// </summary>
        [DataMember]
        public EntitySummary EntitySummary { get; set; }

        /// <summary>
        /// Set of objects that need to be synced to File Repo
        /// </summary>
        [DataMember]
        public ValidateEntitySet ValidateSet { get; set; }

        /// <summary>
        /// Constructor of DeletePackageBatchJobParameter
        /// </summary>
        public DeletePackageBatchJobParameter(Guid batchJobContainerUuid, EntitySummary entitySummary, ValidateEntitySet validateSet)
        {
            // The container Uuid groups this job with the others created in the same batch.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.EntitySummary = entitySummary;
            ValidateSet = validateSet;
            // The description is taken from entitySummary.Name, so a null entitySummary throws
            // NullReferenceException here, before JobType is assigned.
            JobDescription = entitySummary.Name;
            JobType = JobType.DeletePackage;
        }
    }
}
