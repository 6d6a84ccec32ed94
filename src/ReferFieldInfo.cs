using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for ReferFieldInfo.
	/// </summary>
	/// 
	[DataContract(IsReference = true)]
	public class ReferFieldInfo
	{
		[DataMember]
		public String ReferSetName { get; set; }

		/// <summary>
		/// The uuid is held as a string, not a Guid.
		/// </summary>
		[DataMember]
		public String ReferenceUUID { get; set; }

		/// <summary>
		/// 'isSubEtityUpdated=false' means it's staside update
		/// </summary>
		[DataMember]
		public Boolean IsEmbeddedSet { get; set; }
	}
}
