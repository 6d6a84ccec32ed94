/*
 * Carries the inputs of a batch job that imports one TGSA row from CSV. It mirrors the SAC import,
 * taking the warning text from the request and setting JobType to ImportCSV.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ImportTGSAFromCSVBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        [DataMember]
        public ImportTGSAFromCSVRequest CSVRequest { get; set; }

        public ImportTGSAFromCSVBatchJobParameter(Guid batchJobContainerUuid, ImportTGSAFromCSVRequest csvRequest, ValidateEntitySet validateEntitySet)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.CSVRequest = csvRequest;
            this.ValidateEntitySet = validateEntitySet;
            // A null csvRequest throws NullReferenceException here. The warning text is read only
            // once, at construction.
            this.WarningMessage = csvRequest.WarningMsg;
            this.JobType = EntityModel.JobType.ImportCSV;
        }
    }
}
