/*
 * Overwrite choices with explicit values 0 to 2, from always to never.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum OverwriteOption
    {
        Overwrite_Always = 0,
        Overwrite_FlashCode_NOChange = 1,
        Overwrite_Never = 2,
    }
}
