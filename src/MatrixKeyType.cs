/*
 * Matrix key kinds, implicitly numbered PrivacyKey (0) to SymmetricKey (3).
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum MatrixKeyType
    {
        PrivacyKey,
        OTAPKey,
        RASKey,
        SymmetricKey,
    }
}
