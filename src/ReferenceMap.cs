using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for ReferenceMap.
	/// </summary>
	/// 
	[DataContract(IsReference = true)]
	public class ReferenceMap
	{
		public ReferenceMap()
		{
			// The list is created up front so callers can add referring records without a null
			// check.
			ReferingRecordList = new List<RecordSummary>();
		}

		/// <summary>
		/// the record which is refered by other record(s)
		/// </summary>
		[DataMember]
		public String ReferedUUID { get; set; }

		/// <summary>
		/// the record(s) which referes the uuid record
		/// </summary>
		[DataMember]
		public List<RecordSummary> ReferingRecordList { get; set; }
	}
}
