/*
 * Holds the firmware type string that marks analog firmware.
 */
namespace Pritatro.CommonCPS.CommonContract
{
    public class CommonConstants
    {
        public const string ANALOG_FIRMWARE_TYPE = "FWTYPE_ANALOG";
    }
}
