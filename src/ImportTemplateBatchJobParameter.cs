using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for ImportTemplateBatchJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ImportTemplateBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Template details
        /// </summary>
        [DataMember]
        public Template Template { get; set; }

        /// <summary>
        /// Constructor of ImportTemplateBatchJobParameter
        /// </summary>
        public ImportTemplateBatchJobParameter(Guid batchJobContainerUuid, Template temp)
        {
            // The whole Template object is stored, not its Uuid, so the template data travels with
            // the job.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.Template = temp;
            // The type is ImportTemplates, plural, even though each parameter holds one Template.
            JobType = JobType.ImportTemplates;
        }
    }
}
