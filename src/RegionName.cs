/*
 * NULL (0) is the default; the four region codes run from 1 to 4.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum RegionName
    {
        NULL = 0,
        NA = 1,
        LA = 2,
        EMEA = 3,
        AS = 4,
    }
}
