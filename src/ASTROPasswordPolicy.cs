using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// WCF data contract enum, like PCRPasswordPolicy.
    /// </summary>
    [DataContract]
    public enum ASTROPasswordPolicy
    {
        [EnumMember]
        None = 0
    }
}
