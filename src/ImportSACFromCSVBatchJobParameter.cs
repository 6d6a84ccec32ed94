/*
 * Carries the inputs of a batch job that imports one SAC row from CSV. The job takes its warning
 * text from the request and fixes JobType to ImportCSV.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ImportSACFromCSVBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        [DataMember]
        public ImportSACFromCSVRequest CSVRequest { get; set; }

        public ImportSACFromCSVBatchJobParameter(Guid batchJobContainerUuid, ImportSACFromCSVRequest csvRequest, ValidateEntitySet validateEntitySet)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.CSVRequest = csvRequest;
            this.ValidateEntitySet = validateEntitySet;
            // This dereferences csvRequest, so a null request throws NullReferenceException. The
            // string is copied once here, so later changes to the request's WarningMsg do not
            // reach WarningMessage.
            this.WarningMessage = csvRequest.WarningMsg;
            this.JobType = EntityModel.JobType.ImportCSV;
        }
    }
}
