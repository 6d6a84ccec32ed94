using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// 清除报告
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ClearDataInfo
    {
        /// <summary>
        /// 总的数量
        /// </summary>
        [DataMember]
        public int TotalCount { get; set; }

        /// <summary>
        /// 完成的数量
        /// </summary>
        [DataMember]
        public int FinishCount { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [DataMember]
        public string Reason { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        [DataMember]
        public ClearDataType DataType { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// 清除信息
        /// </summary>
        /// <param name="dataType">类型</param>
        /// <param name="description">描述</param>
        public ClearDataInfo(ClearDataType dataType, string description)
        {
            // Counts start at zero and Reason at an empty string so progress can be added and text
            // appended without null checks.
            TotalCount = 0;
            FinishCount = 0;
            Reason = "";
            // There is no parameterless constructor; DataContractSerializer still deserializes
            // this type, but XmlSerializer would reject it.
            this.DataType = dataType;
            this.Description = description;
        }
    }
}
