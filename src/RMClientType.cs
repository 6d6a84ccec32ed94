/*
 * DeviceProgrammer takes value 2 implicitly, following JobProcessor's explicit 1.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum RMClientType
    {
        RadioManagementControl = 0,
        JobProcessor = 1,
        DeviceProgrammer

    };
}
