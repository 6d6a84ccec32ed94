/*
 * Holds the APX radio type enum, with None as its only member.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum APXRadioType
    {
        None = 0
    }
}
