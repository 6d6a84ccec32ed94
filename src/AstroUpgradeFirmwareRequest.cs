/*
 * Carries a firmware upgrade request through data contract serialization: the request and file
 * Guids, a serial number, a timestamp byte array, an LPID string and the IsCross7_12 flag.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for AstroUpgradeFirmwareRequest.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	public class AstroUpgradeFirmwareRequest
	{
		[DataMember]
		public Guid Uuid { get; set; }

		[DataMember]
		public string SerialNumber { get; set; }

		[DataMember]
		public byte[] Timestamp { get; set; }

		[DataMember]
		public bool IsCross7_12 { get; set; }

		[DataMember]
		public string LPID { get; set; }

		[DataMember]
		public Guid FileUuid { get; set; }
	}
}
