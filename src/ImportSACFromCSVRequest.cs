using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// This class is used for import SAC from xml. Create it temperatorily.
    /// </summary>
    [DataContract(IsReference = true)]
    [System.Serializable]
    public class ImportSACFromCSVRequest
    {
        [DataMember]
        public System.Guid? SystemUuid { get; set; }

        [DataMember]
        public SACRecordSummary RecordData { get; set; }

        [DataMember]
        public string WarningMsg { get; set; }

        /// <summary>
        /// PropertiesToSet is a field. Its initializer does not run under DataContract
        /// deserialization, so the list can arrive null.
        /// </summary>
        [DataMember]
        public List<string> PropertiesToSet = new List<string>();
    }
}
