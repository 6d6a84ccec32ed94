/*
 * Sort directions: ASC is 0 and DESC is 1.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum OrderOption
    {
        ASC,
        DESC,
    }
}
