/*
 * Three package columns with fixed numbers 0 to 2; Comments (0) is the default.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum PackageColumns
    {
        Comments = 0,
        Name = 1,
        RMFile = 2,
    }
}
