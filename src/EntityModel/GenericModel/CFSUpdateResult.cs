/*
 * Result of a CFS update sent over WCF: the radio summary after the change, plus the feature
 * summaries that were created, removed or updated, with an optional group id.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace EntityModel.GenericModel
{
    [DataContract]
    [Serializable]
    public class CFSUpdateResult
    {
        [DataMember]
        public RadioSummary RadioSummary { get; set; }

        [DataMember]
        public RadioFeatureObjs RadioFeatureObjs { get; set; }
    }


    [DataContract]
    [Serializable]
    public class RadioFeatureObjs
    {
        [DataMember]
        public List<RadioFeatureSummary> CreatedList{ get; set; }

        [DataMember]
        public List<RadioFeatureSummary> RemovedList { get; set; }

        [DataMember]
        public List<RadioFeatureSummary> UpdatedList { get; set; }

        /// <summary>
        /// Nullable, so a result with no group leaves it null.
        /// </summary>
        [DataMember]
        public Guid? GroupUUID { get; set; }

    }
}
