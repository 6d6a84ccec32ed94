/*
 * Option contracts for both XML and data-contract serialization: a base option with a tag and ID,
 * and a derived option that adds free, visible and parent-option fields.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract]
    [XmlInclude(typeof(PCRHOption))]
    [KnownType(typeof(PCRHOption))]
    public class HOption
    {
        /// <summary>
        /// XmlSerializer writes these properties as short attributes such as tg and id, so the
        /// attribute names must stay stable for stored XML to read back.
        /// </summary>
        [XmlAttribute("tg")]
        [DataMember]
        public string OptionTag { get; set; }

        [XmlAttribute("id")]
        [DataMember]
        public string OptionID { get; set; }
    }
    
    [Serializable]
    [DataContract]
    public class PCRHOption : HOption
    {
        /// <summary>
        /// IsFree starts false here; Visible and ParentOptionID keep their defaults of false and
        /// null.
        /// </summary>
        public PCRHOption()
            : base()
        {
            IsFree = false;
        }

        [XmlAttribute("f")]
        [DataMember]
        public bool IsFree { get; set; }

        [XmlAttribute("v")]
        [DataMember]
        public bool Visible { get; set; }

        [XmlAttribute("p")]
        [DataMember]
        public string ParentOptionID { get; set; }
    }
}
