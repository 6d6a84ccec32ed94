/*
 * Holds the feature data group enum, with AppID as sole member.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum FeatureDataGroupType
    {
        AppID = 0
    }
}
