/*
 * Only one field selector, RadioId, at value 0, which is also the enum's default.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum RadioSystemFieldType
    {
        RadioId = 0,
    }
}
