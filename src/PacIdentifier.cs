/*
 * Each nonzero value is a distinct power of two, up to All at 64; Unknown (0) is the default.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum PacIdentifier
    {
        Unknown = 0,
        ASTRO = 1,
        PCR = 2,
        TETRA = 4,
        PBB = 8,
        Converged = 16,
        PBB_Converged = 32,
        All = 64
    }
}
