using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for ImportConfigurationBatchJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ImportConfigurationBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Imported Configuration
        /// </summary>
        [DataMember]
        public Configuration ImportedConfiguration { get; set; }

        /// <summary>
        /// Need BLLSyncData
        /// </summary>
        [DataMember]
        public SyncData BLLSyncData { get; set; }

        /// <summary>
        /// Proposed set suffix post rename
        /// </summary>
        [DataMember]
        public string ProposedSetSuffix { get; set; }

        /// <summary>
        /// Constructor of ImportConfigurationBatchJobParameter
        /// </summary>
		public ImportConfigurationBatchJobParameter(Guid batchJobContainerUuid, Configuration ImportedConfiguration, SyncData BLLSyncData, string ProposedSetSuffix)
        {
            // All four arguments are stored as given, with no null checks. BLLSyncData and
            // ProposedSetSuffix may be null if the caller passes null.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.ImportedConfiguration = ImportedConfiguration;
            this.BLLSyncData = BLLSyncData;
            this.ProposedSetSuffix = ProposedSetSuffix;
            // JobType is fixed to ImportConfiguration, whatever the imported configuration holds.
            JobType = JobType.ImportConfiguration;
        }
    }
}
