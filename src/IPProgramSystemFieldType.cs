/*
 * IP program system fields, implicitly numbered Alias (0) to NetworkID (5).
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum IPProgramSystemFieldType
    {
        Alias,
        Comment,
        HostNameOrAddress,
        Port,
        AuthenticationKey,
        NetworkID
    }
}
