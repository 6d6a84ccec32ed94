/*
 * License sources: None is 0, then FNO 1, FNP 2 and Dongle 3.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum LicenseFrom
    {
        None,

        FNO,

        FNP,

        Dongle
    }
}
