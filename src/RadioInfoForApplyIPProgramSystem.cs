using System;
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// 基本的radio数据，由于应用IP网络编程，需要此类
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class RadioInfoForApplyIPProgramSystem
    {
        /// <summary>
        /// radio的uuid
        /// </summary>
        [DataMember]
        public Guid RadioUuid { get; set; }

        /// <summary>
        /// radio的功能集
        /// </summary>
        [DataMember]
        public IList<RadioFeatureRequest> FeaturesList { get; set; }

        /// <summary>
        /// 当前radio的CFS类型
        /// </summary>
        [DataMember]
        public int CfsModelType { get; set; }

        /// <summary>
        /// 当前radio和系统是否匹配是否可以写 
        /// </summary>
        [DataMember]
        public bool? IsCanWrite { get; set; }
    }
}
