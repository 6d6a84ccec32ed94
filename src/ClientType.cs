/*
 * Kinds of client, numbered implicitly 0 to 5 in declaration order.
 */
namespace Pritatro.CommonCPS.Server.EntityModel 
{
    public enum ClientType
    {
        RadioManagementControl,
        JobProcessor,
        DeviceProgrammer,
        RMServer,
        JobServer,
        RMServerUtility
    }
}
