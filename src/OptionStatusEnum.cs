namespace Pritatro.CommonCPS.Server.EntityModel
{
    // this enum is used by PSLTE feature which needn't adding flags operation, so need not set it to flag attribute.
    public enum OptionStatusEnum
    {
        /// <summary>
        /// Zero is CFS_DISABLED, so a defaulted value reads as disabled.
        /// </summary>
        CFS_DISABLED,
        FREE,
        CFS_ENABLED,
    }
}
