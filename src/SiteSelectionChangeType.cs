/*
 * None (0) is the default; ReadOnly (4) follows the three edit kinds.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum SiteSelectionChangeType
    {
        None = 0,
        Add = 1,
        Modify = 2,
        Remove = 3,
        ReadOnly = 4
    }
}
