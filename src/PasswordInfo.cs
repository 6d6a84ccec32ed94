/*
 * Holds the codeplug passwords for validating and for writing, a per-device flag and an Id, with
 * PCR and ASTRO subclasses that each add their own password policy.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// KnownType lets the data contract serializer accept a PCRPasswordInfo or ASTROPasswordInfo
    /// wherever a PasswordInfo is declared; any further subclass would need its own attribute here.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(PCRPasswordInfo))]
    [KnownType(typeof(ASTROPasswordInfo))]
    public class PasswordInfo
    {
        /// <summary>
        /// 用于验证密码的Codeplug密码
        /// </summary>
        [DataMember]
        public string CodeplugPasswordForValidate { get; set; }

        /// <summary>
        /// 用于写Radio的Codeplug密码
        /// </summary>
        [DataMember]
        public string CodeplugPasswordForWrite { get; set; }

        /// <summary>
        /// Codeplug密码是否根据每台Radio生成
        /// </summary>
        [DataMember]
        public bool PasswordPerDevice { get; set; }

        /// <summary>
        /// 标识
        /// </summary>
        [DataMember]
        public Guid Id { get; set; }
    }

    /// <summary>
    /// PCR variant: adds a maximum number of password attempts and a PCRPasswordPolicy.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class PCRPasswordInfo : PasswordInfo
    {
        /// <summary>
        /// PCR输入密码最大的尝试次数
        /// </summary>
        [DataMember]
        public int MaxAttempts { get; set; }


        /// <summary>
        /// 保存PCR开启密码的策略
        /// </summary>
        [DataMember]
        public PCRPasswordPolicy PasswordPolicy { get; set; }
    }

    /// <summary>
    /// ASTRO variant: adds only an ASTROPasswordPolicy, with no attempt limit.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ASTROPasswordInfo : PasswordInfo
    {
        /// <summary>
        /// ASTRO开启密码的策略
        /// </summary>
        [DataMember]
        public ASTROPasswordPolicy PasswordPolicy { get; set; }
    }
}
