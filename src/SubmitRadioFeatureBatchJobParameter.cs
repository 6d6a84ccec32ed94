using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for SubmitRadioFeatureBatchJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class SubmitRadioFeatureBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Submit or not
        /// </summary>
        [DataMember]
        public bool IsSubmit { get; set; }

        /// <summary>
        /// Radio Uuid
        /// </summary>
        [DataMember]
        public Guid RadioUuid { get; set; }

        /// <summary>
        /// Template Uuid
        /// </summary>
        [DataMember]
        public Guid TemplateUuid { get; set; }

        /// <summary>
        /// Feature List
        /// </summary>
        [DataMember]
        public List<RadioFeature> FeatureList { get; set; }

        /// <summary>
        /// response of iTAC request
        /// </summary>
        [DataMember]
        public byte[] Response { get; set; }

        /// <summary>
        /// With Due Row And SyncData ToCP
        /// </summary>
        [DataMember]
        public Dictionary<string, Object> SyncDataToCP { get; set; }

        /// <summary>
        /// ValidateEntitySet need to be sync to File Repo
        /// </summary>
        [DataMember]
        public ValidateEntitySet ValidateEntitySets { get; set; }

        /// <summary>
        /// constructor of SubmitRadioFeatureBatchJobParameter
        /// </summary>
		public SubmitRadioFeatureBatchJobParameter(Guid radioUuid, Guid templateUuid, List<RadioFeature> featureList, byte[] response, Guid batchJobContainerUuid, ValidateEntitySet entitySet, Dictionary<string, Object> syncDataToCP)
        {
            // Unlike the other parameters, this constructor takes batchJobContainerUuid as its
            // fifth argument, not its first. Callers must pass the arguments in this order.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            RadioUuid = radioUuid;
            TemplateUuid = templateUuid;
            // The list and byte array are stored by reference. Changes the caller makes after
            // construction are seen by the job.
            FeatureList = featureList;
            Response = response;
            SyncDataToCP = syncDataToCP;
            // IsSubmit is not set here and stays false.
            ValidateEntitySets = entitySet;
            JobType = JobType.SubmitAppLicense;
        }

        /// <summary>
        /// This overload sets IsSubmit but leaves TemplateUuid as Guid.Empty, and SyncDataToCP and
        /// ValidateEntitySets as null.
        /// </summary>
        public SubmitRadioFeatureBatchJobParameter(Guid radioUuid, List<RadioFeature> featureList, bool isSubmit, byte[] response, Guid batchJobContainerUuid)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            RadioUuid = radioUuid;
            FeatureList = featureList;
            IsSubmit = isSubmit;
            Response = response;
            // Both overloads produce SubmitAppLicense, so JobType cannot tell them apart. Only the
            // fields that are set can.
            JobType = JobType.SubmitAppLicense;
        }
    }
}
