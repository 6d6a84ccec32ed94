/*
 * PCR radio system fields, implicitly numbered RepeaterId (0) through SiteAlias (5).
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum PCRRadioSystemFieldType
    {
        RepeaterId,
        DMR3AuthenticationKey,
        RedundancyGroupId,
        ControllerId,
        ControllerRedundancyGroupId,
        SiteAlias,
    }
}
