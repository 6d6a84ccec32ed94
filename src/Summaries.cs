/*
 * Declares summary entities: APX, Matrix and ASTRO radio summaries derived from RadioSummary, a
 * package summary with an ASTRO form, and job container, job and key summaries. None of them adds
 * members, and all are reference-keeping data contracts.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class APXRadioSummary : RadioSummary
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class MatrixRadioSummary : RadioSummary
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class ASTRORadioSummary : RadioSummary
    {
    }

    /// <summary>
    /// This is its own root, not a RadioSummary kind, and ASTROPackageSummary derives from it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class PackageSummary : IEntity
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class ASTROPackageSummary : PackageSummary
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class JobContainerSummary : IEntity
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class JobSummary : IEntity
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class KeySummary : IEntity
    {
    }
}
