/*
 * Any (0) is the default, ahead of Template (1) and Configuration (2).
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum WorkMode
    {
        Any = 0,
        Template = 1,
        Configuration = 2,
    }
}
