/*
 * Defines one radio feature record and a factory that sets all ten of its properties. The name,
 * statuses and data group are plain ints, and the example casts them back to PCR_CFSFeatureCode
 * and FeatureStatus for display. The factory always sets IsVisible to true, so a hidden feature
 * needs a later assignment.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// One feature of a radio with its status. FeatureName and the statuses are plain ints, as in
    /// RadioFeatureSummary.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class RadioFeature : IEntity
    {
        [DataMember]
        public virtual Radio Radio { get; set; }

        /// <summary>
        /// The object and its Uuid are stored side by side, and the factory takes them as separate
        /// arguments, so nothing keeps the two in step.
        /// </summary>
        [DataMember]
        public Guid RadioUuid { get; set; }

        [DataMember]
        public int FeatureName { get; set; }

        [DataMember]
        public int FeatureStatus { get; set; }

        /// <summary>
        /// The factory takes the original status and IsModified separately, so nothing here checks
        /// that IsModified matches a difference between the two statuses.
        /// </summary>
        [DataMember]
        public int OriginalFeatureStatus { get; set; }

        [DataMember]
        public bool IsModified { get; set; }

        [DataMember]
        public int DataGroupType { get; set; }

        [DataMember]
        public int DataGroupID { get; set; }

        [DataMember]
        public int ReferenceCount { get; set; }

        [DataMember]
        public bool IsVisible { get; set; }

        public static RadioFeature CreateRadioFeature(Radio radio, Guid radioUuid, int featureName, int featureStatus, int originalFeatureStatus, bool isModified, int dataGroupType, int dataGroupID, int referenceCount)
        {
            return new RadioFeature
            {
                Radio = radio,
                RadioUuid = radioUuid,
                FeatureName = featureName,
                FeatureStatus = featureStatus,
                OriginalFeatureStatus = originalFeatureStatus,
                IsModified = isModified,
                DataGroupType = dataGroupType,
                DataGroupID = dataGroupID,
                ReferenceCount = referenceCount,
                IsVisible = true
            };
        }
    }
}
