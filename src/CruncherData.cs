using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace Pritatro.CommonCPS.Server.EntityModel
{
	/// <summary>
	/// Summary description for CruncherData.
	/// </summary>
	/// 
	[DataContract(IsReference = true), Serializable()]
	public class CruncherData
	{
		/// <summary>
		/// These are public fields, not properties, and the DataMember attribute still serializes
		/// them.
		/// </summary>
		[DataMember]
		public Dictionary<ProductFamily, IList<Version>> ProductVersionMap;

		[DataMember]
		public InternalUpgradeData InternalUpData;
		/// <summary>
		/// New Members
		/// </summary>
		[DataMember]
		public Radio Radio;

		[DataMember]
		public Codeplug Codeplug;

		[DataMember]
		public Template Template;
		
		[DataMember]
		public Codeplug LastCodeplug;

		[DataMember]
		public int? ErrorCode;
		
		[DataMember]
		public byte[] arvFile;
				
		[DataMember]
		public byte[] pbaFile;

		[DataMember]
		public byte[] ctFile;
		
		[DataMember]
		public Configuration Configuration;

		[DataMember]
		public Package[] VAPackages;
		
		[DataMember]
		public Package[] TTSPackages;

		[DataMember]
		public List<Task> Tasks;

		[DataMember]
		public string FeaturesExchangeData;

		//US19393:IP address not visible in Cloning builds when cloning Portable and control stations
		[DataMember]
		public JPWriteJobUpdateData WriteJobUpdateData;

		/// <summary>
		/// A dictionary keyed by Package relies on Package equality and hashing for lookups.
		/// </summary>
		[DataMember]
		public Dictionary<Package, byte[]> VAPackagesContent;
        /// <summary>
        /// US24018: Restore part#14 - restore codeplug on radio and transfer rkh package to radio
        /// </summary>
        [DataMember]
        public byte[] RestoreTargetPbaFile;
		
		/// <summary>
		/// Sets the defaults explicitly; data contract deserialization does not run this
		/// constructor, so received objects get their values only from the message.
		/// </summary>
		public CruncherData()
		{
            arvFile = null;
            pbaFile = null;
            ctFile = null;
			InternalUpData = null;
			IsMigrationJob = false;
		}

		/// <summary>
		/// Derived, not serialized: true exactly when RestoreTargetPbaFile is non-null; an empty
		/// array still counts as a restore.
		/// </summary>
		public Boolean IsRestoreJob
		{
			get { return RestoreTargetPbaFile != null; }
		}

        [DataMember]
        public String PCRKeysIdAndValue_ForRestore { get; set; }
        [DataMember]
        public Boolean IsMigrationJob { get; set; }

        [DataMember]
        public Byte[] ProvTables { get; set; }
	}
}
