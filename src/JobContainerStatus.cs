/*
 * Job container states with explicit values 0 to 6; EXPIRED is 6.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum JobContainerStatus
    {
        PENDING = 0,
        RUNNING = 1,
        PERFORMED = 2,
        FAILED = 3,
        CANCELED = 4,
        SCHEDULED = 5,
        EXPIRED = 6,

    }
}
