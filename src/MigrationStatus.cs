/*
 * Serializable migration stages numbered 0 to 7, from NOT_START to ABORT, which comes last.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public enum MigrationStatus
    {
        NOT_START,
        STARTED,
        RADIO_AND_COMMON_COMPLETE,
        TEMPLATE_SELECTION_SAVED,
        TEMPLATE_COMPLETE,
        SCHEDULE_IN_PROGRESS,
        Complete,
        ABORT,
    }

}
