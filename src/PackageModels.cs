namespace Pritatro.CommonCPS.Server.EntityModel
{
    using System;
    using System.CodeDom;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Diagnostics.Tracing;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// This class is used for data transfer between the client and the server.
    /// </summary>
    /// <remarks>
    /// The Language Package is added.
    /// </remarks>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(ASTROLanguageDetailInfo))]
    [KnownType(typeof(PCRLanguageDetailInfo))]
    public class LanguageDetailInfo
    {
        /// <summary>
        /// Language package name, exmaple: PreCoded_5 enUS
        /// </summary>
        [DataMember]
        public string PackageName { get; set; }

        /// <summary>
        /// Language package version, example: 1.0000.0001
        /// </summary>
        [DataMember]
        public string PackageVersion { get; set; }

        /// <summary>
        /// Language package globally unique ID, example: *+60IpOl7oEfOKULMgTC0A
        /// </summary>
        [DataMember]
        public string PackageID { get; set; }

        /// <summary>
        /// Language package size(MB), example: 215
        /// </summary>
        [DataMember]
        public int PackageSize { get; set; }
    }

    [Serializable()]
    [DataContract(IsReference = true)]
    public class ASTROLanguageDetailInfo : LanguageDetailInfo
    {
    }

    /// <summary>
    /// Adds the family the language pack belongs to; null when it is not given.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class PCRLanguageDetailInfo : LanguageDetailInfo
    {
        /// <summary>
        /// Language package name, example: PCRFamily
        /// </summary>
        [DataMember]
        public int? LanguagePackFamily { get; set; }
    }

    /// <summary>
    /// This class is used for data transfer between the client and the server.
    /// </summary>
    /// <remarks>
    /// The VA Package is added.
    /// </remarks>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class VADetailInfo
    {
        /// <summary>
        /// Language package name, example: PreCoded_3_enUS.jsn
        /// </summary>
        [DataMember]
        public string PackageName { get; set; }

        /// <summary>
        /// Language package size(MB), example: 215
        /// </summary>
        [DataMember]
        public int PackageSize { get; set; }
    }

    /// <summary>
    /// This class is used for data transfer between the client and the server.
    /// </summary>
    /// <remarks>
    /// The Apk Package is added.
    /// </remarks>
    [Serializable]
    public class ApkApplicationDesc
    {
        /// <summary>
        /// No DataContract on this class, so the DataMember markers have no effect and all public
        /// members are serialized.
        /// </summary>
        [DataMember]
        public Guid Uuid { get; set; }

        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public string PackageVersion { get; set; }

        /// <summary>
        /// An integer version code, separate from the display string in PackageVersion.
        /// </summary>
        [DataMember]
        public int PackageVersionCode { get; set; }

        [DataMember]
        public string PackageLabel { get; set; }

        /// <summary>
        /// Units are not shown here; the other package classes use MB.
        /// </summary>
        [DataMember]
        public int PackageSize { get; set; }
    }

}
