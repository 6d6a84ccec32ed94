/*
 * Describes the criteria for listing PCR upgrade packages and gives them value equality, so
 * filters with the same versions, model, tanapa number, region and flag compare equal and hash
 * alike as keys.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// List PCRUpgradePackage Filter
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ListPCRUpgradePackageFilter
    {
        /// <summary>
        /// CodeplugVersion
        /// </summary>
        [DataMember]
        public string CodeplugVersion { get; set; }

        /// <summary>
        /// FirmwareVersion
        /// </summary>
        [DataMember]
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// ModelNumber
        /// </summary>
        [DataMember]
        public string ModelNumber { get; set; }

        /// <summary>
        /// TanapaNumber
        /// </summary>
        [DataMember]
        public string TanapaNumber { get; set; }

        /// <summary>
        /// Region
        /// </summary>
        [DataMember]
        public int Region { get; set; }

        /// <summary>
        /// IncludeEqual
        /// </summary>
        [DataMember]
        public bool IncludeEqual { get; set; }

        public override bool Equals(object obj)
        {
            bool isEqual = false;
            ListPCRUpgradePackageFilter lppf = obj as ListPCRUpgradePackageFilter;
            if (lppf != null)
            {
                // String fields compare case-insensitively under the current culture, and
                // string.Compare treats two nulls as equal and null as less than any string, so a
                // null field matches only another null.
                isEqual = (string.Compare(CodeplugVersion, lppf.CodeplugVersion, StringComparison.CurrentCultureIgnoreCase) == 0)
                    && (string.Compare(FirmwareVersion, lppf.FirmwareVersion, StringComparison.CurrentCultureIgnoreCase) == 0)
                    && (string.Compare(ModelNumber, lppf.ModelNumber, StringComparison.CurrentCultureIgnoreCase) == 0)
                    && (string.Compare(TanapaNumber, lppf.TanapaNumber, StringComparison.CurrentCultureIgnoreCase) == 0)
                    && (Region == lppf.Region) && (IncludeEqual == lppf.IncludeEqual);
            }
            return isEqual;
        }

        public override int GetHashCode()
        {
            // The same current-culture, case-insensitive comparer as Equals is used so filters
            // differing only in letter case, such as "r01" and "R01", get the same hash.
            StringComparer comparer = StringComparer.CurrentCultureIgnoreCase;
            unchecked
            {
                // Region and IncludeEqual seed the hash, e.g. Region 3 with IncludeEqual true
                // gives 7; each string then folds in as hash*31 plus its hash, null adding 0, and
                // unchecked lets overflow wrap.
                int hash = Region * 2 + (IncludeEqual ? 1 : 0);
                hash = hash * 31 + (CodeplugVersion == null ? 0 : comparer.GetHashCode(CodeplugVersion));
                hash = hash * 31 + (FirmwareVersion == null ? 0 : comparer.GetHashCode(FirmwareVersion));
                hash = hash * 31 + (ModelNumber == null ? 0 : comparer.GetHashCode(ModelNumber));
                hash = hash * 31 + (TanapaNumber == null ? 0 : comparer.GetHashCode(TanapaNumber));
                return hash;
            }
        }
    }
}
