/*
 * Migration job parameter holding one pair of a Guid and a PBBApplication together with a
 * description.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrationCodeplugApplicationPairParameter : BatchJobParameterBase
    {
        /// <summary>
        /// KeyValuePair is a struct, so an unset pair has Guid.Empty as key and null as value. It
        /// carries no DataMember attribute.
        /// </summary>
        public KeyValuePair<Guid, PBBApplication> CodeplugApplicationPair { get; set; }

        public MigrationCodeplugApplicationPairParameter(KeyValuePair<Guid, PBBApplication> kvp, string jobDescription)
        {
            this.CodeplugApplicationPair = kvp;
            this.JobDescription = jobDescription;
        }
    }
}
