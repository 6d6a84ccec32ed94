/*
 * Data contract summarizing a job for one radio. It carries identity data (serial, model,
 * firmware, alias, CAI, radio ID, region), Matrix2 settings, a PBA file Uuid, tasks, an OTAP key
 * summary, a session ID, features exchange data and a foreign IP. Nullable members can stay unset,
 * which is distinct from zero or false. The nested TaskSummary pairs a TaskType with a Parameters
 * string. IsReference preserves shared references during DataContract serialization.
 */
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.Pritatro.CommonCPS.Server.EntityModel.GenericModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DPJobSummary : ExecutorJobBase
    {
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string ModelNumber { get; set; }

        [DataMember]
        public string FirmwareVer { get; set; }

        [DataMember]
        public bool? Matrix2ARSSuppression { get; set; }

        /// <summary>
        /// Defines the key delay time before performing Key Validation requests. Key Delay Timer assigned to Home Device, when the difference between the Current RC and Original RC is Greater Than 24 Hours
        /// </summary>
        [DataMember]
        public int? Matrix2SwitchoverDelayTimer { get; set; }

        [DataMember]
        public Guid? PbaFileUuid { get; set; }

        [DataMember]
        public string RadioAlias { get; set; }

        [DataMember]
        public int? CAI { get; set; }

        [DataMember]
        public int? RadioID { get; set; }

        [DataMember]
        public RegionName? RegionName { get; set; }

        /// <summary>
        /// Not initialized, so Tasks is null until a caller assigns a list.
        /// </summary>
        [DataMember]
        public List<TaskSummary> Tasks { get; set; }

        [DataMember]
        public KeySummary MatrixOTAPKey { get; set; }

        /// <summary>
        /// A public field, not a property; DataMember applies to fields too, so it is still
        /// serialized.
        /// </summary>
        [DataMember]
        public int? SessionID;

        #region Issue_850_Features Exchange CR

        [DataMember]
        public string FeaturesExchangeData { get; set; }

        #endregion

        #region Issue_968_Store foreign radio IP

        [DataMember]
        public string ForeignIP { get; set; }

        #endregion

        /// <summary>
        /// Each task is stored as its type plus parameters in one string; nothing here parses
        /// Parameters.
        /// </summary>
        [Serializable]
        [DataContract(IsReference = true)]
        public class TaskSummary
        {
            [DataMember]
            public TaskType TaskType { get; set; }

            [DataMember]
            public string Parameters { get; set; }
        }
    }
}
