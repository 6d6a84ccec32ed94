/*
 * Migration job parameter wrapping one Package and a job description.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrateLPParameter : BatchJobParameterBase
    {
        /// <summary>
        /// This has no DataMember attribute, so the package is left out of data contract
        /// serialization.
        /// </summary>
        public Package LP { get; set; }

        public MigrateLPParameter(Package package, string jobDescription)
        {
            LP = package;
            this.JobDescription = jobDescription;
        }
    }
}
