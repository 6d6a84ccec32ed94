using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for DBUpdate.
	/// </summary>
	/// 
	[DataContract(IsReference = true)]
	public class DBUpdate
	{
		/// <summary>
		/// Member names are lower case and serialize under those exact names, so renaming them
		/// breaks the contract.
		/// </summary>
		[DataMember]
		public DBNode node { get; set; }

		[DataMember]
		public RecordModifier recordModifier { get; set; }

		[DataMember]
		public Boolean IsSetNameModified { get; set; }

		/// <summary>
		/// Key is product family and Value is product version
		/// </summary>
		[DataMember]
		public Dictionary<ProductFamily, String> ImpactedProductFamilyAndVersion { get; set; }
	}
}
