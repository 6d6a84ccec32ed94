/*
 * Defines the named configuration entity and an APX form that adds no members, both as
 * reference-keeping data contracts.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class Configuration : IEntity
    {
        [DataMember]
        public string Name { get; set; }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class APXConfiguration : Configuration
    {
    }
}
