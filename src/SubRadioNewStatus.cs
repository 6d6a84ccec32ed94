using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// There can be multiple bit flags, so the values should only
    ///  be 2^n format
    /// </summary>
    [Flags]
    public enum SubRadioNewStatus
    {
        /// <summary>
        /// These are single bits and can be combined. MVO | CONFIG, for example, is 5.
        /// </summary>
        MVO = 0x01,
        PBA = 0x02,
        CONFIG = 0x04,
    };
}
