/*
 * Update is 0, so a default RecordModifier means Update rather than Add.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum RecordModifier
    {
        Update = 0,
        Add = 1,
        Delete = 2
    }
}
