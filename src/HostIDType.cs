/*
 * Host ID kinds; FALSE is an ordinary member with value 0.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum HostIDType
    {
        FALSE,
        NEW,
        LEGACY,
        DEPRECATED,
    }
}
