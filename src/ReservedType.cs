/*
 * ReservedType numbers Radio, Template and Package 0 to 2; ReservedOpertion is a long-backed flag
 * set whose Deleted member is bit 0.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum ReservedType
    { Radio = 0, Template, Package };

    [Flags]
    public enum ReservedOpertion : long
    {
        Deleted = 0x0000000000000001,
    };
}
