using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Parameter class for ImportRadioJob which is used when batch jobs are created
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ImportRadioBatchJobParameter : BatchJobParameterBase
    {
        /// <summary>
        /// Radio
        /// </summary>
        [DataMember]
        public Radio Radio { get; set; }

        /// <summary>
        /// Overwrite handle
        /// </summary>
        [DataMember]
        public Boolean? IsOverWrite { get; set; }

        /// <summary>
        /// ValidateEntitySet need to be sync to File Repo
        /// </summary>
        [DataMember]
        public ValidateEntitySet ValidateEntitySet { get; set; }

        /// <summary>
        /// Used for import XCMP .arv use only
        /// </summary>
        [DataMember]
        public ImportOption Option { get; set; }

        /// <summary>
        /// Used for import .arv file use only 
        /// </summary>
        [DataMember]
        public Dictionary<int, int> OptionCount { get; set; }

        /// <summary>
        /// Constructor of ImportRadioBatchJobParameter
        /// </summary>
		public ImportRadioBatchJobParameter(Guid batchJobContainerUuid, Radio radio, ImportOption option, ValidateEntitySet validateSet, Boolean? isOverWrite)
        {
            // OptionCount is not set here and stays null unless a caller assigns it afterwards.
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.Radio = radio;
            // IsOverWrite is nullable, so null, false and true are three separate states. A null
            // value is passed through as is.
            IsOverWrite = isOverWrite;
            this.ValidateEntitySet = validateSet;
            // Option is stored as given, with no check that it fits the import being run.
            Option = option;
            // The type is ImportArchive, even though the class name says "radio".
            JobType = JobType.ImportArchive;
        }
    }
}
