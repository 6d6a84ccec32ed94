/*
 * Write-job update data that adds an integer ExtendedFlags to the inherited codeplug password.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class JPASTROWriteJobUpdateData : JPWriteJobUpdateData
    {
        [DataMember]
        public int ExtendedFlags { get; set; }
    }
}
