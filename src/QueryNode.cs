/*
 * Query tree node that can be serialized as XML or as a data contract. Each node holds one field
 * condition, or holds child nodes in ChildNodeList. DBValue parses the text Value into the type
 * named by FieldDataType, and DBOperator maps the Operator enum to an SQL comparison token.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class QueryNode
    {
        /// <summary>
        /// Index starts at -1 here only; the other constructor leaves it at 0.
        /// </summary>
        public QueryNode()
        {
            Index = -1;
        }

        /// <summary>
        /// Builds a leaf condition; ChildNodeList, ResultSet, TargetSetType, UISetType and UIValue
        /// stay null.
        /// </summary>
        public QueryNode(string setType, AndOR andOr, Operator op, string fieldDBName, string fieldUIName, FieldLocation fieldLocation, DBFieldType fieldDataType, string value)
        {
            this.SetType = setType;
            this.AndOr = andOr;
            this.Operator = op;
            this.FieldDBName = fieldDBName;
            this.FieldUIName = fieldUIName;
            this.FieldLocation = fieldLocation;
            this.FieldDataType = fieldDataType;
            this.Value = value;
        }

        /// <summary>
        /// XmlSerializer writes each child as a nested QueryNode element, which lets the tree nest
        /// to any depth.
        /// </summary>
        [XmlElement("QueryNode"), DataMember]
        public List<QueryNode> ChildNodeList { get; set; }

        [DataMember]
        public List<Guid> ResultSet { get; set; }

        /// <summary>
        /// A node with a null or empty child list counts as a leaf.
        /// </summary>
        public bool IsParentNode
        {
            get
            {
                return ChildNodeList != null && ChildNodeList.Count > 0;
            }
        }

        [XmlAttribute, DataMember]
        public string TargetSetType { get; set; }

        [XmlAttribute, DataMember]
        public string SetType { get; set; }   // Radio/ Template / Codeplug / PersonalityComponent

        [XmlAttribute, DataMember]
        public int Index { get; set; }

        [XmlAttribute, DataMember]
        public string UISetType { get; set; }

        [XmlAttribute, DataMember]
        public AndOR AndOr { get; set; }      // And/Or

        [XmlAttribute, DataMember]
        public Operator Operator { get; set; }   // equal, greater than, less or equal etc

        [XmlAttribute, DataMember]
        public string FieldDBName { get; set; }       // field name in DB. "Radio_FK", "Codeplug_FK", "SystemName"

        [XmlAttribute, DataMember]
        public string FieldUIName { get; set; }       //display name in UI

        [XmlAttribute, DataMember]
        public DBFieldType FieldDataType { get; set; }             // boolean, string, int...

        [XmlAttribute, DataMember]
        public FieldLocation FieldLocation { get; set; }      // Radio/Template table NONE

        [XmlAttribute, DataMember]
        public string Value { get; set; }

        [XmlAttribute, DataMember]
        public string UIValue { get; set; }  // replace value for boolean, password, protected values

        /// <summary>
        /// Parses with the invariant culture, so the stored text must not depend on locale. A null
        /// Value throws ArgumentNullException, and bad text throws FormatException.
        /// </summary>
        public object DBValue
        {
            get
            {
                switch (FieldDataType)
                {
                    case DBFieldType.DataTime:
                        // The date text must be in a form the invariant culture can read.
                        return DateTime.Parse(Value,CultureInfo.InvariantCulture);

                    case DBFieldType.Int:
                        // Example: Value "42" becomes the boxed int 42.
                        return int.Parse(Value, CultureInfo.InvariantCulture);

                    case DBFieldType.Numeric:
                        // Example: Value "3.5" becomes decimal 3.5, and "3,5" fails.
                        return decimal.Parse(Value, CultureInfo.InvariantCulture);

                    default:
                        // Every other field type returns the raw string unchanged.
                        return Value;
                }
            }
        }

        /// <summary>
        /// Maps the Operator enum to the SQL comparison token for this condition.
        /// </summary>
        public string DBOperator
        {
            get
            {
                switch (Operator)
                {
                    case Operator.Equal:
                        return "=";

                    case Operator.LessThan:
                        return "<";

                    case Operator.LessEqual:
                        return "<=";

                    case Operator.MoreThan:
                        return ">";

                    case Operator.MoreEqual:
                        return ">=";

                    case Operator.Unequal:
                        return "!=";

                    // Only the keyword is returned here; this property adds no wildcard to Value.
                    case Operator.Contains:
                        return "LIKE";

                    case Operator.NotContains:
                        return "NOT LIKE";

                    // Any unmapped operator falls back to equality.
                    default:
                        return "=";
                }
            }
        }
    }
}
