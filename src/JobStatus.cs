/*
 * Serializable job states numbered 0 to 8; EXPIRED is 4 here but 6 in JobContainerStatus, where 4
 * is CANCELED, so convert between the two by name, not by integer cast.
 */
using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    public enum JobStatus
    {
        JOB_STATUS_PENDING,
        JOB_STATUS_RUNNING,
        JOB_STATUS_PERFORMED,
        JOB_STATUS_FAILED,
        JOB_STATUS_EXPIRED,
        JOB_STATUS_CANCELED,
        JOB_STATUS_CREATED,
        JOB_STATUS_SCHEDULED,
        JOB_STATUS_TRANSFERRED
    }

}
