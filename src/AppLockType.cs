/*
 * Holds the app lock type enum, with None as its only member.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum AppLockType
    {
        None = 0
    }
}
