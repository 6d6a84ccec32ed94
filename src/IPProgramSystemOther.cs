/*
 * Concrete IPProgramSystem with no members of its own, so it holds only the inherited fields.
 */
#region namespace

using System;
using System.Runtime.Serialization;

#endregion

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class IPProgramSystemOther : IPProgramSystem
    {
    }
}
