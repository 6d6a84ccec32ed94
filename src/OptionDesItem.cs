/*
 * Describes one option by tag, id and product family, with a status and a visibility flag that
 * start at enabled and visible. The XML form uses one-letter names. Through the ShouldSerialize
 * methods it leaves out status and visibility while they still hold those defaults. Editable and
 * IsActive are worked out from the status alone.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract]
    public class OptionDesItem
    {
        /// <summary>
        /// Sets the defaults that the ShouldSerialize methods test against; the public constructor
        /// runs it first.
        /// </summary>
        private OptionDesItem()
        {
            this.Visible = true;
            this.OptionStatus = OptionStatusEnum.CFS_ENABLED;
        }

        public OptionDesItem(string OptionTag, OptionIDDefinition OptionID, ProductFamily productFamily)
            : this()
        {
            this.OptionTag = OptionTag;
            this.OptionID = OptionID;
            this.OptionProductFamily = productFamily;
        }

        [DataMember]
        [XmlAttribute("t")]
        public string OptionTag { get; set; }

        [DataMember]
        [XmlElement("ID")]
        public OptionIDDefinition OptionID { get; set; }

        [XmlIgnore]
        public OptionIDDefinition ParentOptionID { get; set; }

        [DataMember]
        [XmlAttribute("s")]
        public OptionStatusEnum OptionStatus { get; set; }

        /// <summary>
        /// XmlSerializer calls this by naming convention, so the "s" attribute is written only for
        /// a status other than CFS_ENABLED.
        /// </summary>
        public bool ShouldSerializeOptionStatus()
        {
            return this.OptionStatus != OptionStatusEnum.CFS_ENABLED;
        }

        [DataMember]
        [XmlAttribute("v")]
        public bool Visible { get; set; }

        public bool ShouldSerializeVisible()
        {
            // Likewise, the "v" attribute is written only when the item is hidden.
            return !this.Visible;
        }

        [DataMember]
        [XmlAttribute("f")]
        public ProductFamily OptionProductFamily { get; set; }

        [XmlIgnore]
        public bool Editable
        {
            // Only FREE options are read-only; every other status counts as editable.
            get { return this.OptionStatus != OptionStatusEnum.FREE; }
        }

        [XmlIgnore]
        public bool IsActive
        {
            // CFS_DISABLED and any status other than the two listed report inactive.
            get { return this.OptionStatus == OptionStatusEnum.FREE || this.OptionStatus == OptionStatusEnum.CFS_ENABLED; }
        }
    }
}
