/*
 * Read-job update request that extends the job GUID and timestamp with the radio, codeplug,
 * template and configuration read, plus a feature exchange string.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class JPReadJobUpdateRequest : ExecutorJobBase
    {
        [DataMember]
        public Radio ReadingRadio { get; set; }

        [DataMember]
        public Codeplug ReadingCodeplug { get; set; }

        [DataMember]
        public Template ReadingTemplate { get; set; }

        [DataMember]
        public Configuration ReadingConfiguration { get; set; }

        [DataMember]
        public string FeaturesExchangeData { get; set; }

    }
}
