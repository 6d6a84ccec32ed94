/*
 * Mirrors a SACRecord with every value type made nullable, so a summary can leave any setting
 * unset. The copy constructor fills a summary from a record, and ConvertTo builds a new SACRecord
 * back from it, putting a fixed default wherever the summary holds null. A record with a null
 * QueuePriority therefore comes back from a round trip with 6. The SACSiteSelection reference is
 * not carried either way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Both constructors and ConvertTo touch every setting by hand, so a new SACRecord property
    /// must be added in all three places to be carried over.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class SACRecordSummary : CloneableObj
    {
        /// <summary>
        /// Leaves every property null, so ConvertTo on a fresh summary yields a record made only of
        /// defaults with a new Uuid.
        /// </summary>
        public SACRecordSummary()
        {

        }

        /// <summary>
        /// Copies each scalar field one by one; since the record's bool fields and DeviceType are
        /// not nullable, the summary built here has them all set, and only the Guid fields and
        /// QueuePriority can stay null. A null sac throws NullReferenceException on the first line.
        /// </summary>
        public SACRecordSummary(SACRecord sac)
        {
            this.Uuid = sac.Uuid;
            // The byte array is assigned, not copied, so the summary and the record share one
            // Timestamp array.
            this.Timestamp = sac.Timestamp;
            this.SystemUuid = sac.SystemUuid;
            this.SerialNumber = sac.SerialNumber;
            this.RadioID = sac.RadioID;
            this.PhysicalSerialNumber = sac.PhysicalSerialNumber;
            this.RadioUuid = sac.RadioUuid;
            this.EnableOnSystem = sac.EnableOnSystem;
            this.DeviceType = sac.DeviceType;
            this.SACSiteSelUuid = sac.SACSiteSelUuid;
            this.TelephoneGatewayUuid = sac.TelephoneGatewayUuid;
            this.RecordingSiteUuid = sac.RecordingSiteUuid;
            this.BroadcastVoiceCall = sac.BroadcastVoiceCall;
            this.CallAlert = sac.CallAlert;
            this.GroupDataCall = sac.GroupDataCall;
            this.GroupVoiceCall = sac.GroupVoiceCall;
            this.IndividualDataCall = sac.IndividualDataCall;
            this.IndividualVoiceCall = sac.IndividualVoiceCall;
            this.InitiateStunRevive = sac.InitiateStunRevive;
            this.MultiSiteAllCall =  sac.MultiSiteAllCall;
            this.QueuePriority = sac.QueuePriority;
            this.RadioCheckTX = sac.RadioCheckTX;
            this.ReceiveIndividualVoiceCall = sac.ReceiveIndividualVoiceCall;
            this.ReceiveRemoteMonitor = sac.ReceiveRemoteMonitor;
            this.ReceiveStunRevive = sac.ReceiveStunRevive;
            this.ReceiveTelephoneCall = sac.ReceiveTelephoneCall;
            this.EmergencyCall = sac.EmergencyCall;
            this.RemoteMonitor = sac.RemoteMonitor;
            this.ShortDataCall = sac.ShortDataCall;
            this.SiteAllCall = sac.SiteAllCall;
            this.TelephoneCall = sac.TelephoneCall;
            this.VoiceInterruptTX = sac.VoiceInterruptTX;
        }

        /// <summary>
        /// Null means no id yet; ConvertTo then creates a new Guid.
        /// </summary>
        [DataMember]
        public Guid? Uuid { get; set; }
        [DataMember]
        public byte[] Timestamp { get; set; }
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
        /// <summary>
        /// A null flag means unset; ConvertTo decides whether unset turns into true or false for
        /// each one.
        /// </summary>
        [DataMember]
        public bool? EnableOnSystem { get; set; }
        /// <summary>
        /// A null DeviceType becomes SACDeviceType.None in ConvertTo.
        /// </summary>
        [DataMember]
        public SACDeviceType? DeviceType { get; set; }
        [DataMember]
        public Guid? SACSiteSelUuid { get; set; }
        [DataMember]
        public Guid? TelephoneGatewayUuid { get; set; }
        [DataMember]
        public Guid? RecordingSiteUuid { get; set; }
        [DataMember]
        public bool? BroadcastVoiceCall { get; set; }
        [DataMember]
        public bool? CallAlert { get; set; }
        [DataMember]
        public bool? GroupDataCall { get; set; }
        [DataMember]
        public bool? GroupVoiceCall { get; set; }
        [DataMember]
        public bool? IndividualDataCall { get; set; }
        [DataMember]
        public bool? IndividualVoiceCall { get; set; }
        [DataMember]
        public bool? InitiateStunRevive { get; set; }
        [DataMember]
        public bool? MultiSiteAllCall { get; set; }
        /// <summary>
        /// Null becomes 6 in ConvertTo; any other value, including 0, is kept.
        /// </summary>
        [DataMember]
        public int? QueuePriority { get; set; }
        [DataMember]
        public bool? RadioCheckTX { get; set; }
        [DataMember]
        public bool? ReceiveIndividualVoiceCall { get; set; }
        [DataMember]
        public bool? ReceiveRemoteMonitor { get; set; }
        [DataMember]
        public bool? ReceiveStunRevive { get; set; }
        [DataMember]
        public bool? ReceiveTelephoneCall { get; set; }
        [DataMember]
        public bool? EmergencyCall { get; set; }
        [DataMember]
        public bool? RemoteMonitor { get; set; }
        [DataMember]
        public bool? ShortDataCall { get; set; }
        [DataMember]
        public bool? SiteAllCall { get; set; }
        [DataMember]
        public bool? TelephoneCall { get; set; }
        [DataMember]
        public bool? VoiceInterruptTX { get; set; }

        /// <summary>
        /// Builds a new SACRecord from this summary, passing ids, serial numbers, RadioID and
        /// Timestamp straight through and putting a fixed default wherever a nullable setting is
        /// null. The summary is left unchanged, and each call creates a separate record.
        /// </summary>
        public SACRecord ConvertTo()
        {
            SACRecord Result = new SACRecord();
            // With no Uuid a new one is generated each call, so converting the same empty summary
            // twice yields two records with different ids.
            Result.Uuid = this.Uuid == null ? Guid.NewGuid() : this.Uuid.GetValueOrDefault();
            // The Timestamp array is shared with the new record, not copied.
            Result.Timestamp = this.Timestamp;
            Result.SystemUuid = this.SystemUuid;
            Result.SerialNumber = this.SerialNumber;
            Result.RadioID = this.RadioID;
            Result.PhysicalSerialNumber = this.PhysicalSerialNumber;
            Result.RadioUuid = this.RadioUuid;
            // EnableOnSystem defaults to true when unset.
            Result.EnableOnSystem = this.EnableOnSystem == null ? true : this.EnableOnSystem.GetValueOrDefault();
            // DeviceType defaults to SACDeviceType.None when unset.
            Result.DeviceType = this.DeviceType == null ? SACDeviceType.None : this.DeviceType.GetValueOrDefault();
            Result.SACSiteSelUuid = this.SACSiteSelUuid;
            Result.TelephoneGatewayUuid = this.TelephoneGatewayUuid;
            Result.RecordingSiteUuid = this.RecordingSiteUuid;
            // CallAlert, GroupVoiceCall, IndividualDataCall, IndividualVoiceCall, every Receive
            // flag and EmergencyCall default to true when unset.
            Result.CallAlert = this.CallAlert == null ? true : this.CallAlert.GetValueOrDefault();
            Result.GroupVoiceCall = this.GroupVoiceCall == null ? true : this.GroupVoiceCall.GetValueOrDefault();
            Result.IndividualDataCall = this.IndividualDataCall == null ? true : this.IndividualDataCall.GetValueOrDefault();
            Result.IndividualVoiceCall = this.IndividualVoiceCall == null ? true : this.IndividualVoiceCall.GetValueOrDefault();
            // Example: QueuePriority null gives 6, QueuePriority 2 gives 2.
            Result.QueuePriority = this.QueuePriority == null ? 6 : this.QueuePriority.GetValueOrDefault();
            Result.ReceiveIndividualVoiceCall = this.ReceiveIndividualVoiceCall == null ? true : this.ReceiveIndividualVoiceCall.GetValueOrDefault();
            Result.ReceiveRemoteMonitor = this.ReceiveRemoteMonitor == null ? true : this.ReceiveRemoteMonitor.GetValueOrDefault();
            Result.ReceiveStunRevive = this.ReceiveStunRevive == null ? true : this.ReceiveStunRevive.GetValueOrDefault();
            Result.ReceiveTelephoneCall = this.ReceiveTelephoneCall == null ? true : this.ReceiveTelephoneCall.GetValueOrDefault();
            Result.EmergencyCall = this.EmergencyCall == null ? true : this.EmergencyCall.GetValueOrDefault();
            // InitiateStunRevive, RadioCheckTX, MultiSiteAllCall, GroupDataCall,
            // BroadcastVoiceCall, RemoteMonitor, ShortDataCall, SiteAllCall, TelephoneCall and
            // VoiceInterruptTX default to false when unset.
            Result.InitiateStunRevive = this.InitiateStunRevive == null ? false : this.InitiateStunRevive.GetValueOrDefault();
            Result.RadioCheckTX = this.RadioCheckTX == null ? false : this.RadioCheckTX.GetValueOrDefault();
            Result.MultiSiteAllCall = this.MultiSiteAllCall == null ? false : this.MultiSiteAllCall.GetValueOrDefault();
            Result.GroupDataCall = this.GroupDataCall == null ? false : this.GroupDataCall.GetValueOrDefault();
            Result.BroadcastVoiceCall = this.BroadcastVoiceCall == null ? false : this.BroadcastVoiceCall.GetValueOrDefault();
            Result.RemoteMonitor = this.RemoteMonitor == null ? false : this.RemoteMonitor.GetValueOrDefault();
            Result.ShortDataCall = this.ShortDataCall == null ? false : this.ShortDataCall.GetValueOrDefault();
            Result.SiteAllCall = this.SiteAllCall == null ? false : this.SiteAllCall.GetValueOrDefault();
            Result.TelephoneCall = this.TelephoneCall == null ? false : this.TelephoneCall.GetValueOrDefault();
            Result.VoiceInterruptTX = this.VoiceInterruptTX == null ? false : this.VoiceInterruptTX.GetValueOrDefault();

            // SACSiteSelection is never set here, so it keeps whatever value the new record starts
            // with.
            return Result;
        }
    }
}
