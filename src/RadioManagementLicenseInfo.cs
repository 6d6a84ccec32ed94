/*
 * License summary contract holding radio capacity, the count of radios used and a region.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class RadioManagementLicenseInfo
    {
        [DataMember]
        public int RadioCapacity { get; set; }

        [DataMember]
        public int UsedRadioCount { get; set; }

        [DataMember]
        public RegionName Region { get; set; }
    }
}
