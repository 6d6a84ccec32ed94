/*
 * Carries the data for updating a job: the file's Guid, new and previous firmware versions,
 * session ID, upgrade ability, OTAP and Wi-Fi flags, connection method, a UE log's bytes and file
 * name, and a physical serial number.
 */
using System;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for UpdateJobRequest.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	public class UpdateJobRequest
	{
		[DataMember]
		public Guid FileUuid { get; set; }

		[DataMember]
		public string FirmwareVer { get; set; }

		[DataMember]
		public string PrevFirmwareVer { get; set; }

		[DataMember]
		public int SessionID { get; set; }

		[DataMember]
		public bool UpgradeAbility { get; set; }

		[DataMember]
		public bool IsOTAPJob { get; set; }

		[DataMember]
		public ConnectionMethod ConnectionMethod { get; set; }

		[DataMember]
		public byte[] UELogContent { get; set; }

		[DataMember]
		public string UELogFileName { get; set; }

		[DataMember]
		public bool IsWiFiJob { get; set; }

		[DataMember]
		public String PhysicalSerialNumber{get; set;}
	}
}
