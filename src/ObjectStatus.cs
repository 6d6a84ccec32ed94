/*
 * Object change states: Updated is 0, Deleted 1 and Added 2.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum ObjectStatus
    {
        Updated,
        Deleted,
        Added,
    }
}
