using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for UpdateRadioDataJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class UpdateRadioDataBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Radio Uuid
        /// </summary>
        [DataMember]
        public Guid RadioUuid { get; set; }

        /// <summary>
        /// OwnerAdvKeyType
        /// </summary>
        [DataMember]
        public int? OwnerAdvKeyType { get; set; }

        /// <summary>
        /// HomeSystemId
        /// </summary>
        [DataMember]
        public int? HomeSystemId { get; set; }

        /// <summary>
        /// Whether write protected
        /// </summary>
        [DataMember]
        public bool? WriteProtected { get; set; }

        /// <summary>
        /// Whether ASK required
        /// </summary>
        [DataMember]
        public bool? AskRequired { get; set; }

        /// <summary>
        /// ValidateEntitySet need to be sync to File Repo
        /// </summary>
        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        /// <summary>
        /// Constructor of UpdateRadioDataBatchJobParameter
        /// </summary>
        public UpdateRadioDataBatchJobParameter(Guid batchJobContainerUuid, Guid radioUuid, int? ownerAdvKeyType, int? homeSystemId, bool? writeProtected, bool? askRequired, ValidateEntitySet validateEntitySet)
        {
            // The container Uuid ties this job to the batch it was queued in.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.ValidateEntitySet = validateEntitySet;
            RadioUuid = radioUuid;
            // Each radio field is nullable, so null can be passed through separately from a real
            // value.
            OwnerAdvKeyType = ownerAdvKeyType;
            HomeSystemId = homeSystemId;
            WriteProtected = writeProtected;
            AskRequired = askRequired;
            // JobType is fixed to UpdateRadio, whichever optional fields are null.
            JobType = JobType.UpdateRadio;
        }
    }
}
