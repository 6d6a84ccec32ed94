/*
 * Wraps one ASTRO_OptionIDs value as an OptionIDDefinition, written to XML under the short names
 * "AO" and "v". ResourceID returns the enum member's name and OptionInt returns its underlying
 * integer. The string constructor parses the value and throws ArgumentException when the text
 * cannot be parsed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;


namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    [XmlType("AO")]
    public class ASTRO_OptionIDDefinition : OptionIDDefinition
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild the object before
        /// setting OptionID.
        /// </summary>
        public ASTRO_OptionIDDefinition() { }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [XmlAttribute("v")]
        public ASTRO_OptionIDs OptionID { get; set; }

        public ASTRO_OptionIDDefinition(ASTRO_OptionIDs OptionID)
        {
            this.OptionID = OptionID;
        }

        public ASTRO_OptionIDDefinition(string String_OptionID)
        {

            ASTRO_OptionIDs parsedOptionID;
            // Enum.TryParse also accepts numeric text, so "7" succeeds even when no member has
            // that value.
            if (!Enum.TryParse<ASTRO_OptionIDs>(String_OptionID, out parsedOptionID))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                    "Cannot parse Enum {0} from String_OptionID {1}", "ASTRO_OptionIDs", String_OptionID));
            }
            this.OptionID = parsedOptionID;
        }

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
