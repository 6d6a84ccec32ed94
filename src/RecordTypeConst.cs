/*
 * Holds a compile-time constant, so assemblies that reference it copy the value when built.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public static class RecordTypeConst
    {
        public const string Configuration = "Configs";
    }
}
