/*
 * Declares two batch job parameter types, one for applying PBB packages and one for upgrading a
 * codeplug version, with nothing beyond their base.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ApplyPBBPackagesBatchJobParameter : BatchJobParameterBase
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class UpgradeCodeplugVersionBatchJobParameter : BatchJobParameterBase
    {
    }
}
