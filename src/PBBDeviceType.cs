/*
 * Bit flags for PBB device models; the bits 0x100 and 0x200 are not assigned.
 */
using System;
namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Flags]
    public enum PBBDeviceType
    {
        /// <summary>
        /// Unknown is 0, so HasFlag(Unknown) is true for every value.
        /// </summary>
        Unknown = 0x00000,
        Futon = 0x00001,
        Cascade = 0x00002,
        VSM = 0x00004,
        CascadeInternational = 0x0008,
        FusionSI300 = 0x0010,
        FusionSI500 = 0x0020,
        CascadeGSM = 0x0040,
        CascadeInternationalGSM = 0x0080,
        Denali = 0x0400,
        Prince = 0x0800,
        TacticalModem = 0x1000,
    }
}
