/*
 * XmlEnum sets each member's XML text, which here is identical to the member's own name.
 */
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum PcrSystemSubType
    {
        [XmlEnum("NONMSIDMR3")] NONMSIDMR3 = 0,
        [XmlEnum("DMREMERALD")] DMREMERALD = 1,
        [XmlEnum("PCCEMERALD")] PCCEMERALD = 2,
    };  
}
