using System;

using System.Runtime.Serialization;



namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// 80001674 - add ASTRO language pack UI
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ASTROLanguagePackSummary : ASTROPackageSummary
    {
        /// <summary>
        /// language pack ID, 
        /// For the ASTRO language pack this shall be a four digit number following the R for R3.5 onwards - Not translatable.
        /// </summary>
        [DataMember]
        public string LpID
        {
            // Kept as a string so the digits after the R are stored exactly as given, leading
            // zeros included.
            get;
            set;
        }

        /// <summary>
        /// package language content
        /// </summary>
        [DataMember]
        public string PackageLanguage
        {
            get;
            set;
        }

        /// <summary>
        /// compatible version
        /// </summary>
        [DataMember]
        public string CompatibleVersion
        {
            get;
            set;
        }

        /// <summary>
        /// reference count in template
        /// </summary>
        [DataMember]
        public int? ReferenceCountInTemplate
        {
            // Nullable, so null stays distinct from a count of zero; the configuration count below
            // works the same way.
            get;
            set;
        }

        /// <summary>
        /// reference count in configuration
        /// </summary>
        [DataMember]
        public int? ReferenceCountInConfiguration
        {
            get;
            set;
        }
    }
}
