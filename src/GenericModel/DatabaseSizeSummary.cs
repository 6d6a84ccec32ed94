/*
 * Data contract reporting database space in kilobytes, in total and taken by sets, along with the
 * number of set rows.
 */
using System;
using System.Runtime.Serialization;


namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DatabaseSizeSummary
    {
        /// <summary>
        /// KBytes
        /// </summary>
        [DataMember]
        public Int64 AllOccupy { get; set; }

        /// <summary>
        /// KBytes
        /// </summary>
        [DataMember]
        public Int64 OccupiedBySets { get; set; }

        [DataMember]
        public Int64 RowCountOfSets { get; set; }
    }
}
