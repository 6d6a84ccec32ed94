/*
 * An IEntity that records a reserve operation and a reservation type for serialization, adding no
 * behaviour of its own.
 */
using System;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for ReservedEntity.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	public class ReservedEntity : IEntity
	{
		[DataMember]
		public ReservedOpertion ReservedOpertion { get; set; }

		[DataMember]
		public ReservedType ReservedType { get; set; }
	}

}
