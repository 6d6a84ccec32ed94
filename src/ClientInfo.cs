/*
 * Describes the calling client for data contract serialization. The KnownType attributes on
 * ClientInfo let a DPInfo, JPInfo or RMCInfo be sent where a ClientInfo is declared and still be
 * read back as that subtype. DPInfo adds connection, home group, system and conventional group
 * data, while JPInfo and RMCInfo add no members.
 */
using System;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for ClientInfo.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	[KnownType(typeof(DPInfo))]
	[KnownType(typeof(JPInfo))]
	[KnownType (typeof (RMCInfo))]
	public class ClientInfo
	{
		public ClientInfo()
		{
		}

		[DataMember]
		public ClientType ClientType { get; set; }
		[DataMember]
		public ClientVersion ClientVersion { get; set; }
		[DataMember]
		public String ClientId { get; set; }
		[DataMember]
		public PacIdentifier Pac { get; set; }
		[DataMember]
		public WorkMode WorkMode { get; set; }
	}

	[DataContract(IsReference = true), Serializable()]
	public class DPInfo : ClientInfo
	{
		public DPInfo()
		{
		}

		[DataMember]
		public int ConnectionMethod { get; set; }

		[DataMember]
		public bool WorkWithPn { get; set; }

		/// <summary>
		/// Nullable, so a DPInfo can be sent with no home group set at all, rather than with
		/// Guid.Empty.
		/// </summary>
		[DataMember]
		public Guid? HomeGroupUuid { get; set; }

		/// <summary>
		/// US18645:PC Tool Changes for SF-SIDE-3231 : Quantar Shared Global ID
		/// Spec: SF_Sharing_Global_ID_FR_Design_V18.docx
		/// </summary>
		[DataMember]
		public int? SystemID { get; set; }

		[DataMember]
		public int? SystemType { get; set; }

		//US27996:Klocworks Fixes (Adding Cnv Group Number)
		[DataMember]
		public int? CnvGroupNumber { get; set; }
	}

	public class JPInfo : ClientInfo
	{
		public JPInfo()
		{
		}
	}

	public class RMCInfo : ClientInfo
	{
		public RMCInfo() { }
	}
}
