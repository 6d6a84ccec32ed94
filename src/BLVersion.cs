/*
 * Wraps a System.Version together with a one-letter release prefix, parsed from text such as
 * "R06.08" and written back as "R06.08.00". The constructor pulls the letter and the dotted digits
 * out with one shared regex, and it pads two-part numbers to three so that formatting and
 * comparison always see a build part. The relational operators and == look only at the numbers,
 * while Equals also requires the same letter. Both CompareTo methods order by number first and by
 * letter only on ties. A parse that finds no digits falls back to 00.00.00, the same value
 * DefaultBLVersion holds.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;

    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

    [Serializable]
    [DataContract(IsReference = true)]
    public class BLVersion : IComparable
    {
        /// <summary>
        /// All formatting, ordering and hashing read this field; after construction its Build part
        /// is 0 or more.
        /// </summary>
        [DataMember]
        public Version version;

        /// <summary>
        /// These group names are used both when building the pattern and when reading the match, so
        /// each pair must stay identical.
        /// </summary>
        private const string GrpReleaseChar = "release";
        private const string GrpVersion = "version";
        private const string DefaultCPVersion = "00.00.00";

        /// <summary>
        /// default means 0.0, only minor version will be update for COE ,
        /// </summary>
        public static Version DefaultVersion
        {
            get
            {
                return new Version(DefaultCPVersion);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BLVersion"/> class. 
        /// </summary>
        public BLVersion()
            : this(DefaultCPVersion)
        {
            
        }

        /// <summary>
        /// <see langword="default"/> is R, as we only support R, not B, not D, not A
        /// </summary>
        [DataMember]
        private char _releaseChar = 'R';
        /// <summary>
        /// Built on the first constructor call and shared by every later instance.
        /// </summary>
        private static Regex RXCPVersion;

        /// <summary>
        /// Null or empty input is treated as "00.00.00"; text the pattern cannot fit leaves the
        /// letter at 'R' and the version at 0.0.0.
        /// </summary>
        public BLVersion(string strVersion)
        {
            if (string.IsNullOrEmpty(strVersion))
            {
                strVersion = DefaultCPVersion;
            }

            // The match is not anchored, so the first place where the digits fit is taken and the
            // text around it is ignored. Each part has one or two digits, with two to four parts
            // in all. For example, "V1.2" skips the 'V', which is not in the class, and yields
            // letter 'R' and version 1.2.0.
            if (BLVersion.RXCPVersion == null)
                BLVersion.RXCPVersion = new Regex(@"(?<" + GrpReleaseChar + @">[A|R|D|B]?)(?<" + GrpVersion + @">\d{1,2}(\.\d{1,2}){1,3})");
            var rst = BLVersion.RXCPVersion.Match(strVersion);

            
            // The group is empty when no class letter directly precedes the digits, so the field
            // initialiser's 'R' is kept.
            if (!string.IsNullOrEmpty(rst.Groups[GrpReleaseChar].Value))
                this._releaseChar = rst.Groups[GrpReleaseChar].Value[0];           

            if (!string.IsNullOrEmpty(rst.Groups[GrpVersion].Value))
            {
                this.version = new Version(rst.Groups[GrpVersion].Value);

                // A two-part string gives Build -1, so it is parsed again with ".00" appended:
                // "06.08" becomes 6.8.0 and ToString then shows three parts.
                if (this.version.Build == -1)
                    this.version = new Version(rst.Groups[GrpVersion].Value + ".00");
            }
            else
                this.version = new Version(DefaultCPVersion);
        }

        /// <summary>
        /// To make sure we get a valid version string always
        /// </summary>
        public override string ToString()
        {
            
            if (((version.Major >= 0) & (version.Minor >= 0)) & (version.Build >= 0))
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}{1:00}.{2:00}.{3:00}",
                                        this._releaseChar,                                         
                                        this.version.Major, 
                                        this.version.Minor, 
                                        this.version.Build);
            }
            if ((version.Major >= 0) & (version.Minor >= 0))
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}{1:00}.{2:00}", 
                                     this._releaseChar,                                
                                     this.version.Major, 
                                     this.version.Minor);
            }

            if (version.Major >= 0)
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}{1:00}", 
                                     this._releaseChar,                                     
                                     this.version.Major);
            }

            return this._releaseChar + version.ToString();
            
        }

        /// <summary>
        /// fw validator work as the min version selected on GUI, NOT always build version
        /// </summary>
        /// <returns></returns>
        public string ToStandVersionString()
        {
            
            // Same branching as ToString but without the letter or padding, so 6.8.0 gives "6.8.0"
            // and Revision is dropped.
            if (((version.Major >= 0) & (version.Minor >= 0)) & (version.Build >= 0))
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}",                                        
                                        this.version.Major,
                                        this.version.Minor,
                                        this.version.Build);
            }
            if ((version.Major >= 0) & (version.Minor >= 0))
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}.{1}",
                                     this.version.Major,
                                     this.version.Minor);
            }

            if (version.Major >= 0)
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}",
                                     this.version.Major);
            }

            return version.ToString();
            
        }

        /// <summary>
        /// Only the numbers are compared, so 'A' and 'R' at the same numbers are == yet not Equals;
        /// two nulls are equal, and one null is not.
        /// </summary>
        public static bool operator ==(BLVersion v1, BLVersion v2)
        {
            if (ReferenceEquals(v1, null) && ReferenceEquals(v2, null))
                return true;
            if ((ReferenceEquals(v1, null) || ReferenceEquals(v2, null)))
                return false;
            return v1.version == v2.version;
        }

        public static bool operator !=(BLVersion v1, BLVersion v2)
        {
            if (ReferenceEquals(v1, null) && ReferenceEquals(v2, null))
                return false;
            if ((ReferenceEquals(v1, null) || ReferenceEquals(v2, null)))
                return true;
            return v1.version != v2.version;
        }

        /// <summary>
        /// Neither this operator nor the three below checks for null: a null operand's field is
        /// read directly and throws NullReferenceException.
        /// </summary>
        public static bool operator <(BLVersion v1, BLVersion v2)
        {
            // literally, the major version has higher priority, because each project has own characteristics.
            return v1.version < v2.version;
        }

        public static bool operator <=(BLVersion v1, BLVersion v2)
        {
            return v1.version <= v2.version;
        }

        public static bool operator >(BLVersion v1, BLVersion v2)
        {
            return v1.version > v2.version;
        }

        public static bool operator >=(BLVersion v1, BLVersion v2)
        {
            return v1.version >= v2.version;
        }

        public override bool Equals(object obj)
        {
            // Any other type, like null, is not equal.
            BLVersion blver = obj as BLVersion;
            if (blver == null)
                return false;
            // Unlike ==, a different release letter makes the two objects unequal here.
            if (this._releaseChar != blver._releaseChar)
                return false;
            if (!this.version.Equals(blver.version))
                return false;
            return true;
        }

        /// <summary>
        /// Ignores build, revision and letter, so 6.8.1 and 6.8.5 match; a null argument throws.
        /// </summary>
        public bool EqualsMajMid(BLVersion other)
        {
            return this.version.Major == other.version.Major
                   && this.version.Minor == other.version.Minor;
        }

        public override int GetHashCode()
        {
            // HashCode is not to be showed in normal UI.
            return version.GetHashCode();
        }

        /// <summary>
        /// Orders by number first; only for equal numbers does the letter decide, compared
        /// ordinally, so "A06.08" sorts before "R06.08". A null or non-BLVersion argument makes the
        /// as-cast yield null, the letter read then fails, and that failure is rethrown wrapped.
        /// </summary>
        public int CompareTo(object obj)
        {
            int result = 0;
            try
            {
                var version = obj as BLVersion;
                var strThisR = this._releaseChar.ToString();
                var strVersionR = version._releaseChar.ToString();
                if (this > version)
                {
                    result = 1;
                }
                else if (this < version)
                {
                    result = -1;
                }
                else if (this == version)
                {
                    // The sign of the ordinal result carries the order; its size is not limited to
                    // 1.
                    return string.Compare(strThisR, strVersionR, StringComparison.Ordinal);
                }
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the cause, e.g. the NullReferenceException for a
                // null obj.
                throw new Exception("Compare exception", ex);
            }
            return result;
        }


        /// <summary>
        /// Mirrors CompareTo with every sign reversed, the letter tie-break included, so sorting
        /// with it puts the highest version first. Unlike CompareTo, it only returns -1, 0 or 1.
        /// </summary>
        public int CompareTo_Descending(object obj)
        {
            int result = 0;
            try
            {
                var version = obj as BLVersion;
                var strThisR = this._releaseChar.ToString();
                var strVersionR = version._releaseChar.ToString();
                
                if (this > version)
                {
                    result = -1;
                }
                else if (this < version)
                {
                    result = 1;
                }
                else if (this == version)
                {
                    if (string.Compare(strThisR, strVersionR, StringComparison.Ordinal) > 0)
                    {
                        result = -1;
                    }
                    else if (string.Compare(strThisR, strVersionR, StringComparison.Ordinal) < 0)
                    {
                        result = 1;
                    }
                    else if(string.Equals(strThisR, strVersionR, StringComparison.Ordinal))
                    {
                        result = 0; 
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Compare exception", ex);
            }
            return result;
        }
        
        /// <summary>
        /// Holds R00.00.00. ProductCPVersionSection compares a document version against it with ==,
        /// so 0.0.0 with any letter counts as the default.
        /// </summary>
        public static BLVersion DefaultBLVersion = new BLVersion(DefaultCPVersion);
    }
}
