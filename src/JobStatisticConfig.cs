/*
 * Configuration entity whose single boolean, EnableJobLog, is also its key, so at most two
 * distinct rows can exist.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class JobStatisticConfig
    {
        [DataMember]
        [Key]
        public Boolean EnableJobLog { get; set; }
    }
}
