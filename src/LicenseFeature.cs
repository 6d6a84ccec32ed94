/*
 * Holds one licensed feature's activation ID, count and name in private fields behind plain
 * get/set properties, with no checks and no serialization attributes.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for LicenseFeature.
	/// </summary>
	/// 
	public class LicenseFeature
	{
		#region Field
		private string activationID;
		private int featureCount;
		private string featureName;
		#endregion

		#region Properties

		public string ActivationID
		{
			get { return activationID; }
			set { activationID = value; }
		}
		public int FeatureCount
		{
			get { return featureCount; }
			set { featureCount = value; }
		}
		public string FeatureName
		{
			get { return featureName; }
			set { featureName = value; }
		}
		#endregion
	}
}
