/*
 * Carries the inputs of a batch job that deletes one IPProgramSystem. The constructor stores the
 * container uuid and the system and fixes JobType to DeleteSystems.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DeleteIPProgramSystemBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public IPProgramSystem System { get; set; }

        public DeleteIPProgramSystemBatchJobParameter(Guid batchJobContainerUuid, IPProgramSystem sys)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            // The system object is kept by reference and sent whole as a data member.
            this.System = sys;
            this.JobType = EntityModel.JobType.DeleteSystems;
        }
    }
}
