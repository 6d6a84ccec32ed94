/*
 * Power-of-two change bits that can be OR-ed, such as 0x0001 | 0x0002 = 3 for codeplug plus
 * firmware.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum ModificationType
    {
        None = 0x0000,
        CodeplugModified     = 0x0001,
        FirmwareModified     = 0x0002,
        LPModified           = 0x0004,
        VAModified           = 0x0008,   
    }
}
