/*
 * Carries the overall state of a data-clearing run together with one ClearDataInfo entry per data
 * type, as a serializable data contract.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
      /// <summary>
    /// 清除报告
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ClearDataProgressReport
    {
        /// <summary>
        /// 当前清除状态
        /// </summary>
        [DataMember]
        public ClearDataStatus CurrentStatus { get; set; }

        /// <summary>
        /// 清除列表
        /// </summary>
        [DataMember]
        public List<ClearDataInfo> ProgressList { get; set; }

        /// <summary>
        /// 清除进度
        /// </summary>
        public ClearDataProgressReport()
        {
            // A new report starts in NOT_START with an empty, non-null list, so callers can add
            // ClearDataInfo entries right away without a null check.
            CurrentStatus = ClearDataStatus.NOT_START;
            ProgressList = new List<ClearDataInfo>();
        }
    }
}
