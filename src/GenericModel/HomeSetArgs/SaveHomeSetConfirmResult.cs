/*
 * Answers a home-set save check with a flag and the list of impacted RadioSummary entries. The
 * list starts null until it is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.HomeSetArgs
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class SaveHomeSetConfirmResult
    {
        [DataMember]
        public bool CanToSave { get; set; }

        [DataMember]
        public IList<RadioSummary> ImpactedRadios { get; set; }
    }
}
