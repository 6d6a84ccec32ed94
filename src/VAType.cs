/*
 * Two formats, WAV (0) and MVA (1); WAV is the default.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum VAType
    {
        WAV = 0,
        MVA = 1,
    }
}
