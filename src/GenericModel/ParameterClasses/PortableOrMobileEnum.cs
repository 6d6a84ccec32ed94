/*
 * Three filter choices; NotCare (0) is the value a default PortableOrMobileEnum takes.
 */
namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses
{
    public enum PortableOrMobileEnum
    {
        NotCare = 0,
        JustPortable = 1,
        JustMobile = 2,
    }
}
