/*
 * Pairs a product-family flag set with an optional start and end BLVersion, written and read as
 * "start-end" text. IsMatch first checks the family, then treats the start as inclusive and the
 * end as exclusive, and either bound may be missing. Bounds are compared through BLVersion's
 * operators, so only the numbers count and the release letter is ignored.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ProductCPVersionSection
    {
        private const char SplitStartEnd = '-';

        [DataMember]
        private ProductFamily _productLineFlag;
        [DataMember]
        private BLVersion _startVersion;
        [DataMember]
        private BLVersion _endVersion;

        public bool IsCPVersionSensitive
        {
            get
            {
                // False only while neither bound is set.
                return !(_startVersion == null && _endVersion == null);
            }
        }

        public ProductFamily Product
        {
            get { return this._productLineFlag; }
            set { this._productLineFlag = value; }
        }

        public string CPVersionString
        {
            get
            {
                var strStart = string.Empty;
                if (_startVersion != null)
                {
                    strStart = _startVersion.ToString();
                }

                var strEnd = string.Empty;
                if (_endVersion != null)
                {
                    strEnd = _endVersion.ToString();
                }

                // With no bounds the text is just "-", which is returned as empty; a lone start
                // gives, for example, "R06.08.00-".
                var strValue = strStart + SplitStartEnd + strEnd;
                if (strValue.Length != 1)
                {
                    return strValue;
                }

                return string.Empty;
            }
            set
            {
                if (string.IsNullOrEmpty(value) || string.IsNullOrWhiteSpace(value))
                {
                    throw new InvalidDataContractException("do not need version if empty string");
                }

                // "R06.08-R07.00" sets both bounds and "-R07.00" clears the start. A string with
                // two or more dashes splits into more than two parts, so the end is cleared and
                // only the first part is used.
                if (value.Contains(SplitStartEnd))
                {
                    var posSplit = value.Split(SplitStartEnd);
                    if (!string.IsNullOrEmpty(posSplit[0]))
                    {
                        this._startVersion = new BLVersion(posSplit[0]);
                    }
                    else
                    {
                        this._startVersion = null;
                    }

                    if (posSplit.Length == 2
                        && !string.IsNullOrEmpty(posSplit[1]))
                    {
                        this._endVersion = new BLVersion(posSplit[1]);
                    }
                    else
                    {
                        this._endVersion = null;
                    }
                }
                else 
                {
                    // Without a dash only the start is replaced, and an end set earlier is kept.
                    this._startVersion = new BLVersion(value);
                }
            }
        }

        public BLVersion StartVersion { get { return this._startVersion; } }

        /// <summary>
        /// With the range R06.08-R07.00, versions 6.8.0 and 6.9.0 match but 7.0.0 does not, because
        /// the end is exclusive. A section with no bounds matches any version once the family
        /// matches.
        /// </summary>
        public bool IsMatch(ProductFamily docProductductLine, BLVersion docCPVersion)
        {
            if (this.IsProductLineMatch(docProductductLine))
            {
                // System.R << 06.08 || 06.08 << System.R >> 06.08

                // both empty, means current input does not contain "R", so we are wel off to check.
                if (this._startVersion == null && this._endVersion == null)
                {
                    return true;
                }
                else
                {
                    // if [1] docCPVersion is null, we are directly think it as not match.
                    // if [2] start is null,then minIncling is null, docCP as a candidates
                    if (this._startVersion == null && this._endVersion != null)
                    {
                        // In both open-ended cases a document version equal to 0.0.0 never
                        // matches; the case with both bounds makes no such exception.
                        if (docCPVersion == BLVersion.DefaultBLVersion)
                        {
                            return false;
                        }

                        if (this._endVersion > docCPVersion)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        if (this._startVersion != null && this._endVersion == null)
                        {
                            if (docCPVersion == BLVersion.DefaultBLVersion)
                            {
                                return false;
                            }

                            if (this._startVersion <= docCPVersion)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            // both have value
                            if (this.StartVersion <= docCPVersion
                                && this._endVersion > docCPVersion)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A section family of None matches any document. Otherwise a document family of None never
        /// matches, and all of the document's flag bits must be present in the section's, so a
        /// section A|B accepts A but not A|C.
        /// </summary>
        public bool IsProductLineMatch(ProductFamily docProductLine)
        {
            // support All
            if (this.Product == ProductFamily.None)
                return true;

            if (docProductLine == ProductFamily.None) return false;

            if ((this.Product & docProductLine) == docProductLine) return true;

            return false;
        }
    }
}
