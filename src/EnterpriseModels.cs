using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Linq;
using System.Runtime.Serialization;
using System.Globalization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
	public class PcrFeatureDetail
	{
		/// <summary>
		/// PreconditionFeatures always starts as an empty list, never null, so Equals, ToString and
		/// Clone can use it without a check. Its setter is public, so a caller can still assign
		/// null later.
		/// </summary>
		public PcrFeatureDetail(string name, RegionName? region, PCR_CFSFeatureCode featureCode, MatrixCfsModelType supportedModelType)
		{
			this.Name = name;
			this.Region = region;
			this.FeatureCode = featureCode;
			this.SupportedModelType = supportedModelType;
			this.PreconditionFeatures = new List<PCR_CFSFeatureCode>();
		}

		/// <summary>
		/// Name and SupportedModelType can only be set here. Equals compares them, so two instances
		/// keep the same equality on these fields for life.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Region is nullable. A null Region equals only another null Region in Equals, and
		/// ToString prints it as an empty string.
		/// </summary>
		public RegionName? Region { get; set; }

		public PCR_CFSFeatureCode FeatureCode { get; set; }

		public MatrixCfsModelType SupportedModelType { get; private set; }

		/// <summary>
		/// Order here has no meaning to Equals, which sorts the list first. Duplicates do count:
		/// {A, A} does not equal {A}.
		/// </summary>
		public List<PCR_CFSFeatureCode> PreconditionFeatures { get; set; }

		/// <summary>
		/// This overload runs only when the argument is typed as PcrFeatureDetail. A call through
		/// object, or a lookup in a hashed collection, uses the inherited object.Equals instead.
		/// </summary>
		public bool Equals(PcrFeatureDetail that)
		{
			if (that == null)
			{
				// If compared to a null object, always return false
				return false;
			}

			// The cheap scalar fields are checked before the list sort, so a mismatch returns
			// early and leaves both lists untouched.
			if (this.Name != that.Name)
			{
				return false;
			}

			if (this.FeatureCode != that.FeatureCode)
			{
				return false;
			}

			if (this.Region != that.Region)
			{
				return false;
			}

			if (this.SupportedModelType != that.SupportedModelType)
			{
				return false;
			}

			// Sort precondition list items in order to compare items
			// For example, A & B & C is same as B & C & A
			this.PreconditionFeatures.Sort();
			// Sort reorders the lists of both instances in place, not copies. After any comparison
			// that reaches this point, this object and the compared object hold their
			// preconditions in sorted order.
			that.PreconditionFeatures.Sort();

			// SequenceEqual compares by position after sorting. For example, [C, A] and [A, C]
			// both become [A, C] and match, while [A, C] and [A] fail on length.
			if (!this.PreconditionFeatures.SequenceEqual(that.PreconditionFeatures))
			{
				return false;
			}

			return true;
		}

		public override string ToString()
		{
			string strRegion = string.Empty;
			if (this.Region != null)
			{
				// Region is printed with its enum name when set.
				strRegion = this.Region.ToString();
			}

			// The invariant culture keeps the text the same on every machine locale. With no
			// region the output holds two spaces, for example "Name  Code Model [A & B]". An empty
			// precondition list prints as "[]".
			return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} [{4}]", this.Name, strRegion, this.FeatureCode.ToString(), this.SupportedModelType.ToString(), string.Join(" & ", this.PreconditionFeatures));
		}

		public PcrFeatureDetail Clone()
		{
			// The constructor gives the copy its own new list, so the copy and the original never
			// share a list instance.
			PcrFeatureDetail newOne = new PcrFeatureDetail(this.Name, this.Region, this.FeatureCode, this.SupportedModelType);
			// Items are copied one by one. Changing the clone's list later does not change the
			// original, and the reverse holds too.
			this.PreconditionFeatures.ForEach(x => newOne.PreconditionFeatures.Add(x));

			return newOne;
		}
	}

	// Table [PCRRadioSystem] (Database Table)
	[Serializable()]
	[DataContract(IsReference = true)]
	// Add class .
	// <param></param>
	public class PCRRadioSystem : IEntity
	{
		/// <summary>
		/// NetworkId
		/// </summary>
		[DataMember]
		// Add NetworkId
		// <param></param>
		public int? NetworkId { get; set; }

		/// <summary>
		/// DMR3SystemUUID
		/// </summary>
		[DataMember]
		// Add DMR3SystemUUID
		// <param></param>
		public string DMR3SystemUUID { get; set; }

		/// <summary>
		/// DMR3SystemAlias
		/// </summary>
		[DataMember]
		// Add DMR3SystemAlias
		// <param></param>
		public string DMR3SystemAlias { get; set; }

		/// <summary>
		/// ConvPersUUID
		/// </summary>
		[DataMember]
		// Add ConvPersUUID
		// <param></param>
		public string ConvPersUUID { get; set; }

		/// <summary>
		/// ConvPersAlias
		/// </summary>
		[DataMember]
		// Add ConvPersAlias
		// <param></param>
		public string ConvPersAlias { get; set; }

		/// <summary>
		/// SiteId
		/// </summary>
		[DataMember]
		// Add SiteId
		// <param></param>
		public Nullable<int> SiteId { get; set; }

		/// <summary>
		/// SiteAlias
		/// </summary>
		[DataMember]
		// Add SiteAlias
		// <param></param>
		public string SiteAlias { get; set; }

		/// <summary>
		/// SUId
		/// </summary>
		[DataMember]
		public int? SUId { get; set; }

		/// <summary>
		/// ControllerId
		/// </summary>
		[DataMember]
		public int? ControllerId { get; set; }

		/// <summary>
		/// Authenticate KEY
		/// </summary>
		[DataMember]
		// Add DMR3AuthenticationKey
		// <param></param>
		public byte[] DMR3AuthenticationKey { get; set; }

		/// <summary>
		/// Master Key
		/// </summary>
		[DataMember]
		public byte[] MasterKey { get; set; }

		/// <summary>
		/// DMR3FNEType
		/// </summary>
		[DataMember]
		// Add DMR3FNEType
		// <param></param>
		public int? DMR3FNEType { get; set; }

		/// <summary>
		/// RepeaterId
		/// </summary>
		[DataMember]
		// Add RepeaterId
		// <param></param>
		public Nullable<int> RepeaterId { get; set; }

		/// <summary>
		/// RedundancyGroupId
		/// </summary>
		[DataMember]
		// Add RedundancyGroupId
		// <param></param>
		public Nullable<int> RedundancyGroupId { get; set; }

		/// <summary>
		/// ControllerRedundancyGroupId
		/// </summary>
		[DataMember]
		public Nullable<int> ControllerRedundancyGroupId { get; set; }

		/// <summary>
		/// CodeplugUuid
		/// </summary>
		[DataMember]
		// Add CodeplugUuid
		// <param></param>
		public Nullable<Guid> CodeplugUuid { get; set; }

        /// <summary>
        /// RefTrueRecordUUID_DMR3System
        /// </summary>
        [DataMember]
        public string RefTrueRecordUUID_DMR3System { get; set; }

        /// <summary>
        /// RefTrueRecordUUID_DMR3Site
        /// </summary>
        [DataMember]
        public string RefTrueRecordUUID_DMR3Site { get; set; }

        /// <summary>
        /// RefTrueRecordUUID_DMR3Channel
        /// </summary>
        [DataMember]
        public string RefTrueRecordUUID_DMR3Channel { get; set; }

        /// <summary>
		/// NetWorkModel
		/// </summary>
		[DataMember]
		// Add NetWorkModel
		// <param></param>
		public Nullable<int> NetWorkModel { get; set; }

        /// <summary>
        /// DMR3ChannelPlanList
        /// </summary>
        [DataMember]
		// Add DMR3ChannelPlanList
		// <param></param>
		public string DMR3ChannelPlanList { get; set; }

		/// <summary>
		/// DMR3Sites
		/// </summary>
		[DataMember]
		public List<PCRDMR3Site> PCRDMR3Sites
		{
			// Only the compressed bytes are stored. The list is serialized and zipped on every
			// set, and the list object is not kept.
			set
			{
				// An empty list still produces bytes and reads back as an empty list. Only null
				// clears the stored value.
				if (value != null)
				{
					this.PCRDMR3SiteCmpBytes = ConfigurationDataModelUtils.SerializeAndZip(value);
				}
				else
				{
					// A null assignment clears the bytes, so the getter then returns null rather
					// than an empty list.
					this.PCRDMR3SiteCmpBytes = null;
				}
			}

			get
			{
				// Each get unzips and deserializes a new list. Changes to the returned list or its
				// items are lost unless the list is assigned back to this property.
				if (this.PCRDMR3SiteCmpBytes != null)
				{
					return ConfigurationDataModelUtils.DeserializeAndUnzip<List<PCRDMR3Site>>(this.PCRDMR3SiteCmpBytes);
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// PCRDMR3SiteCmpBytes
		/// </summary>
		[DataMember]
		// Add PCRDMR3SiteCmpBytes
		// <param></param>
		public byte[] PCRDMR3SiteCmpBytes { get; set; }

		/// <summary>
		/// MatrixCodeplug getter / setter
		/// </summary>
		[DataMember]
		// Add MatrixCodeplug
		// <param></param>
		public virtual MatrixCodeplug MatrixCodeplug { get; set; }

		/// <summary> 
		/// Constructor  
		/// </summary> 
		// Add class .
		// <param></param>
		public PCRRadioSystem()                       // Begin Constructor PCRRadioSystem
		{
			// Initialize local variables
		}                                               // End Constructor

	}                            // End of class PCRRadioSystem


	/// <summary>
	/// The class for PCR radio system entity model
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = true)]
	// Add PCRRadioSystemSummary .
	// <param></param>
	public class PCRRadioSystemSummary : IEntity
	{
		/// <summary>
		/// SerialNumber
		/// </summary>
		[DataMember]
		// Add SerialNumber
		// <param></param>
		[SummaryFieldDefinition(nameof(Radio.SerialNumber), typeof(Radio))]
		public string SerialNumber { get; set; }

		/// <summary>
		/// Name
		/// </summary>
		[DataMember]
		// Add Name
		// <param></param>
		[SummaryFieldDefinition(nameof(Configuration.Name), typeof(Configuration))]
		public string ConfigurationName { get; set; }

		/// <summary>
		/// ConfigurationUuid
		/// </summary>
		[DataMember]
		// Add ConfigurationUuid
		// <param></param>
		[SummaryFieldDefinition(nameof(Codeplug.ConfigurationUuid), typeof(Codeplug))]
		public Guid? ConfigurationUuid { get; set; }

		/// <summary>
		/// ProductFamily
		/// </summary>
		[DataMember]
		// Add ProductFamily
		// <param></param>
		public ProductFamily? ProductFamily { get; set; }

		/// <summary>
		/// GroupUuid
		/// </summary>
		[DataMember]
		// Add GroupUuid
		// <param></param>
		[SummaryFieldDefinition(nameof(Radio.GroupUuid), typeof(Radio))]
		public Guid? GroupUuid { get; set; }

		/// <summary>
		/// RadioUuid
		/// </summary>
		[DataMember]
		// Add RadioUuid
		// <param></param>
		[SummaryFieldDefinition(nameof(Radio.Uuid), typeof(Radio))]
		public Guid? RadioUuid { get; set; }

		/// <summary>
		/// RadioAlias
		/// </summary>
		[DataMember]
		// Add RadioAlias
		// <param></param>
		[SummaryFieldDefinition(nameof(Codeplug.RadioAlias), typeof(Codeplug))]
		public string RadioAlias { get; set; }

		/// <summary>
		/// DMR3SystemUUID
		/// </summary>
		[DataMember]
		// Add DMR3SystemUUID
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.DMR3SystemUUID), typeof(PCRRadioSystem))]
		public string DMR3SystemUUID { get; set; }

		/// <summary>
		/// NetworkId
		/// </summary>
		[DataMember]
		// Add NetworkId
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.NetworkId), typeof(PCRRadioSystem))]
		public int? NetworkId { get; set; }

		/// <summary>
		/// DMR3SystemAlias
		/// </summary>
		[DataMember]
		// Add DMR3SystemAlias
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.DMR3SystemAlias), typeof(PCRRadioSystem))]
		public string DMR3SystemAlias { get; set; }

		/// <summary>
		/// ConvPersAlias
		/// </summary>
		[DataMember]
		// Add ConvPersAlias
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.ConvPersAlias), typeof(PCRRadioSystem))]
		public string ConvPersAlias { get; set; }

		/// <summary>
		/// SiteId
		/// </summary>
		[DataMember]
		// Add SiteId
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.SiteId), typeof(PCRRadioSystem))]
		public Nullable<int> SiteId { get; set; }

		/// <summary>
		/// SiteAlias
		/// </summary>
		[DataMember]
		// Add SiteAlias
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.SiteAlias), typeof(PCRRadioSystem))]
		public string SiteAlias { get; set; }

		/// <summary>
		/// SUId
		/// </summary>
		[DataMember]
		// Add SUId
		// <param></param>
		[SummaryFieldDefinition(nameof(MatrixCodeplug.RadioId), typeof(MatrixCodeplug))]
		public int? SUId { get; set; }

		/// <summary>
		/// DMR3AuthenticationKey
		/// </summary>
		[DataMember]
		// Add DMR3AuthenticationKey
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.DMR3AuthenticationKey), typeof(PCRRadioSystem))]
		public byte[] DMR3AuthenticationKey { get; set; }

		/// <summary>
		/// MasterKey
		/// </summary>
		[DataMember]
		// Add MasterKey
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.MasterKey), typeof(PCRRadioSystem))]
		public byte[] MasterKey { get; set; }

		/// <summary>
		/// DMR3FNEType
		/// </summary>
		[DataMember]
		// Add DMR3FNEType
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.DMR3FNEType), typeof(PCRRadioSystem))]
		public int? DMR3FNEType { get; set; }

		/// <summary>
		/// RepeaterId
		/// </summary>
		[DataMember]
		// Add RepeaterId
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.RepeaterId), typeof(PCRRadioSystem))]
		public int? RepeaterId { get; set; }

		/// <summary>
		/// RedundancyGroupId
		/// </summary>
		[DataMember]
		// Add RedundancyGroupId
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.RedundancyGroupId), typeof(PCRRadioSystem))]
		public int? RedundancyGroupId { get; set; }

		/// <summary>
		/// ControllerRedundancyGroupId
		/// </summary>
		[DataMember]
		// Add ControllerRedundancyGroupId
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.ControllerRedundancyGroupId), typeof(PCRRadioSystem))]
		public int? ControllerRedundancyGroupId { get; set; }

		/// <summary>
		/// ControllerId
		/// </summary>
		[DataMember]
		// Add ControllerId
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.ControllerId), typeof(PCRRadioSystem))]
		public int? ControllerId { get; set; }

		/// <summary>
		/// NetWorkModel
		/// </summary>
		[DataMember]
		// Add NetWorkModel
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.NetWorkModel), typeof(PCRRadioSystem))]
		public Nullable<int> NetWorkModel { get; set; }

		/// <summary>
		/// CodeplugUuid
		/// </summary>
		[DataMember]
		// Add CodeplugUuid
		// <param></param>
		[SummaryFieldDefinition(nameof(PCRRadioSystem.CodeplugUuid), typeof(PCRRadioSystem))]
		public Guid? CodeplugUuid { get; set; }

		/// <summary>
		/// JobStatus
		/// </summary>
		[DataMember]
		// Add JobStatus
		// <param></param>
		[SummaryFieldDefinition(nameof(Job.JobStatus), typeof(Job))]
		public JobStatus? JobStatus { get; set; }

	}                            // End of class PCRRadioSystemSummary


	// Table [PCRSiteSelection] (Database Table)
	[Serializable()]
	[DataContract(IsReference = true)]
	// Add class PCRSiteSelection.
	// <param></param>
	public class PCRSiteSelection : IEntity
	{
		/// <summary>
		/// DMR3SystemUUID
		/// </summary>
		[DataMember]
		// Add DMR3SystemUUID
		// <param></param>
		public string DMR3SystemUUID { get; set; }

		/// <summary>
		/// DMR3Sites
		/// </summary>
		[DataMember]
		public List<PCRSiteSelectionItem> PCRSiteSelectionItems
		{
			// As with PCRDMR3Sites, only the zipped bytes are kept. The item list is rebuilt from
			// them on each read.
			set
			{
				// Null clears the stored bytes. An empty list is stored as a non-null value and
				// reads back as an empty list.
				if (value != null)
				{
					this.PCRDMR3SiteSelectionCmpBytes = ConfigurationDataModelUtils.SerializeAndZip(value);
				}
				else
				{
					this.PCRDMR3SiteSelectionCmpBytes = null;
				}
			}

			get
			{
				// Every read returns a fresh copy. To keep an edit, reassign the whole list.
				if (this.PCRDMR3SiteSelectionCmpBytes != null)
				{
					return ConfigurationDataModelUtils.DeserializeAndUnzip<List<PCRSiteSelectionItem>>(this.PCRDMR3SiteSelectionCmpBytes);
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// PCRDMR3SiteSelectionCmpBytes
		/// </summary>
		[DataMember]
		// Add PCRDMR3SiteSelectionCmpBytes
		// <param></param>
		public byte[] PCRDMR3SiteSelectionCmpBytes { get; set; }

		/// <summary>
		/// CodeplugUuid
		/// </summary>
		[DataMember]
		// Add CodeplugUuid
		// <param></param>
		public Nullable<Guid> CodeplugUuid { get; set; }

		/// <summary>
		/// MatrixCodeplug getter / setter
		/// </summary>
		[DataMember]
		// Add MatrixCodeplug
		// <param></param>
		public virtual MatrixCodeplug MatrixCodeplug { get; set; }

		/// <summary> 
		/// Constructor  
		/// </summary> 
		// Add class PCRSiteSelection.
		// <param></param>
		public PCRSiteSelection()                   // Begin Constructor PCRSiteSelection
		{
			// Initialize local variables
		}                                           // End Constructor
					   
	}                            // End of class PCRSiteSelection

	// Table [PCRTextToSpeech]
	[Serializable()]
	[DataContract(IsReference = true)]
	// Add class PCRTextToSpeech.
	// <param></param>
	public class PCRTextToSpeech : PCRPackage
	{
		/// <summary> 
		/// Constructor  
		/// </summary> 
		// Add class PCRTextToSpeech.
		// <param></param>
		public PCRTextToSpeech()                       // Begin Constructor PCRTextToSpeech
		{
			// Initialize local variables
			this.MatrixTemplates = new List<MatrixTemplate>();
			// Both navigation lists start empty, so a new package can have templates or codeplugs
			// added without a null check.
			this.MatrixCodeplugs = new List<MatrixCodeplug>();
		}                                               // End Constructor

		/// <summary>
		/// LanguageID getter / setter 
		/// </summary>
		[DataMember]
		// Add LanguageID
		// <param></param>
		public string LanguageID { get; set; }
		
		/// <summary>
		/// getter / setter 
		/// </summary>
		[DataMember]
		// Add PackageVersion
		// <param></param>
		public string PackageVersion { get; set; }

		/// <summary>
		/// getter / setter 
		/// </summary>
		[DataMember]
		// Add MajorVersion
		// <param></param>
		public string MajorVersion { get; set; }

		/// <summary>
		/// getter / setter 
		/// </summary>
		[DataMember]
		// Add MinorVersion
		// <param></param>
		public string MinorVersion { get; set; }

		/// <summary>
		/// getter / setter 
		/// </summary>
		[DataMember]
		// Add FileSize
		// <param></param>
		public int? FileSize { get; set; }

		/// <summary>
		/// getter / setter 
		/// </summary>
		[DataMember]
		// Add PackageName
		// <param></param>
		public string PackageName { get; set; }

		/// <summary>
		/// getter / setter 
		/// </summary>
		[DataMember]
		// Add SpeakerName
		// <param></param>
		public string SpeakerName { get; set; }

		/// <summary>
		/// Voice gender
		/// </summary>
		[DataMember]
		// Add VoiceGender
		// <param></param>
		public byte VoiceGender { get; set; }

		/// <summary>
		/// getter / setter 
		/// </summary>
		[DataMember]
		// Add ReferenceCount
		// <param></param>
		public int? ReferenceCount { get; set; }

		/// <summary>
		/// Navigational property for MatrixTemplate
		/// </summary>
		[DataMember]
		// Add MatrixTemplates
		// <param></param>
		public virtual List<MatrixTemplate> MatrixTemplates { get; set; }

		/// <summary>
		/// Navigational property for MatrixCodeplug
		/// </summary>
		[DataMember]
		// Add MatrixCodeplugs
		// <param></param>
		public virtual List<MatrixCodeplug> MatrixCodeplugs { get; set; }
	}                            // End of class PCRTextToSpeech

	// Table [QueryGroup] for [EnterpriseCPS]
	[Serializable()]
	[DataContract(IsReference = true)]
	// Add class QueryGroup.
	// <param></param>
	public class QueryGroup : IEntity
	{
		/// <summary> 
		/// Constructor  
		/// </summary> 
		// Add class QueryGroup.
		// <param></param>
		public QueryGroup()                       // Begin Constructor QueryGroup
		{
			// Initialize local variables
			this.Queries = new List<QuerySummary>();
		}                                               // End Constructor

			/// <summary>
			/// Name getter / setter (usage unknown)
			/// </summary>
			[DataMember]
		// Add Name
		// <param></param>
        public string Name { get; set; }

		/// <summary>
		/// Queries getter / setter
		/// </summary>
		[DataMember]
		// Add Queries
		// <param></param>
		public virtual List< QuerySummary> Queries { get; set; }
	}                            // End of class QueryGroup

	// Table [QuerySummary] for [ConfigurationEntities] (SqlQueryable Entity, Database Table)
	[Serializable()]
	[DataContract(IsReference = true)]
	// Add class QuerySummary.
	// <param></param>
	public class QuerySummary : IEntity
	{
		/// <summary>
		/// Name getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add Name
		// <param></param>
		public string Name { get; set; }
		
		/// <summary>
		/// DataMiningQueryType getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add DataMiningQueryType
		// <param></param>
		public DataMiningQueryType DataMiningQueryType { get; set; }
		
		/// <summary>
		/// ModifyDateTime getter / setter 
		/// </summary>
		[DataMember]
		// Add ModifyDateTime
		// <param></param>
		public DateTime? ModifyDateTime { get; set; }
		
		/// <summary>
		/// GroupUuid getter / setter 
		/// </summary>
		[DataMember]
		// Add GroupUuid
		// <param></param>
		public Guid? GroupUuid { get; set; }

		/// <summary>
		/// QueryNodeData getter / setter 
		/// </summary>
		[DataMember]
		// Add QueryNodeData
		// <param></param>
		public byte[] QueryNodeData { get; set; }

		/// <summary>
		/// Navigational property for QueryGroup
		/// </summary>
		[DataMember]
		// Add Group
		// <param></param>
		public virtual QueryGroup Group { get; set; }

		/// <summary>
		/// Comment getter / setter 
		/// </summary>
		[DataMember]
		// Add Comment
		// <param></param>
		public string Comment { get; set; }

		/// <summary>
		/// PAC getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add Pac
		// <param></param>
		public PacIdentifier Pac { get; set; }

	}                            // End of class QuerySummary

	/// <summary>
	/// Each SummaryFieldDefinition names the entity and member a field is filled from.
	/// ProductIdentifier comes from PBBRadio, while DenaliModelNumber comes from
	/// DenaliRadio.ProductIdentifier despite its name.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = true)]
	public class ReadWriteJobViewSummary : JobSummaryViewEntity
	{
		/// <summary>
		/// ModelNumber
		/// </summary>
		[DataMember]
		[SummaryFieldDefinition(nameof(Radio.ModelNumber), typeof(Radio))]
		public string ModelNumber { get; set; }

		/// <summary>
		/// ProductIdentifier
		/// </summary>
		[DataMember]
		[SummaryFieldDefinition(nameof(PBBRadio.ProductIdentifier), typeof(PBBRadio))]
		public string ProductIdentifier { get; set; }

		/// <summary>
		/// Denali Product idetifier
		/// </summary>
		[DataMember]
		[SummaryFieldDefinition(nameof(DenaliRadio.ProductIdentifier), typeof(DenaliRadio))]
		public string DenaliModelNumber { get; set; }

		/// <summary>
		/// Device ID
		/// </summary>
		[DataMember]
		[SummaryFieldDefinition(nameof(Radio.DeviceID), typeof(Radio))]
		public string DeviceID { get; set; }

		/// <summary>
		/// SerialNumber
		/// </summary>
		[DataMember]
		[SummaryFieldDefinition(nameof(Radio.SerialNumber), typeof(Radio))]
		public string SerialNumber { get; set; }

		/// <summary>
		/// TemplateName
		/// </summary>
		[DataMember]
		[SummaryFieldDefinition(nameof(Template.Name), typeof(Template))]
		public string TemplateName { get; set; }

		/// <summary>
		/// ConfigurationName
		/// </summary>
		[DataMember]
		[SummaryFieldDefinition(nameof(Configuration.Name), typeof(Configuration))]
		public string ConfigurationName { get; set; }

		/// <summary>
		/// RadioAlias
		/// </summary>
		[DataMember]
		[SummaryFieldDefinition(nameof(Codeplug.RadioAlias), typeof(Codeplug))]
		public string RadioAlias { get; set; }
	}                            // End of class ReadWriteJobViewSummary

	/// <summary>
	/// Links one site to a SAC site selection. Every key here is nullable, so a row can exist
	/// before it is tied to a system, selection or site.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = true)]
	// Add class SACSelSite.
	// <param></param>
	public class SACSelSite : IEntity
	{
		/// <summary>
		/// SystemUuid
		/// </summary>
		[DataMember]
		// Add SystemUuid
		// <param></param>
		public Guid? SystemUuid { get; set; }

		/// <summary>
		/// SACSiteSelUuid
		/// </summary>
		[DataMember]
		// Add SACSiteSelUuid
		// <param></param>
		public Guid? SACSiteSelUuid { get; set; }

		/// <summary>
		/// SiteUuid
		/// </summary>
		[DataMember]
		// Add SiteUuid
		// <param></param>
		public Guid? SiteUuid { get; set; }
		
		/// <summary>
		/// SACSiteSelection getter / setter 
		/// </summary>
		[DataMember]
		// Add SACSiteSelection
		// <param></param>
		public virtual SACSiteSelection SACSiteSelection { get; set; }
		
	}                            // End of class SACSelSite

	// Table [SACSiteSelection] (Database Table)
	[Serializable()]
	[DataContract(IsReference = true)]
	// Add class SACSiteSelection.
	// <param></param>
	public class SACSiteSelection : IEntity
	{
		/// <summary>
		/// SystemUuid getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add SystemUuid
		// <param></param>
		public Guid SystemUuid { get; set; }
		
		/// <summary>
		/// SACSiteSelName getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add SACSiteSelName
		// <param></param>
		public string SACSiteSelName { get; set; }
		
		/// <summary>
		/// ChangeType getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add ChangeType
		// <param></param>
		public SiteSelectionChangeType ChangeType { get; set; }
		
		/// <summary>
		/// SelectionType getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add SelectionType
		// <param></param>
		public SACSiteSelectionType SelectionType { get; set; }

		/// <summary>
		/// SelectedSites getter / setter 
		/// </summary>
		[DataMember]
		// Add SelectedSites
		// <param></param>
		public List<DMR3Site> SelectedSites { get; set; }

		/// <summary>
		/// AvailableSites getter / setter 
		/// </summary>
		[DataMember]
		// Add AvailableSites
		// <param></param>
		public List<DMR3Site> AvailableSites { get; set; }
		
		/// <summary>
		/// Navigational property for SACRecord
		/// </summary>
		[DataMember]
		// Add SACRecords
		// <param></param>
		public virtual List<SACRecord> SACRecords { get; set; }

		/// <summary>
		/// Navigational property for SACSelSite
		/// </summary>
		[DataMember]
		// Add SACSelSites
		// <param></param>
		public virtual List<SACSelSite> SACSelSites { get; set; }
	}                            // End of class SACSiteSelection

	// Table [SerialNumber] for [CoreEntities]
	[Table("SerialNumber")]
	public class SerialNumber
	{
		/// <summary>
		/// Uuid
		/// </summary>
		[Key]
		// Add Uuid
		// <param></param>
		public Guid Uuid { get; set; }

		/// <summary>
		/// SerialName
		/// </summary>
		[MaxLength(100)]
		// Add SerialName
		// <param></param>
		public string SerialName { get; set; }

		/// <summary>
		/// Counter
		/// </summary>
		// Add Counter
		// <param></param>
		public Int64 Counter { get; set; }

	}                            // End of class SerialNumber

	/// <summary>
	/// Holds one talk group entry under a TGSA site selection. TalkGroupID and QueuePriority are
	/// non-nullable and default to 0 when not set. TGSASiteSelUuid may be null when the record has
	/// no selection.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = true)]
	// Add class TGSARecord.
	// <param></param>
	public class TGSARecord : IEntity
	{
		/// <summary>
		/// SystemUuid getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add SystemUuid
		// <param></param>
		public Guid SystemUuid { get; set; }
		
		/// <summary>
		/// TalkGroupID getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add TalkGroupID
		// <param></param>
		public int TalkGroupID { get; set; }
		
		/// <summary>
		/// QueuePriority getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add QueuePriority
		// <param></param>
		public int QueuePriority { get; set; }
		
		/// <summary>
		/// TGSASiteSelUuid getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add TGSASiteSelUuid
		// <param></param>
		public Guid? TGSASiteSelUuid { get; set; }
		
		/// <summary>
		/// Navigational property for TGSASiteSelection
		/// </summary>
		[DataMember]
		// Add TGSASiteSelection
		// <param></param>
		public virtual TGSASiteSelection TGSASiteSelection { get; set; }
	}                            // End of class TGSARecord

	/// <summary>
	/// This class carries no DataContract or Serializable attribute, so the service data contract
	/// does not describe it the way it does the entity classes here.
	/// </summary>
	public class VAInformation
	{
		/// <summary>
		/// VAType getter / setter (usage unknown)
		/// </summary>
		public VAType VAType { get; set; }
		
		/// <summary>
		/// VAName getter / setter (usage unknown)
		/// </summary>
		public string VAName { get; set; }
		
		/// <summary>
		/// URL getter / setter (usage unknown)
		/// </summary>
		public string URL { get; set; }
		
	}                            // End of class VAInformation

	/// <summary>
	/// This subclass adds no members. It differs from VAInformation only by its type.
	/// </summary>
	public class PCRVAInformation:VAInformation
	{


	}

	/// <summary>
	/// Adds Duration to the shared VA fields. PCRVAInformation has no such member.
	/// </summary>
	public class APXVAInformation : VAInformation
	{
		/// <summary>
		/// Duration is non-nullable and is 0 unless set.
		/// </summary>
		public int Duration { get; set; }


	}

	/// <summary>
	/// One site entry in a TGSA site selection. Allowed and AlwaysStream are plain bools and
	/// default to false, and SiteID defaults to 0 when not set.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = true)]
	//TGSASelSite pojo class.
	public class TGSASelSite : IEntity
	{
		/// <summary>
		/// SystemUuid getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		public Guid? SystemUuid { get; set; }

		/// <summary>
		/// TGSASiteSelUuid getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		public Guid? TGSASiteSelUuid { get; set; }

		/// <summary>
		/// SiteUuid getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		public Guid? SiteUuid { get; set; }

		/// <summary>
		/// Allowed getter / setter
		/// </summary>
		[DataMember]
		public bool Allowed { get; set; }

		/// <summary>
		/// AlwaysStream getter / setter
		/// </summary>
		[DataMember]
		public bool AlwaysStream { get; set; }

		/// <summary>
		/// SiteID getter / setter
		/// </summary>
		[DataMember]
		public int SiteID { get; set; }

		/// <summary>
		/// SiteAlias getter / setter
		/// </summary>
		[DataMember]
		public string SiteAlias { get; set; }


		/// <summary>
		/// navigation property of TGSASiteSelection
		/// </summary>
		[DataMember]
		// <param></param>
		public virtual TGSASiteSelection TGSASiteSelection { get; set; }

	}
    // End of class TGSASelSite


    // Table [TGSASiteSelection] (Database Table)
    [Serializable()]
	[DataContract(IsReference = true)]
	// Add class TGSASiteSelection.
	// <param></param>
	public class TGSASiteSelection : IEntity
	{
		/// <summary>
		/// SystemUuid getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add SystemUuid
		// <param></param>
		public Guid SystemUuid { get; set; }
		
		/// <summary>
		/// TGSASiteSelName getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add TGSASiteSelName
		// <param></param>
		public string TGSASiteSelName { get; set; }
		
		/// <summary>
		/// ChangeType getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		// Add ChangeType
		// <param></param>
		public SiteSelectionChangeType ChangeType { get; set; }
		
		/// <summary>
		/// AvailableSites getter / setter (usage unknown)
		/// </summary>
		[DataMember]
		public List<TGSASelSite> AvailableSites { get; set; }

		/// <summary>
		/// Navigational property for TGSARecord
		/// </summary>
		[DataMember]
		// Add TGSARecords
		// <param></param>
		public virtual List<TGSARecord> TGSARecords { get; set; }

		/// <summary>
		/// Navigational property for TGSASelSite
		/// </summary>
		[DataMember]
		// Add TGSASelSites
		// <param></param>
		public virtual List<TGSASelSite> TGSASelSites { get; set; }
	}                            // End of class TGSASiteSelection


    /// <summary>
    /// Parameters for a batch job that applies an IP program system to a radio. The job type is set
    /// only by the full constructor.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
	// Add class ApplyIPProgramSystemBatchJobParameter.
	// <param></param>
    public class ApplyIPProgramSystemBatchJobParameter : BatchJobParameterBase
    {
        #region Default Constructor
        /// <summary>
        /// This constructor leaves every member at its default, including JobType and
        /// BatchJobContainerUuid. Code that uses it must set them itself.
        /// </summary>
        public ApplyIPProgramSystemBatchJobParameter() { }
        #endregion Default Constructor

        #region Fields

        /// <summary>
        /// IPProgramSystemUuid
        /// </summary>
        [DataMember]
        public Guid IPProgramSystemUuid { get; set; }

        /// <summary>
        /// RadioInfo
        /// </summary>
        [DataMember]
        public RadioInfoForApplyIPProgramSystem RadioInfo { get; set; }

        /// <summary>
        /// ValidateSet
        /// </summary>
        [DataMember]
        public ValidateEntitySet ValidateSet { get; set; }
		#endregion Fields

		#region Constructors
		// Add class ApplyIPProgramSystemBatchJobParameter.
		// <param></param>
        public ApplyIPProgramSystemBatchJobParameter(Guid batchJobContainerUuid, Guid ipProgramSystemUuid, RadioInfoForApplyIPProgramSystem radioInfo, ValidateEntitySet validateSet)
        {
            // The container uuid ties this parameter to the batch job container it runs under.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.IPProgramSystemUuid = ipProgramSystemUuid;
            this.RadioInfo = radioInfo;
            this.ValidateSet = validateSet;
            // JobType is fixed here, so every instance built with this constructor is always typed
            // ApplyIPProgramSystem, whatever the caller passes.
            this.JobType = JobType.ApplyIPProgramSystem;
        }


        #endregion Constructors
    }
}
