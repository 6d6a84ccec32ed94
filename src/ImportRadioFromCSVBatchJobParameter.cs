using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for ImportRadioFromCSVJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ImportRadioFromCSVBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// ValidateEntitySet need to be sync to File Repo
        /// </summary>
        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        /// <summary>
        /// ImportRadioFromCSVRequest reference
        /// </summary>
        [DataMember]
        public ImportRadioFromCSVRequest CSVRequest { get; set; }

        /// <summary>
        /// Constructor of ImportRadioFromCSVBatchJobParameter
        /// </summary>
        public ImportRadioFromCSVBatchJobParameter(Guid batchJobContainerUuid,ImportRadioFromCSVRequest csvRequest, ValidateEntitySet validateEntitySet)
        {
            // csvRequest must not be null, because WarningMsg is read from it two lines below.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            CSVRequest = csvRequest;
            this.ValidateEntitySet = validateEntitySet;
            // Copies the warning from the request onto the base WarningMessage at construction
            // time. Changes made to the request's WarningMsg later are not seen here.
            this.WarningMessage = csvRequest.WarningMsg;
            // JobType is fixed to ImportCSV.
            JobType = JobType.ImportCSV;
        }
    }
}
