/*
 * Holds the ASTRO system subtype enum, with None as sole member.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum AstroSystemSubType
    {
        None = 0
    }
}
