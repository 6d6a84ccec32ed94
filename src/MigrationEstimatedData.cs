using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// 转换信息，转换前向客户端提供本机所需要的磁盘空间和所需时间
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrationEstimatedData
    {
        /// <summary>
        /// fp5000 的Codeplug不验证密码要求的磁盘空间（MB）
        /// </summary>
        [DataMember]
        public double FreeDiskRequiresWithoutHistroyPBA { get; set; }

        /// <summary>
        ///  fp5000 的Codeplug验证密码要求的磁盘空间（MB）
        /// </summary>
        [DataMember]
        public double FreeDiskRequiresWithHistroyPBA { get; set; }

        /// <summary>
        /// 移动数据时，需要花费的总的时间
        /// </summary>
        [DataMember]
        public TimeSpan TotelSpentTime { get; set; }

        /// <summary>
        /// 无需验证fp5000 的Codeplug密码/写密码需要花费的总的时间 
        /// </summary>
        [DataMember]
        public TimeSpan TotelSpentTimeJobHistoryWithoutPBA { get; set; }

        ///<summary>
        ///  每种数据花的具体时间 
        /// </summary>
        [DataMember]
        public List<MigrationSpentTimeDetail> MigrationSpentTimeDetails { get; set; }

    }
}
