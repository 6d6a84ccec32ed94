namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// This is to define if a device is an radio or a codeplug template
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// A radio device.
        /// </summary>
        IS_A_RADIO,
        /// <summary>
        /// A template codeplug device.
        /// </summary>
        IS_A_TEMPLATE,

        
    }

}
