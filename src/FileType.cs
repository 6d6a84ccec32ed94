/*
 * File kinds: PbaFile is 0, CpdFile 1 and Default 2.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum FileType
    {
        PbaFile,
        CpdFile,
        Default
    }

}
