/*
 * Carries the inputs of a batch job that edits one TGSA record. Unlike the SAC edit, it names the
 * record only by uuid and carries the changed field and value pairs plus the validation set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class EditTGSARecordBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public Guid TGSARecordUuid { get; set; }

        /// <summary>
        /// Each pair holds one TGSARecordFieldType and its new value as object. Those runtime types
        /// must be known to DataContractSerializer for the job to serialize.
        /// </summary>
        [DataMember]
        public IList<KeyValuePair<TGSARecordFieldType, object>> ChangedFieldValePair { get; set; }

        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        public EditTGSARecordBatchJobParameter(Guid batchJobContainerUuid, Guid tgsaUuid,
            IList<KeyValuePair<TGSARecordFieldType, object>> changedFieldValePair, ValidateEntitySet validateEntitySet)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            // Only the uuid is kept, so the record itself has to be loaded again wherever the job
            // runs.
            this.TGSARecordUuid = tgsaUuid;
            this.ChangedFieldValePair = changedFieldValePair;
            this.ValidateEntitySet = validateEntitySet;
            this.JobType = EntityModel.JobType.DeleteSystems;
        }
    }
}
