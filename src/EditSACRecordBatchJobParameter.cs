/*
 * Carries the inputs of a batch job that edits one SAC record. It holds the record, the list of
 * changed fields with their new values and the validation set. All of these are stored by the
 * single constructor without checks.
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
    public class EditSACRecordBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public SACRecord SACRecord { get; set; }

        /// <summary>
        /// Each pair names one changed SACRecordFieldType and its new value boxed as object.
        /// DataContractSerializer can only write those values if their runtime types are known to
        /// it.
        /// </summary>
        [DataMember]
        public IList<KeyValuePair<SACRecordFieldType, object>> ChangedFieldValePair { get; set; }

        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        public EditSACRecordBatchJobParameter(Guid batchJobContainerUuid, SACRecord sac,
            IList<KeyValuePair<SACRecordFieldType, object>> changedFieldValePair, ValidateEntitySet validateEntitySet)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.SACRecord = sac;
            // The list is kept by reference, so pairs the caller adds afterwards are included in
            // the job.
            this.ChangedFieldValePair = changedFieldValePair;
            this.ValidateEntitySet = validateEntitySet;
            this.JobType = EntityModel.JobType.DeleteSystems;
        }
    }
}
