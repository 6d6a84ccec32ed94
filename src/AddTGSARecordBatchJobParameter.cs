/*
 * Carries the inputs of a batch job that adds TGSARecord entries. Its only constructor records the
 * owning batch job container, the records and a system id, and fixes JobType to AddTGSARecords.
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
    public class AddTGSARecordBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public List<TGSARecord> TGSARecords { get; set; }

        /// <summary>
        /// This has no DataMember attribute, so DataContractSerializer leaves it out. It survives
        /// only binary serialization or in-memory hand-off.
        /// </summary>
        public Guid systemUUID { get; set; }

        public AddTGSARecordBatchJobParameter(Guid batchJobContainerUuid, List<TGSARecord> tgsas, Guid sysUUID)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            // The caller's list reference is stored as is, so items the caller adds or removes
            // afterwards show up here.
            this.TGSARecords = tgsas;
            this.systemUUID = sysUUID;
            this.JobType = EntityModel.JobType.AddTGSARecords;
        }
    }
}
