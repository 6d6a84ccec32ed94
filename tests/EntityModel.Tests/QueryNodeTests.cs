/*
 * Checks QueryNode, a tree of conditions used to search records. It persists as XML through ToXML
 * and ToObject, and as bytes through Serialize and QueryNodeExtentions.Deserialize. A node keeps a
 * ResultSet of GUIDs that UnionOp and IntersectOp change in place. DBOperator maps the Operator to
 * its SQL text, and DBValue parses the Value string according to FieldDataType.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace EntityModel.Tests
{
    public class QueryNodeTests
    {
        /// <summary>
        /// The root holds only the target set type, and its two children are conditions; the second
        /// is joined with Or and uses &gt;=.
        /// </summary>
        static QueryNode Tree()
        {
            var root = new QueryNode { TargetSetType = "Radios" };
            root.AddChildNode(
                new QueryNode("Radio", AndOR.And, Operator.Equal, "SerialNumber", "Serial", FieldLocation.RadioColumn, DBFieldType.Varchar, "428CTK0001"),
                new QueryNode("Codeplug", AndOR.Or, Operator.MoreEqual, "Count", "Count", FieldLocation.CommonColumn, DBFieldType.Int, "3"));
            return root;
        }

        [Fact]
        public void QueryTreeRoundTripsAsXmlAndAsBytes()
        {
            // A new tree is built for each path so the two copies share no objects.
            QueryNode fromXml = Tree().ToXML().ToObject();
            QueryNode fromBytes = QueryNodeExtentions.Deserialize(Tree().Serialize());

            foreach (QueryNode copy in new[] { fromXml, fromBytes })
            {
                Assert.True(copy.IsParentNode);
                Assert.Equal("Radios", copy.TargetSetType);
                // The root keeps Index -1 through both round trips.
                Assert.Equal(-1, copy.Index);
                Assert.Equal("428CTK0001", copy.ChildNodeList[0].Value);
                Assert.Equal(AndOR.Or, copy.ChildNodeList[1].AndOr);
                // The Value "3" of an Int field comes back from DBValue as the number 3.
                Assert.Equal(3, copy.ChildNodeList[1].DBValue);
                Assert.Equal(">=", copy.ChildNodeList[1].DBOperator);
            }
        }

        [Fact]
        public void ResultSetsCombineByUnionAndIntersection()
        {
            Guid a = Guid.NewGuid(), b = Guid.NewGuid(), c = Guid.NewGuid();
            var node = new QueryNode();

            // Intersecting with an empty ResultSet leaves it empty.
            node.IntersectOp(new List<Guid> { a });
            Assert.Empty(node.ResultSet);
            node.UnionOp(new List<Guid> { a, b });
            node.UnionOp(new List<Guid> { b, c });
            // Union adds only new GUIDs in the order they are first seen: {a,b} and then {b,c}
            // give a, b, c, with b kept once.
            Assert.Equal(new[] { a, b, c }, node.ResultSet);
            node.IntersectOp(new List<Guid> { c, a });
            // Intersection keeps the existing order, so passing c, a still leaves a, c.
            Assert.Equal(new[] { a, c }, node.ResultSet);
        }

        /// <summary>
        /// An Operator value that matches no known case, such as 99, falls back to "=".
        /// </summary>
        [Theory]
        [InlineData(Operator.Equal, "=")]
        [InlineData(Operator.LessThan, "<")]
        [InlineData(Operator.LessEqual, "<=")]
        [InlineData(Operator.MoreThan, ">")]
        [InlineData(Operator.MoreEqual, ">=")]
        [InlineData(Operator.Unequal, "!=")]
        [InlineData(Operator.Contains, "LIKE")]
        [InlineData(Operator.NotContains, "NOT LIKE")]
        [InlineData((Operator)99, "=")]
        public void EachOperatorHasItsSql(Operator op, string sql)
        {
            Assert.Equal(sql, new QueryNode { Operator = op }.DBOperator);
        }

        [Fact]
        public void ValuesAreParsedByFieldTypeInTheInvariantCulture()
        {
            // A Numeric field is parsed as a decimal.
            Assert.Equal(1.5m, new QueryNode { FieldDataType = DBFieldType.Numeric, Value = "1.5" }.DBValue);
            // "01/02/2020" is parsed in the invariant culture, which reads the first field as the
            // month.
            Assert.Equal(new DateTime(2020, 1, 2), new QueryNode { FieldDataType = DBFieldType.DataTime, Value = "01/02/2020" }.DBValue);
            // A Bit field's value is returned as the string unchanged.
            Assert.Equal("true", new QueryNode { FieldDataType = DBFieldType.Bit, Value = "true" }.DBValue);
            // The parse happens when DBValue is read, so a bad Int value throws FormatException at
            // that point.
            Assert.Throws<FormatException>(() => new QueryNode { FieldDataType = DBFieldType.Int, Value = "x" }.DBValue);
        }
    }
}
