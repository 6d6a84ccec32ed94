/*
 * Defines the Matrix key entity and four key kinds derived from it: OTAP, privacy, RAS and
 * symmetric. None of them adds members yet, and all are reference-keeping data contracts.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MatrixKey : IEntity
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class MatrixOTAPKey : MatrixKey
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class MatrixPrivacyKey : MatrixKey
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class MatrixRASKey : MatrixKey
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class MatrixSymmetricKey : MatrixKey
    {
    }
}
