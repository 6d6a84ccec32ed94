/*
 * Base write-job payload holding a codeplug password; KnownType lets its two derived payloads
 * travel through this base type.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(JPASTROWriteJobUpdateData))]
    [KnownType(typeof(JPPCRWriteJobUpdateData))]
    public class JPWriteJobUpdateData
    {
        [DataMember]
        public string CodeplugPassword { get; set; }
    }
}
