/*
 * Holds the ASKRequired property name as a shared string constant.
 */
namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    public class RMCUIPropertyConstStrings
    {
        public const string ASKRequired = "ASKRequired";
    }
}
