/*
 * Feature-code helpers backed by a cache filled once in the static constructor. The cache maps
 * each enum value to its FeatureCodeAttribute, so the type checks and combined-feature lookups
 * read the cache and make no further reflection calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public static class PCR_CFSFeatureCodeExtensions
    {
        static Dictionary<PCR_CFSFeatureCode, FeatureCodeAttribute> featureCodeAttributeCache = new Dictionary<PCR_CFSFeatureCode, FeatureCodeAttribute>();
        public static List<int> CapacityMaxFeatures { get; private set; }
        /// <summary>
        /// Every enum member must carry a FeatureCodeAttribute and have a distinct value. A
        /// repeated value makes Add throw, and a missing attribute leaves a null that the
        /// CapacityMax query dereferences; either way the type fails to initialize.
        /// </summary>
        static PCR_CFSFeatureCodeExtensions()
        {
            foreach (PCR_CFSFeatureCode featureCode in Enum.GetValues(typeof(PCR_CFSFeatureCode)))
            {
                var fa = featureCode.GetFeatureCodeAttribute();
                featureCodeAttributeCache.Add(featureCode, fa);
            }
            // Keeps the CapacityMax features as their integer enum values, not as
            // PCR_CFSFeatureCode.
            CapacityMaxFeatures = featureCodeAttributeCache.Where(x => x.Value.FeatureCodeType == FeatureCodeType.CapacityMax).Select(y => (int)y.Key).ToList();
        }
        public static bool IsAppFeature(this PCR_CFSFeatureCode feature)
        {

            // A value cast from an integer that is not an enum member is not in the cache and
            // throws KeyNotFoundException.
            return featureCodeAttributeCache[feature].FeatureCodeType == FeatureCodeType.Application;

        }
        public static bool IsRadioCombinedFeature(this PCR_CFSFeatureCode feature)
        {

            return featureCodeAttributeCache[feature].FeatureCodeType == FeatureCodeType.RadioCombined;

        }

        /// <summary>
        /// A RadioCombined feature returns its attribute's SubFeatureCodes, and this method makes
        /// no copy of that list. Any other feature gets a new list holding just itself.
        /// </summary>
        public static List<PCR_CFSFeatureCode> GetCombinedFeatures(this PCR_CFSFeatureCode feature)
        {
            List<PCR_CFSFeatureCode> combinedFeatures = null;
            if (feature.IsRadioCombinedFeature())
            {
                combinedFeatures = featureCodeAttributeCache[feature].SubFeatureCodes;
            }
            else
            {
                combinedFeatures = new List<PCR_CFSFeatureCode> { feature };
            }
            return combinedFeatures;
        }

        static FeatureCodeAttribute GetFeatureCodeAttribute(this PCR_CFSFeatureCode featureCode)
        {
            // Looks up the enum member by its name, so this reads the attribute of the member
            // whose name ToString returns.
            return Attribute.GetCustomAttribute(typeof(PCR_CFSFeatureCode).GetMember(featureCode.ToString())[0], typeof(FeatureCodeAttribute)) as FeatureCodeAttribute;
        }
    }
}
