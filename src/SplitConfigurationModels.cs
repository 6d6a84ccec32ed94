/*
 * Plain data holders for two things. The first is a radio feature with its capacity, status and
 * visibility. The second is a radio with its working codeplug, the features that do not match, and
 * its app options.
 */
using System;
using System.Collections.Generic;
using System.Security;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public class RadioFeatureSet
    {
        public int FeatureID { get; set; }
        /// <summary>
        /// Nullable, so a feature with no display parent leaves it null.
        /// </summary>
        public int? DisplayParentFeatureID { get; set; }
        public string FeatureName { get; set; }
        public int FeatureCapacityCount { get; set; }
        public RadioFeatureStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public bool Visible { get; set; }
    }

    public class RadioWithMismatchOptions
    {
        public Radio Radio { get; set; }
        public Codeplug WorkingCodeplug { get; set; }
        public List<RadioFeatureSet> MismatchOptions { get; set; }
        public IList<String> AppOptions { get; set; }
    }
}
