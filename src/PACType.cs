/*
 * PAC kinds, implicitly numbered from ASTRO (0) to MIXED (6).
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum PACType
    {
        ASTRO,
        PCR,
        TETRA,
        PBB,
        Converged,
        PBB_Converged,
        MIXED,
    }
}
