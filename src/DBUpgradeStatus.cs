/*
 * Upgrade states with explicit values; 1 is unused and IN_PROGRESS is 2.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum DBUpgradeStatus
    {
        NOT_START = 0,
        IN_PROGRESS = 2,
        Complete = 3,
        Error = 4,
    }
}
