/*
 * Describes one language setting by ID with a ForceUpdate flag; the name is an optional field, so
 * binary-serialized data without it still deserializes.
 */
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

    [Serializable]
    public class LanguageSettingDesc
    {
        public bool ForceUpdate { get; set; }
        
        public string LanguageID { get; set; }

        [OptionalField]
        public string LanguageName = null; // The field is no use for list display. So it is optional.
    }
}
