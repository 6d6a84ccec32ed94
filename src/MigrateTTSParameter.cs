/*
 * Migration job parameter wrapping one Package and a description, with no job type set.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrateTTSParameter : BatchJobParameterBase
    {
        /// <summary>
        /// This lacks DataMember, so DataContractSerializer does not write the package.
        /// </summary>
        public Package TTS { get; set; }

        public MigrateTTSParameter(Package package, string jobDescription)
        {
            TTS = package;
            this.JobDescription = jobDescription;
        }
    }
}
