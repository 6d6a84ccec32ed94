/*
 * A compile-time URI string constant; assemblies that reference it embed its value when built.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public static class ServerConstants
    {
        public const string CustomExceptionAction = @"http://PritatroRMServer/CustomExceptionAction";
    }
}
