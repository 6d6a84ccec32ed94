/*
 * Configuration field kinds: Comment is 0 and Name is 1.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum ConfigurationFieldType
    {
        Comment,
        Name,
    }
}
