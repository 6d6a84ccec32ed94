using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// 转换模式时，存储当前转化的Radio信息
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ConvertTRadioInfo
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ConvertTRadioInfo()
        {
            // Starts as an empty list so callers can add packs or iterate without a null check; a
            // WCF data-contract deserializer does not run this constructor, so a received instance
            // may still hold null here.
            LanguagePacksInDB = new List<Package>();
        }

        /// <summary>
        ///  Radio Uuid
        /// </summary>
        [DataMember]
        public Guid RadioUuid { get; set; }

        /// <summary>
        /// 如果该Radio绑定了模板，模板的Uuid
        /// </summary>
        [DataMember]
        public Guid? TemplateUuid { get; set; }

        /// <summary>
        /// 模板名
        /// </summary>
        [DataMember]
        public string TemplateName { get; set; }

        /// <summary>
        /// 模板的comment
        /// </summary>
        [DataMember]
        public string TemplateComment { get; set; }

        /// <summary>
        /// Archive对应的Codeplug Uuid
        /// </summary>
        [DataMember]
        public Guid? CodeplugUuid { get; set; }

        /// <summary>
        /// Archive uuid
        /// </summary>
        [DataMember]
        public Guid? ArchiveFileUuid { get; set; }

        /// <summary>
        /// Archive文件的hash code
        /// </summary>
        [DataMember]
        public string ArchiveFileHashCode { get; set; }

        /// <summary>
        /// 当前操作的PBA uuid
        /// </summary>
        [DataMember]
        public Guid? PBAFileUuid { get; set; }

        /// <summary>
        /// 如果该Radio绑定了模板，对应的Configuration的Uuid
        /// </summary>
        [DataMember]
        public Guid? ConfigurationUuid { get; set; }

        /// <summary>
        /// 绑定的configure的名
        /// </summary>
        [DataMember]
        public string ConfigurationName { get; set; }


        /// <summary>
        /// 对应configure在数据库的VersionStamp
        /// </summary>
        [DataMember]
        public long ConfigurationVersionStamp { get; set; }


        /// <summary>
        /// 当前ConfigurationUuid 数据库中所有的Language Pack（ LangSupported = false; LPTypeName = Pritatro; CommonReleaseSupport = true;） 
        /// </summary>
        [DataMember]
        public List<Package> LanguagePacksInDB { get; set; }
    }
}
