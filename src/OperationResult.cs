/*
 * Reports the outcome of an operation on the entity with the given Uuid, as an integer Status and
 * a CommonErrorCode.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for OperationResult.
	/// </summary>
	[DataContract(IsReference = true), Serializable()]
	public class OperationResult
	{
		[DataMember]
		public Guid Uuid { get; set; }

		[DataMember]
		public int Status { get; set; }

		[DataMember]
		public Pritatro.Common.CustomException.CommonErrorCode ErrorCode { get; set; }
	}
}
