/*
 * Language pack families: Trbo is 0, Paradise 1 and Malta 2.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum LanguagePackFamily
    {
        Trbo,
        Paradise,
        Malta,
    }
}
