/*
 * Wraps one PCR_CFSFeatureCode as an OptionIDDefinition, written to XML as "PO" with the code in
 * "v" and a register count in "c". ResourceID gives the member name and OptionInt gives its
 * integer. The string constructor parses the name, or numeric text, and throws ArgumentException
 * on failure.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    [XmlType("PO")]
    public class PCR_OptionIDDefinition : OptionIDDefinition
    {
        /// <summary>
        /// XmlSerializer needs this parameterless constructor; OptionRegisterCount then starts at
        /// 0.
        /// </summary>
        public PCR_OptionIDDefinition() { }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [XmlAttribute("v")]
        public PCR_CFSFeatureCode OptionID { get; set; }

        public PCR_OptionIDDefinition(PCR_CFSFeatureCode OptionID)
        {
            this.OptionID = OptionID;
        }

        public PCR_OptionIDDefinition(string String_OptionID)
        {

            PCR_CFSFeatureCode parsedOptionID;
            if (!Enum.TryParse<PCR_CFSFeatureCode>(String_OptionID, out parsedOptionID))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                    "Cannot parse Enum {0} from String_OptionID {1}", "PCR_CFSFeatureCode", String_OptionID));
            }
            this.OptionID = parsedOptionID;
        }

        /// <summary>
        /// XmlSerializer calls ShouldSerializeOptionRegisterCount by naming convention. With a
        /// count of 0 the "c" attribute is left out, and reading it back yields 0 again.
        /// DataContract serialization ignores this method and always writes the member.
        /// </summary>
        public bool ShouldSerializeOptionRegisterCount()
        {
            return this.OptionRegisterCount != default(int);
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [XmlAttribute("c")]
        public int OptionRegisterCount { get; set; }

        public override string ResourceID
        {
            get { return this.OptionID.ToString(); }
        }

        public override int OptionInt
        {
            get { return (int)this.OptionID; }
        }

       

    }
}
