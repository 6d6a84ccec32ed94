using System;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for RadioFeatureSummary.
	/// </summary>
	[DataContract(IsReference = true), Serializable()]
	public class RadioFeatureSummary
	{
		//For LP Request QPP license gives to radio by PCR.So need provide radio feature uuid for verification purpose.Bug-5952
		[DataMember]
		public Guid RadioFeatureUuid { get; set; }
		[DataMember]
		public Guid? DeviceUuid { get; set; }

		[DataMember]
		public Guid? Uuid { get; set; }

		[DataMember]
		public string RadioAlias { get; set; }

		[DataMember]
		public string SerialNumber { get; set; }
		[DataMember]
		public string IMEI { get; set; }
		[DataMember]
		public string ProductIdentifier { get; set; }
		[DataMember]
		public string ModelNumber { get; set; }

		/// <summary>
		/// Raw flash code bytes; FlashCodeEncrypt below carries a string form alongside it, and
		/// both go over the wire.
		/// </summary>
		[DataMember]
		public byte[] FlashCode { get; set; }
		[DataMember]
		public string FlashCodeEncrypt { get; set; }

		/// <summary>
		/// FeatureName and FeatureStatus are plain ints on the wire, so both sides must agree on
		/// the numeric codes.
		/// </summary>
		[DataMember]
		public int FeatureName { get; set; }

		[DataMember]
		public int FeatureStatus { get; set; }

		[DataMember]
		public int ReferenceCount { get; set; }

		[DataMember]
		public string Comments { get; set; }

		[DataMember]
		public RegionName? RegionName { get; set; }

		[DataMember]
		public string LicenseName { get; set; }
		[DataMember]
		public string LicenseNameEncrypt { get; set; }
		/// <summary>
		/// KeyUuid has no DataMember attribute, so the data contract serializer never sends it; it
		/// is only set and read on the side that builds the object.
		/// </summary>
		public Guid KeyUuid { get; set; }

		[DataMember]
		public string CMSCHostID { get; set; }

		[DataMember]
		public int CMSCRegisterQuantity { get; set; }
		/// <summary>
		/// US21875:Remote Programming perform DMR-3 System Alias
		/// </summary>
		[DataMember]
		public string CMSCDMR3SystemAlias { get; set; }
	}
}
