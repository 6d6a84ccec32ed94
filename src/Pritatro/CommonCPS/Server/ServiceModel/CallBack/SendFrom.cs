/*
 * JobServer takes 1 implicitly after RMServer's explicit 0; both carry EnumMember, so both can be
 * sent in data contracts.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Pritatro.CommonCPS.Server.ServiceModel.CallBack
{
    [DataContract]
    [Serializable]
    public enum SendFrom
    {
        [EnumMember]
        RMServer = 0,

        [EnumMember]
        JobServer
    };
}
