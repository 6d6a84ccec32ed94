using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Flags enum, but None is 0x0001 and not zero. A value of zero matches no member, and None can
    /// be combined with other statuses like any other bit.
    /// </summary>
    [Flags]
    public enum FeatureStatus
    {
        None               = 0x0001,
        Disabled           = 0x0002,
        Free               = 0x0004,
        Active             = 0x0008,
        Registered         = 0x0010,
        PendingActive      = 0x0020,
        PendingDisabled    = 0x0040,
        /*
         * Added new type for supporting LMR to PS80 Message chain, quote from spec as following:
         * The AIR to write the feature option status
         * ScheduledActivation if the same exists in FPP, otherwise write Free.
        */
        ScheduledActivation= 0x0080
    }
}
