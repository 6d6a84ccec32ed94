/*
 * Data contract of three categories; OnlyArchive and PbaAndArchive take implicit values 1 and 2
 * after OnlyRadio's 0, and all three carry EnumMember.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace Pritatro.CommonCPS.Server.EntityModel
{

    [DataContract]
    [Serializable]
    public enum RadioProcessCategory
    {
        [EnumMember]
        OnlyRadio = 0,

        [EnumMember]
        OnlyArchive,

        [EnumMember]
        PbaAndArchive,
    }
}
