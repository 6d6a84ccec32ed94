/*
 * Migration job parameter that holds one ReadWriteJobContainer. It has no constructor and no data
 * members of its own.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrateJobParameter : BatchJobParameterBase
    {
        public ReadWriteJobContainer JobContainerInstence { get; set; }
    }
}
