/*
 * Base contract for executor job messages, holding a job GUID and a byte-array timestamp; the
 * KnownType list lets those subclasses travel where this base is declared.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable, DataContract(IsReference = true)]
    [KnownType(typeof(JPJobSummary))]
    [KnownType(typeof(JPReadJobUpdateRequest))]
    [KnownType(typeof(JPWriteJobUpdateRequest))]
    public class ExecutorJobBase
    {
        [DataMember]
        public Guid JobUuid { get; set; }

        [DataMember]
        public Byte[] TimeStamp { get; set; }
    }
}
