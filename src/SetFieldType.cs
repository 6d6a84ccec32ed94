/*
 * Comment is 0 and Name is 1, the same numbering TemplateFieldType uses.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum SetFieldType
    {
        Comment = 0,
        Name    = 1,
    }
}
