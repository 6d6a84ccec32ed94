using System.Xml.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    public class NameAndValue
    {
        /// <summary>
        /// For serialization
        /// </summary>
        private NameAndValue()
        {

        }

        /// <summary>
        /// ValueShallLocalize defaults to false, so the value is reported as given.
        /// </summary>
        public NameAndValue(string Name, object value) : this(Name, value, false)
        {

        }

        public NameAndValue(string Name, object value, bool valueShallLocalize)
        {
            this.Name = Name;
            this.Value = value;
            this.ValueShallLocalize = valueShallLocalize;
        }

        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// Value has no XmlAttribute, so XmlSerializer writes it as a child element. Because it is
        /// typed as object, only runtime types the serializer knows about can be written.
        /// </summary>
        public object Value { get; set; }
        /// <summary>
        /// If true, when generating report, Value should be localized according to the value of Name.
        /// </summary>
        [XmlAttribute]
        public bool ValueShallLocalize { get; set; }
    }
}
