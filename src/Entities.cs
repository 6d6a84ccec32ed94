/*
 * Declares entity types that carry no data members yet: the APX data profile and radio system,
 * group, device capability and task all implement IEntity, while DBNode does not and is only a
 * data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class APXDataProfile : IEntity
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class APXRadioSystem : IEntity
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class Group : IEntity
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class DeviceCapability : IEntity
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class Task : IEntity
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class DBNode
    {
    }
}
