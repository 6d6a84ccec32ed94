/*
 * Result data contract of a radio conversion, pairing the radio summary with an optional
 * read/write job container uuid.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class RadioConvertionResult
    {
        [DataMember]
        public RadioSummary RadioSummary { get; set; }

        [DataMember]
        public Guid? ReadWriteJobContainerUuid { get; set; }
    }
}
