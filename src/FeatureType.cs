/*
 * Two feature families: LMR is 0 and PS_LTE is 1.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum FeatureType
    {
        LMR,
        PS_LTE,
    }
}
