/*
 * Defines the request types for fetching PCR packages, all inheriting the PackageVersion string
 * from the abstract PCRPackageRequest. The KnownType attributes on the base let a request declared
 * as PCRPackageRequest be serialized and read back as its concrete type. A subclass absent from
 * that list would fail to travel that way. The firmware, voice announcement and text-to-speech
 * requests add only a package name. The codeplug request adds a model number, TanapaNo and region,
 * and the language pack request adds an ID and family. The pair group request adds a name,
 * firmware and codeplug versions and a region.
 */
using System;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for FileFilter.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	[KnownType(typeof(PCRFirmwareRequest))]
	[KnownType(typeof(PCRCodepluRequest))]
	[KnownType(typeof(PCRLanguagePackRequest))]
	[KnownType(typeof(PCRVoiceAnnouncementRequest))]
	[KnownType(typeof(PCRTextToSpeechRequest))]
	[KnownType(typeof(PCRFirmwareCodeplugPairGroupRequest))]
	public abstract class PCRPackageRequest //replace [PCRFirmwareRequest, PCRCodeplugRequest, PCRLanguagePackRequest, PCRVoiceAnnouncementRequest, PCRTextToSpeechRequest]
	{
		/// <summary>
		/// Declared once here, so it is serialized for all six request kinds.
		/// </summary>
		[DataMember]
		public String PackageVersion { get; set; }

	}


	[DataContract(IsReference = true), Serializable()]
	public class PCRFirmwareRequest : PCRPackageRequest
	{
		[DataMember]
		public String PackageName { get; set; }
	}

	[DataContract(IsReference = true), Serializable()]
	public class PCRCodepluRequest : PCRPackageRequest
	{
		[DataMember]
		public String ModelNo { get; set; }

		[DataMember]
		public String TanapaNo { get; set; }

		[DataMember]
		public int Region { get; set; }
	}

	[DataContract(IsReference = true), Serializable()]
	public class PCRVoiceAnnouncementRequest : PCRPackageRequest
	{
		[DataMember]
		public String PackageName { get; set; }
	}

	[DataContract(IsReference = true), Serializable()]
	public class PCRTextToSpeechRequest : PCRPackageRequest
	{
		[DataMember]
		public String PackageName { get; set; }
	}

	[DataContract(IsReference = true), Serializable()]
	public class PCRLanguagePackRequest : PCRPackageRequest
	{
		[DataMember]
		public String PackageID { get; set; }

		[DataMember]
		public int LanguagePackFamily { get; set; }
	}

	[DataContract(IsReference = true), Serializable()]
	public class PCRFirmwareCodeplugPairGroupRequest : PCRPackageRequest
	{
		[DataMember]
		public String PackageName { get; set; }

		[DataMember]
		public String FirmwareVersion { get; set; }

		[DataMember]
		public String CodeplugVersion { get; set; }

		[DataMember]
		public int Region { get; set; }
	}
}
