using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace Pritatro.CommonCPS.Server.EntityModel
{

    /// <summary>
    /// No value is given after OnlyRadio, so OnlyArchive is 1 and PbaAndArchive is 2.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public enum RadioProcessCategory
    {
        OnlyRadio = 0,

        OnlyArchive,

        PbaAndArchive,
    }
}
