/*
 * SiteSelName (0) is the default; Allowed and AlwaysStream follow as 1 and 2.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum TGSASiteSelectionType
    {
        SiteSelName = 0,
        Allowed=1,
        AlwaysStream=2
    }
}
