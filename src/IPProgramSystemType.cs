/*
 * IP program system kinds: Other is 0, DMR3 1 and LE 2.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum IPProgramSystemType
    {
        Other,
        DMR3,
        LE
    }

}
