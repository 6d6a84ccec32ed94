using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Names the PAC type of a ProductFamily member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DefinedPACTypeAttribute : Attribute
    {
        public DefinedPACTypeAttribute(PACType pacType)
        {
            PACType = pacType;
        }

        public PACType PACType { get; private set; }
    }
}
