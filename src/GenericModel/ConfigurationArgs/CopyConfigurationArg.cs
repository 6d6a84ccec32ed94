/*
 * Declares the copy configuration argument, a data contract with no members.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class CopyConfigurationArg
    {
    }
}
