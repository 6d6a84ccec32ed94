/*
 * Migration job parameter that wraps one Codeplug and a job description. JobType and the container
 * uuid keep their defaults.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrateCodeplugParameter : BatchJobParameterBase
    {
        /// <summary>
        /// This has no DataMember attribute, so DataContractSerializer skips the codeplug.
        /// </summary>
        public Codeplug Codeplug { get; set; }

        public MigrateCodeplugParameter(Codeplug codeplug, string jobDescription)
        {
            this.Codeplug = codeplug;
            this.JobDescription = jobDescription;
        }
    }
}
