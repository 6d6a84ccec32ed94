/*
 * IPProgramSystem variant that adds an optional integer NetworkID to the inherited alias, host,
 * port and comment.
 */
#region namespace

using System;
using System.Runtime.Serialization;
#endregion

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class IPProgramSystemDMR3 : IPProgramSystem
    {
        [DataMember]
        public Int32? NetworkID { get; set; }
    }
}
