using System;
using System.Linq;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /*
    *  Attentions : any product family processing code which works well for .Net client model can not work for server.
    *               That is mainly caused by enum flags type can not be casted to enum type.
    *
    *  What is enum flags type? 
    *       a) Being decorated by Flags type.
    *       b) All its numerical value match the binary "Flags" pattern, such as 00001, 0010, 0100, 1000. etc.
    *  
    *  In server, we have to exchange product family value from server to client by providing a numerical value.
    *  As attribute->enum type casting can not be done on server, so string type is our substitution
    *  This enum numerical value described here has to be matched on client ATTRIBUTE defined product family value
    */


    [DataContract]
    [Flags]
    public enum ProductFamily
    {
        /// <summary>
        /// None is 0, so it is the result when no family bits are set.
        /// </summary>
        [EnumMember]
        None = 0x00000000,

        [EnumMember]
        [DefinedPACType(PACType.ASTRO)]
        APX = 0x00000001,

        [EnumMember]
        [DefinedPACType(PACType.PCR)]
        Matrix = 0x00000002,

        [EnumMember]
        [DefinedPACType(PACType.PCR)]
        Paradise = 0x00000004,

        [EnumMember]
        [DefinedPACType(PACType.PCR)]
        Phoenix = 0x00000008,

        [EnumMember]
        [DefinedPACType(PACType.PCR)]
        MatrixRepeater = 0x00000010,

        [EnumMember]
        [DefinedPACType(PACType.PCR)]
        ParadiseRepeater = 0x00000020,

        [EnumMember]
        [DefinedPACType(PACType.Converged)]
        Denali = 0x00000040,
        
        [EnumMember]
        [DefinedPACType(PACType.PCR)]
        ParadiseLight = 0x00000080,

        [EnumMember]
        [DefinedPACType(PACType.PBB)]
        PBB = 0x00000100,
        
        [EnumMember]
        [DefinedPACType(PACType.PCR)]
        DMR3Controller = 0x00000200,

        /// <summary>
        /// MNIS is the highest bit used (0x400). The next family takes 0x800.
        /// </summary>
        [EnumMember]
        [DefinedPACType(PACType.PCR)]
        MNIS = 0x00000400,

        /// <summary>
        /// Any is 0x7fffffff, which sets all 31 low bits. It therefore contains every single-family
        /// bit without the sign bit.
        /// </summary>
        [EnumMember]
        Any = 0x7fffffff,
    }
}
