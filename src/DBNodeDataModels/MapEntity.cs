using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels
{
    /// <summary>
    /// A stored link from a parent entity to a child entity, keyed by Id and identified by the two
    /// UUIDs and their type names.
    /// </summary>
    public class MapEntity
    {
        [Key]
        public int Id { get; set; }

        public Guid ParentUUID { get; set; }

        public Guid ChildUUID { get; set; }

        [MaxLength(200)]
        public string ParentType { get; set; }

        [MaxLength(200)]
        public string ChildType { get; set; }

        [MaxLength(400)]
        public string NaviFieldName { get; set; }

        public RelationType RelationType { get; set; }

        /// <summary>
        /// 80001427 - Placement of Sequence Number
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 80002031 - CPB B8: RM handles the verification of files for CPB B8 structured entries.
        /// </summary>
        public string Checksum { get; set; }

        /// <summary>
        /// Order starts at 1, not 0, for links that are never given a value.
        /// </summary>
        public MapEntity()
        {
            this.Order = 1;
        }
    }
}
