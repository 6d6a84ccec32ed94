/*
 * Two site selection kinds, RFSITE (0) and GWSITE (1), with RFSITE as the default.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum SACSiteSelectionType
    {
        RFSITE=0,
        GWSITE=1
    }
}
