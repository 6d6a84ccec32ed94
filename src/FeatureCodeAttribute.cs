using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Tags a PCR_CFSFeatureCode member with its kind. A combined code lists the codes it stands
    /// for and is of kind RadioCombined.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class FeatureCodeAttribute : Attribute
    {
        public FeatureCodeAttribute(FeatureCodeType featureCodeType)
        {
            FeatureCodeType = featureCodeType;
        }

        public FeatureCodeAttribute(PCR_CFSFeatureCode[] subFeatureCodes)
        {
            FeatureCodeType = FeatureCodeType.RadioCombined;
            SubFeatureCodes = new List<PCR_CFSFeatureCode>(subFeatureCodes);
        }

        public FeatureCodeType FeatureCodeType { get; private set; }

        public List<PCR_CFSFeatureCode> SubFeatureCodes { get; private set; }
    }
}
