/*
 * XML names LEVEL1 to LEVEL4 map to numbers 0 to 3, one below the digit in each name.
 */
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum PreferLevel
    {
        [XmlEnum("LEVEL1")]LEVEL1 = 0,
        [XmlEnum("LEVEL2")]LEVEL2 = 1,
        [XmlEnum("LEVEL3")]LEVEL3 = 2,
        [XmlEnum("LEVEL4")]LEVEL4 = 3
    }
}
