/*
 * Defines the named template entity and its APX and Matrix forms, which add no members, as
 * reference-keeping data contracts.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class Template : IEntity
    {
        [DataMember]
        public string Name { get; set; }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class APXTemplate : Template
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class MatrixTemplate : Template
    {
    }
}
