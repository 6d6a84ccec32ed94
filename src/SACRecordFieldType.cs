/*
 * Field selectors for an SAC record, numbered 0 to 29 with explicit values, so none of them shift
 * if members are reordered.
 */
namespace Pritatro.CommonCPS.Server.EntityModel
{
    public enum SACRecordFieldType
    {
        /// <summary>
        /// Values 0 to 9 are identity and link fields: UUIDs, serial numbers, radio ID, enable
        /// state and device type.
        /// </summary>
        SystemUuid = 0,
        SerialNumber=1,
        RadioID=2,
        PhysicalSerialNumber=3,
        RadioUuid=4,
        EnableOnSystem=5,
        DeviceType=6,
        SACSiteSelUuid=7,
        TelephoneGatewayUuid=8,
        RecordingSiteUuid=9,
        /// <summary>
        /// Values 10 to 29 are per-call and per-service entries such as voice, data, telephone and
        /// emergency calls.
        /// </summary>
        BroadcastVoiceCall=10,
        CallAlert=11,
        GroupDataCall=12,
        GroupVoiceCall=13,
        IndividualDataCall=14,
        IndividualVoiceCall=15,
        InitiateStunRevive=16,
        MultiSiteAllCall=17,
        QueuePriority=18,
        RadioCheckTX=19,
        ReceiveIndividualVoiceCall=20,
        ReceiveRemoteMonitor=21,
        ReceiveStunRevive=22,
        ReceiveTelephoneCall=23,
        EmergencyCall=24,
        RemoteMonitor=25,
        ShortDataCall=26,
        SiteAllCall=27,
        TelephoneCall=28,
        VoiceInterruptTX=29
    }
}
