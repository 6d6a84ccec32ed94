using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// 每种需要转移的数据所需的时间
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrationSpentTimeDetail
    {
        /// <summary>
        /// 转移的类型
        /// </summary>
        [DataMember]
        public string MigrationName { get; set; }

        /// <summary>
        /// 转移的数量
        /// </summary>
        [DataMember]
        public int Count { get; set; }

        /// <summary>
        /// 转移所需要的时间
        /// </summary>
        [DataMember]
        public TimeSpan SpentTime { get; set; }
    }
}
