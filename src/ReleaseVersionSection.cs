using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReleaseVersionSection
    {
        [DataMember]
        private ProductFamily _productLineFlag = ProductFamily.None;
        [DataMember]
        private string _releaseVersion;

        /// <summary>
        /// True only when a version string is stored, including a one-character one.
        /// </summary>
        public bool IsReleaseVersionSensitive
        {
            get {
                return !string.IsNullOrEmpty(_releaseVersion);
            }
        }

        public ProductFamily Product
        {
            get { return _productLineFlag; }
            set { _productLineFlag = value; }
        }

        /// <summary>
        /// A stored one-character version is reported as empty, while the comparison in IsMatch
        /// still uses it.
        /// </summary>
        public string ReleaseVersion
        {
            get
            {
                string versionForSharedDoc = String.Empty;
                if (!string.IsNullOrEmpty(_releaseVersion))
                {
                    versionForSharedDoc = _releaseVersion;
                }

                if (versionForSharedDoc.Length == 1)
                {
                    return String.Empty;
                }

                return versionForSharedDoc;
            }

            // Null, empty or whitespace throws, so clearing a version through this property is not
            // possible.
            set
            {
                if (String.IsNullOrEmpty(value) || String.IsNullOrWhiteSpace(value))
                {
                    throw new InvalidDataContractException("do not need version if empty string");
                }

                _releaseVersion = value;
            }

        }
        
        /// <summary>
        /// Verify if current Product and Version match the parameters
        /// </summary>
        /// <param name="docProductductLine">Product from related doc</param>
        /// <param name="docReleaseVersion">ReleaseVersion from related doc</param>
        /// <returns></returns>
        public bool IsMatch(ProductFamily docProductductLine, string docReleaseVersion)
        {
            if (IsProductLineMatch(docProductductLine))
            {
                if (string.IsNullOrEmpty(_releaseVersion))
                {
                    return true; // version is not involved in the comparison
                }

                // Case-insensitive string ordering, not numeric: "9" sorts after "10", so "9" does
                // not match a document at "10".
                if (String.Compare(this._releaseVersion, docReleaseVersion, true, CultureInfo.InvariantCulture) <= 0)
                {
                    return true; 
                }

                return false; // _releaseVersion is greater than docReleaseVersion
            }
            else
            {
                return false; // not match product line
            }
        }

        /// <summary>
        /// None on this side matches everything. Otherwise every flag of the document must also be
        /// set here, e.g. A|B matches A but A does not match A|B.
        /// </summary>
        public bool IsProductLineMatch(ProductFamily docProductLine)
        {
            if (Product == ProductFamily.None)
            {
                return true; // product line is not involved in comparison
            }
            else if (docProductLine == ProductFamily.None)
            {
                return false; // doc product line is not set, no match
            }
            else
            {
                // determine if product lines contains each other
                if ((this.Product & docProductLine) == docProductLine)
                    return true;
                else
                    return false;
            }
        }
    }
}
