using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.GenericModel
{
    /// <summary>
    /// Request to move a radio to NewCPVersion. EMRadio pairs the radio with its codeplug, and
    /// EMConfiguration is sent alongside.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class InputOfUpgradeCPVersion
    {
        public InputOfUpgradeCPVersion() { }

        [DataMember]
        public KeyValuePair<Radio, Codeplug> EMRadio { get; set; }

        [DataMember]
        public Configuration EMConfiguration { get; set; }

        [DataMember]
        public string NewCPVersion{ get; set; }
    }

    /// <summary>
    /// Values in PropertiesNeedUpdated are typed as object, so each one must be a type the data
    /// contract serializer already knows.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class ResultOfUpgradeCPVersion
    {
        public ResultOfUpgradeCPVersion() { }

        /// <summary>
        /// This property should be the properties to FC need to be updated.
        /// Currently, the requirement is for Code Protect upgrade reset the radio state to "Codeplug Configured".
        /// The input of this dictionary should be: IsProvisioned=false.
        /// This is the general property to generically notify FC how to refresh.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> PropertiesNeedUpdated { get; set; }
    }
}
