/*
 * Migration job parameter wrapping one Package and a job description.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrateVAParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Without DataMember, DataContractSerializer omits this package.
        /// </summary>
        public Package VA { get; set; }

        public MigrateVAParameter(Package package, string jobDescription)
        {
            VA = package;
            this.JobDescription = jobDescription;
        }
    }
}
