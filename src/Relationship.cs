using System;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// used to 
	/// 1. record record relationship when document is saved 
	/// 2. informs the client the record relationship which is  
	///		 pending before the call comeback to client side
	/// 3. sever use it to record data 
	/// </summary>
	[DataContract(IsReference = true)]
	public class RelationshipMap
	{
		/// <summary>
		/// Parent
		/// </summary>
		[DataMember]
		public RecordSummary Parent { get; set; }
	
		/// <summary>
		/// Child
		/// </summary>
		[DataMember]
		public RecordSummary Child { get; set; }
			
		/// <summary>
		/// the field name of the parent set interms pointed the child
		/// </summary>
		[DataMember]
		public String RelationshipName { get; set; }

		/// <summary>
		/// Relationship change type
		/// </summary>
		[DataMember]
		public RelationshipModifier RelationshipChange { get; set; }

		/// <summary>
		/// the processing order of the relation publisher
		/// </summary>
		[DataMember]
		public int Order { get; set; }

		/// <summary>
		/// need sync up SynchronizeBLLData() or not
		/// </summary>
		[DataMember]
		public bool IsNeedSyncBLLData { get; set; }

		/// <summary>
		/// add for: Mobility(LatestWins): ContactId is different
		/// </summary>
		[DataMember]
		public bool IsNeedSyncHOptionData { get; set; }

		/// <summary>
		/// Has no summary; this type sets no default, so it is false unless the sender sets it.
		/// </summary>
		[DataMember]
		public bool IsNeedCheckRelationShip { get; set; }
	}
}
