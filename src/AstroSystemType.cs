/*
 * Holds the ASTRO system type enum, with None as sole member.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum AstroSystemType
    {
        None = 0
    }
}
