/*
 * Data-contract entity for one device record: serial numbers and radio id, the system, site
 * selection, telephone gateway and recording site it refers to, its device type, and one flag per
 * call or feature it may use.
 */
using System;

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// IsReference keeps object identity during serialization, so a SACSiteSelection shared by
    /// several records is written once and then referred to.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class SACRecord : IEntity
    {
        [DataMember]
        public Guid? SystemUuid { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public int RadioID { get; set; }
        [DataMember]
        public string PhysicalSerialNumber { get; set; }
        [DataMember]
        public Guid? RadioUuid { get; set; }
        [DataMember]
        public bool EnableOnSystem { get; set; }
        /// <summary>
        /// DeviceType cannot be null here; SACRecordSummary.ConvertTo falls back to
        /// SACDeviceType.None when the summary has no value.
        /// </summary>
        [DataMember]
        public SACDeviceType DeviceType { get; set; }
        [DataMember]
        public Guid? SACSiteSelUuid { get; set; }
        [DataMember]
        public Guid? TelephoneGatewayUuid { get; set; }
        [DataMember]
        public Guid? RecordingSiteUuid { get; set; }
        /// <summary>
        /// The call and feature flags are plain bools; the values used when a summary leaves one
        /// unset are chosen in SACRecordSummary.ConvertTo.
        /// </summary>
        [DataMember]
        public bool BroadcastVoiceCall { get; set; }
        [DataMember]
        public bool CallAlert { get; set; }
        [DataMember]
        public bool GroupDataCall { get; set; }
        [DataMember]
        public bool GroupVoiceCall { get; set; }
        [DataMember]
        public bool IndividualDataCall { get; set; }
        [DataMember]
        public bool IndividualVoiceCall { get; set; }
        [DataMember]
        public bool InitiateStunRevive { get; set; }
        [DataMember]
        public bool MultiSiteAllCall { get; set; }
        /// <summary>
        /// QueuePriority is the only nullable number, but a record built by
        /// SACRecordSummary.ConvertTo always gets a value, 6 when none was given.
        /// </summary>
        [DataMember]
        public int? QueuePriority { get; set; }
        [DataMember]
        public bool RadioCheckTX { get; set; }
        [DataMember]
        public bool ReceiveIndividualVoiceCall { get; set; }
        [DataMember]
        public bool ReceiveRemoteMonitor { get; set; }
        [DataMember]
        public bool ReceiveStunRevive { get; set; }
        [DataMember]
        public bool ReceiveTelephoneCall { get; set; }
        [DataMember]
        public bool EmergencyCall { get; set; }
        [DataMember]
        public bool RemoteMonitor { get; set; }
        [DataMember]
        public bool ShortDataCall { get; set; }
        [DataMember]
        public bool SiteAllCall { get; set; }
        [DataMember]
        public bool TelephoneCall { get; set; }
        [DataMember]
        public bool VoiceInterruptTX { get; set; }
        /// <summary>
        /// Virtual related site selection; SACRecordSummary neither copies nor sets it, so it does
        /// not survive a trip through a summary.
        /// </summary>
        [DataMember]
        public virtual SACSiteSelection SACSiteSelection { get; set; } 
    }
}
