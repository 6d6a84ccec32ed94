/*
 * Migration job parameter wrapping one PBBPassword and a description.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrationPasswordParameter : BatchJobParameterBase
    {
        /// <summary>
        /// This lacks DataMember, so it is not written by DataContractSerializer.
        /// </summary>
        public PBBPassword Password { get; set; }

        public MigrationPasswordParameter(PBBPassword password, string jobDescription)
        {
            Password = password;
            this.JobDescription = jobDescription;
        }
    }
}
