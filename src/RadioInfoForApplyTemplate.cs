/*
 * Names one radio and the feature requests to apply with a template, plus a CFS model type and a
 * nullable IsCanWrite flag that may be left unset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for RadioInfoForApplyTemplate.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	public class RadioInfoForApplyTemplate
	{

		[DataMember]
		public Guid RadioUuid { get; set; }

		[DataMember]
		public IList<RadioFeatureRequest> FeaturesList { get; set; }

		[DataMember]
		public int CfsModelType { get; set; }

		[DataMember]
		public Boolean? IsCanWrite { get; set; }

	}
}
