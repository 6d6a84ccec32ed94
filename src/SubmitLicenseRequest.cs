/*
 * Groups a radio, its feature requests, a target flash code and a capacity response, both as byte
 * arrays, for a license submission.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for SubmitLicenseRequest.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	public class SubmitLicenseRequest
	{
		public Radio Radio { get; set; }

		public List<RadioFeatureRequest> Requests { get; set; }

		public byte[] TargetFlashCode { get; set; }

        public byte[] CapacityResponse { get; set; }
	}
}
