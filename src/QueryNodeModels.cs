/*
 * Adds OptionDesc, an HOption with a field name, and extension methods for a QueryNode tree and
 * its result set. Children go into a list created on first use. Nodes convert to XML text with
 * XmlSerializer, or to bytes through ConfigurationDataModelUtils. UnionOp and IntersectOp combine
 * the node's ResultSet of GUIDs with another list and replace ResultSet with the outcome.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
	using System;
	using System.Collections.Generic;
	using System.Data.Entity.Core;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System.IO;
    using System.Globalization;

    [Serializable]
    [DataContract()]
    public class OptionDesc : HOption
    {
        [DataMember]
        public string OptionFieldName { get; set; }
    }

    public static class QueryNodeExtentions
    {
        /// <summary>
        /// Add child in the node
        /// </summary>
        public static void AddChildNode(this QueryNode node, QueryNode childNode)
        {
            // A null ChildNodeList is created here, so a freshly built node needs no list of its
            // own.
            if (node.ChildNodeList == null)
            {
                node.ChildNodeList = new List<QueryNode>();
            }

            node.ChildNodeList.Add(childNode);
        }

        /// <summary>
        /// Called with no child arguments, it still leaves an empty ChildNodeList in place.
        /// </summary>
        public static void AddChildNode(this QueryNode node, params QueryNode[] childNodes)
        {
            if (node.ChildNodeList == null)
            {
                node.ChildNodeList = new List<QueryNode>();
            }

            foreach (QueryNode childNode in childNodes)
            {
                node.ChildNodeList.Add(childNode);
            }
        }

        public static string ToXML(this QueryNode node)
        {
            // Uses the runtime type, so a subclass instance is written with its own members. The
            // StringWriter reports UTF-16, so the XML declaration names utf-16.
            XmlSerializer xmlSerializer = new XmlSerializer(node.GetType());
            using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                xmlSerializer.Serialize(writer, node);
                return writer.ToString();
            }
        }

        public static QueryNode ToObject(this string xml)
        {
            // Reads with QueryNode as the root type; malformed XML throws
            // InvalidOperationException from XmlSerializer.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(QueryNode));
            using (StringReader reader = new StringReader(xml))
            {
                return xmlSerializer.Deserialize(reader) as QueryNode;
            }
        }


        public static byte[] Serialize(this QueryNode node)
        {
            return EntityModel.DBNodeDataModels.ConfigurationDataModelUtils.SerializeAndZip(node);
        }

        /// <summary>
        /// Not an extension method, so it is called as QueryNodeExtentions.Deserialize(bytes).
        /// </summary>
        public static QueryNode Deserialize(Byte[] DataSource)
        {
            return EntityModel.DBNodeDataModels.ConfigurationDataModelUtils.DeserializeAndUnzip<QueryNode>(DataSource);
        }

        public static void UnionOp(this QueryNode node, List<Guid> targetSet)
        {
            if (node.ResultSet == null)
            {
                node.ResultSet = new List<Guid>();
            }

            // A null ResultSet counts as empty. Union drops duplicates and keeps first-seen order:
            // {A, B, A} with {B, C} gives {A, B, C}.
            node.ResultSet = node.ResultSet.Union(targetSet).ToList();
        }

        public static void IntersectOp(this QueryNode node, List<Guid> targetSet)
        {
            if (node.ResultSet == null)
            {
                node.ResultSet = new List<Guid>();
            }

            // Keeps ResultSet elements that also appear in targetSet, in ResultSet order without
            // duplicates: {A, B, C} with {C, A, D} gives {A, C}. A null ResultSet always ends
            // empty.
            node.ResultSet = node.ResultSet.Intersect(targetSet).ToList();
		}
	}
}
