/*
 * Holds the ASTRO option id enum, with None as its only member.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum ASTRO_OptionIDs
    {
        None = 0
    }
}
