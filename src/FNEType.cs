/*
 * Serializable FNETYPE values: NONMSIDMR3 is 0, the next two are 1 and 2.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public enum FNETYPE
    {
        NONMSIDMR3 = 0,
        DMREMERALD,
        PCCEMERALD,
    }
}
