/*
 * A JobContainer subtype that adds a connection method, Matrix2 switchover timer and ARS
 * suppression settings, the radio's product family, a read option held as int?, and a
 * keep-user-changes flag.
 */
using System;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReadWriteJobContainer : JobContainer
    {
        [DataMember]
        public int ConnectionMethod { get; set; }
        [DataMember]
        public int? Matrix2SwitchoverDelayTimer { get; set; }
        [DataMember]
        public Boolean? Matrix2ARSSuppression { get; set; }
        [DataMember]
        public ProductFamily? RadioProductFamily { get; set; }
        [DataMember]
        public int? ReadRadioOption { get; set; }

        [DataMember]
        public bool IsKeepUserChanges { get; set; }

    }
}
