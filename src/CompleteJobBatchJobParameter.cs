/*
 * Carries the inputs of a batch job that completes a radio. The entity summary supplies the job
 * description, and JobType is fixed to CompleteRadio. The client info is not set by the
 * constructor and stays null until assigned.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class CompleteJobBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public EntitySummary EntitySummary { get; set; }

        [DataMember]
        public ClientInfo ClientInfo { get; set; }

        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        public CompleteJobBatchJobParameter(Guid batchJobContainerUuid, EntitySummary entitySummary, ValidateEntitySet validateEntitySet)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.EntitySummary = entitySummary;
            this.ValidateEntitySet = validateEntitySet;
            // This reads Name from the summary, so a null entitySummary throws
            // NullReferenceException here, after the container uuid, summary and validate set have
            // already been assigned.
            this.JobDescription = entitySummary.Name;
            this.JobType = EntityModel.JobType.CompleteRadio;
        }
    }
}
