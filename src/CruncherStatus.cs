/*
 * Serializable processing states numbered implicitly 0 to 8 with NONE first; inserting a member
 * renumbers every one after it.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public enum CruncherStatus
    {
        NONE,
        AWAITING_PRE_CHECK,
        PRE_CHECKING,
        POPULATING,
        AWAITING_SWITCH_OVER,
        AWAITING_POPULATION,
        JOB_STATUS_AWAITING_RMC_PEPARING,
        AWAITING_Proccessing,
        Proccessing,
    }

}
