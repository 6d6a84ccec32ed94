using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class used for DeleteTemplate BatchJob
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class DeleteTemplateBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Uuid of Template
        /// </summary>
        [DataMember]
        public Guid TemplateUuid { get; set; }

        /// <summary>
        /// Set of objects that need to be synced to File Repo
        /// </summary>
        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        /// <summary>
        /// Constructor of DeleteTemplateBatchJobParameter
        /// </summary>
        public DeleteTemplateBatchJobParameter(Guid batchJobContainerUuid, Guid templateUuid, ValidateEntitySet validateSet)
        {
            // The template is named only by its Uuid. The job must look the template up again when
            // it runs.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            TemplateUuid = templateUuid;
            this.ValidateEntitySet = validateSet;
            // JobType is fixed to DeleteTemplate. ValidateEntitySet is stored as given and may be
            // null.
            JobType = JobType.DeleteTemplate;
        }
    }
}
