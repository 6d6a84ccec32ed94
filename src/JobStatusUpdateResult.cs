/*
 * Result contract pairing a job GUID and timestamp with the job status and cruncher status after
 * an update.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable, DataContract(IsReference = true)]
    public class JobStatusUpdateResult
    {
        [DataMember]
        public Guid JobUuid { get; set; }

        [DataMember]
        public Byte[] Timestamp { get; set; }

        [DataMember]
        public JobStatus JobStatus { get; set; }

        [DataMember]
        public CruncherStatus CruncherStatus { get; set; }
    }
}
