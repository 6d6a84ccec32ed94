using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Used to contain information need for Job Processor's job
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class JPJobSummary : ExecutorJobBase
    {
        #region Constructor
        /// <summary>
        /// Describes one job processor job: the radio, its codeplugs, its tasks and the migration
        /// or restore context.
        /// </summary>
        public JPJobSummary()
            : base()
        {
            // The constructor sets IsMigrationJob to false. DataContractSerializer does not call
            // this constructor, so a deserialized summary takes the value from the message
            // instead.
            IsMigrationJob = false;
        }
        #endregion

        #region DataMember

        /// <summary>
        /// JobName used by JP, only part of job processor can directly reference or
        /// update value in this variable
        /// </summary>
        [DataMember]
        public String JobName { get; set; }

        /// <summary>
        /// Indicating whether report is generated this job.
        /// </summary>
        [DataMember]
        public bool IsGenerateDocument { get; set; }

        /// <summary>
        /// Whether is Codeplug Template Mode Job
        /// </summary>
        [DataMember]
        public Boolean IsTemplateModeJob { get; set; }

        /// <summary>
        /// Radio used in this job (could be APX or MVP radio)
        /// </summary>
        [DataMember]
        public Radio Radio { get; set; }

        /// <summary>
        /// Codeplug container
        /// </summary>
        [DataMember]
        public Codeplug Codeplug { get; set; }

        /// <summary>
        /// the last version of Codeplug of the radio in Job Processor
        /// </summary>
        [DataMember]
        public Codeplug LastCodeplug { get; set; }

        /// <summary>
        /// Job's task
        /// </summary>
        [DataMember]
        public List<Task> Tasks { get; set; }

        /// <summary>
        /// Last updated Pba File from radio.
        /// </summary>
        [DataMember]
        public Guid LastPbaFileUuid { get; set; }

        /// <summary>
        /// To identify the last archive for radio AcquireCodeplugFlux during Migration Job.
        /// </summary>
        [DataMember]
        public Guid? LastArchiveFileUuid { get; set; }

        /// <summary>
        /// To identify whether the job runs as a Migration Job.
        /// </summary>
        [DataMember]
        public bool IsMigrationJob { get; set; }

        /// <summary>
        /// To identify whether the job run as Restore Job
        /// </summary>
        [DataMember]
        public bool IsRestoreJob { get; set; }

        /// <summary>
        /// PCR Vocalinks value used in Migration Mode
        /// </summary>
        [DataMember]
        public String PCRKeysIdAndValue { get; set; }

        /// <summary>
        /// Template
        /// </summary>
        [DataMember]
        public Template Template { get; set; }

        /// <summary>
        /// Configuration
        /// </summary>
        [DataMember]
        public Configuration Configuration { get; set; }
        /// <summary>
        /// Add to check whether MVP or pCR Radio
        /// </summary>
        [DataMember]
        public List<string> AppLicenses { get; set; }

        /// <summary>
        /// APX7500 ProvisionedTables. Used for migrate radio from MVP to APX7500 model.
        /// </summary>
        [DataMember]
        public Byte[] ProvTables { get; set; }
        #endregion
    }
}
