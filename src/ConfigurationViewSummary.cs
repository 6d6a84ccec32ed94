/*
 * Summarises a stored configuration for listing and transfer, deriving from CloneableObj. The
 * KnownType attributes let a summary declared as the base type be serialized and read back as an
 * APX or PCR subclass. The base holds identity, timestamp, dates, radio count, comment, version
 * stamp and the Original_ strings kept for offline cloning. APXConfigurationViewSummary adds a
 * model number, a flash code and a CFS string, and PCRConfigurationViewSummary adds nothing.
 * IsReference = true keeps object identity, so one summary referenced twice in a graph is written
 * once and shared when read.
 */
using System;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for ConfigurationViewSummary.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	[KnownType(typeof (APXConfigurationViewSummary))]
	[KnownType (typeof (PCRConfigurationViewSummary))]
	public class ConfigurationViewSummary : CloneableObj
	{
		#region Data Members
		[DataMember]
		public Guid Uuid { get; set; }

		[DataMember]
		public byte[] Timestamp { get; set; }

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public byte[] ConfigurationOptionsList { get; set; }

		[DataMember]
		public DateTime? CreatedDate { get; set; }

		[DataMember]
		public DateTime? ModifiedDate { get; set; }

		[DataMember]
		public Guid? DBNodeUuid { get; set; }

		/// <summary>
		/// A plain int, so it reads as 0 when a sender leaves it unset, unlike the nullable members
		/// around it.
		/// </summary>
		[DataMember]
		public int RadioCount { get; set; }

		[DataMember]
		public string Comment { get; set; }

		[DataMember]
		public long? VersionStamp { get; set; }

		[DataMember]
		public int? ProductLine { get; set; }

		[DataMember]
		public bool Reserved { get; set; }

        //US9131:Restore Part#9: CPS: Perform offline cloning
        [DataMember]
        public string Original_RadioSN { get; set; }
        [DataMember]
        public string OrginalCPVersion { get; set; }
        [DataMember]
        public string Original_FirmwareVersion { get; set; }
        [DataMember]
        public string Original_OptionsWithPCI { get; set; }
		#endregion
	}

	[DataContract(IsReference = true), Serializable()]
	public class APXConfigurationViewSummary : ConfigurationViewSummary
	{		
		[DataMember]
		public string OriginalModelNumber { get; set; }
		[DataMember]
		public byte[] OriginalFlashCode { get; set; }
    /// <summary>
    /// US9131:Restore Part#9: CPS: Perform offline cloning
    /// </summary>
    [DataMember]
    public string Original_CFS { get; set; }
	}

	/// <summary>
	/// Adds no members, so it serializes exactly like its base, under its own type name.
	/// </summary>
	[DataContract(IsReference = true), Serializable()]
	public class PCRConfigurationViewSummary : ConfigurationViewSummary
	{	
	}

}
