/*
 * IPProgramSystem variant that adds an AuthenticationKey string to the inherited alias, host, port
 * and comment.
 */
#region namespace
using System;
using System.Runtime.Serialization;
#endregion

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class IPProgramSystemLE : IPProgramSystem
    {
        [DataMember]
        public String AuthenticationKey { get; set; }
    }
}
