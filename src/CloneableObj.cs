/*
 * Gives derived entities a shallow Clone via MemberwiseClone, so each copy shares referenced
 * objects and lists with its source.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Shallow clone
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public abstract class CloneableObj:ICloneable
    {
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
