/*
 * Describes a package to create or edit: the uploaded file's Guid, its type, name, version,
 * description and compatible version, a target model, and the Uuids of associated packages, held
 * as strings rather than Guids.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for EditPackageRequest.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	public class PackageRequest
	{
		[DataMember]
		public Guid FileUuid { get; set; }

		[DataMember]
		public PackageType PackageType { get; set; }

		[DataMember]
		public String PackageName { get; set; }

		[DataMember]
		public String PackageVersion { get; set; }

		[DataMember]
		public String PackageDesc { get; set; }

		[DataMember]
		public String CompatibleVersion { get; set; }

		[DataMember]
		public string TargetModel { get; set; }

		[DataMember]
		public List<string> AssociatedPackageUuids { get; set; }
	}
}
