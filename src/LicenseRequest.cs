/*
 * Gathers the data for a license request: radio serial number, computer name, activation ID,
 * product ID and a count.
 */
using System;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for FeatureRequest.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	public class LicenseRequest
	{
		#region Filed
		/// <summary>
		/// RadioSN and ComputerName start as empty strings, but the activation and product IDs
		/// start null and count starts at 0. Readers of an unfilled request must handle both kinds.
		/// </summary>
		private string radioSN = string.Empty;
		private string computerName = string.Empty;
		private string actId;
		private string productID;
		private int count;
		#endregion

		#region Properties

		public int Count
		{
			get { return count; }
			set { count = value; }
		}
		public string RadioSN
		{
			get { return radioSN; }
			set { radioSN = value; }
		}
		public string ComputerName
		{
			get { return computerName; }
			set { computerName = value; }
		}
		public string ActivationId
		{
			get { return actId; }
			set { actId = value; }
		}
		public string ProductID
		{
			get { return productID; }
			set { productID = value; }
		}
		#endregion
	}
}
