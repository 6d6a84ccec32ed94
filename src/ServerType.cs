/*
 * Same two members and numbers as SendFrom, but without data contract attributes.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum ServerType
    {
        RMServer = 0,
        JobServer = 1,
    }
}
