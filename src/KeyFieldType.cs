/*
 * Key record fields, implicitly numbered Id (0) to Comment (3).
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum KeyFieldType
    {
        Id,
        Alias,
        Value,
        Comment,
    }
}
