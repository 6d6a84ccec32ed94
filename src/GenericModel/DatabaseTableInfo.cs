/*
 * Data contract describing one table's space use in kilobytes. Index use and unused space are
 * computed from the three stored figures and are not data members, so receivers recompute them.
 * For example, with AllOccupy 1000, AllUsed 600 and AllDataUsed 450, index use is 150 and unused
 * space is 400.
 */
using System;
using System.Runtime.Serialization;


namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DatabaseTableInfo
    {
        [DataMember]
        public String TableName { get; set; }

        /// <summary>
        /// KBytes
        /// </summary>
        [DataMember]
        public Int64 AllOccupy { get; set; }

        /// <summary>
        /// KBytes
        /// </summary>
        [DataMember]
        public Int64 AllUsed { get; set; }

        /// <summary>
        /// KBytes
        /// </summary>
        [DataMember]
        public Int64 AllDataUsed { get; set; }

        /// <summary>
        /// KBytes
        /// </summary>
        public Int64 AllIndexUsed { get { return this.AllUsed - this.AllDataUsed; } }

        /// <summary>
        /// KBytes
        /// </summary>
        public Int64 AllUnused { get { return this.AllOccupy - this.AllUsed; } }
    }
}
