/*
 * Feature code kinds, implicitly numbered from RadioSingle (0) to CapacityMax (3).
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum FeatureCodeType
    {
        RadioSingle,
        RadioCombined,
        Application,
        CapacityMax,
    }
}
