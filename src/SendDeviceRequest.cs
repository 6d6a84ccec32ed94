/*
 * Bundles a device ID with a list of activation ID and count pairs. The constructor stores the
 * given list reference itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	[DataContract, Serializable()]
	public class SendDeviceRequest
	{
		public SendDeviceRequest(List<ActivationInformation> activationInfo, string deviceID)
		{
			ActivationInfo = activationInfo;
			DeviceID = deviceID;
		}

		[DataMember]
		public List<ActivationInformation> ActivationInfo { get; set; }

		[DataMember]
		public string DeviceID { get; set; }

		/// <summary>
		/// A struct, so an item read from the list is a copy. A changed ID or Count must be written
		/// back into the list.
		/// </summary>
		public struct ActivationInformation
		{
			public string ID { get; set; }

			public int Count { get; set; }
		}
	}
}
