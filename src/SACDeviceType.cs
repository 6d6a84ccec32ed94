namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Devices from the platform vendor are 0. The others take 1 to 4; None (-1) is no device type.
    /// </summary>
    public enum SACDeviceType
    {
        PRITATRODEVICE = 0,
        NONPRITATRORADIO = 1,
        CONSOLE = 2,
        VOICEGATEWAY = 3,
        DATAGATEWAY = 4,
        None = -1
    }
}
