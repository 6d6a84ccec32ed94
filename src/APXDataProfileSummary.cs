/*
 * Holds a flat set of values tied to an APX data profile, drawn from Radio, Codeplug, Template,
 * Configuration, APXDataProfile, APXCodeplug and Job. Most properties carry a
 * SummaryFieldDefinition that names a field and the entity type it is read from. The property name
 * and that field name often differ: AutoGenerateIPs is paired with InheritFlag, and both
 * TemplateName and ConfigurationName are paired with Name. The class has no logic of its own. It
 * implements IEntity, and every property is a DataMember carried when the object is serialized.
 */
using System;



namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity, so an instance reached
    /// twice in one graph is written once and restored as a single object.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class APXDataProfileSummary : IEntity
    {
        /// <summary>
        /// Each SummaryFieldDefinition pairs the property with a field name and an entity type;
        /// here it is SerialNumber on Radio. When renaming a source field, search for the
        /// attribute's string argument, because the property name alone may not match it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("SerialNumber", typeof(Radio))]
        public string SerialNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("RadioStatus", typeof(Radio))]
        public int? RadioStatus { get; set; }

        /// <summary>
        /// TemplateUuid and ConfigurationUuid are paired with Codeplug. TemplateName and
        /// ConfigurationName are paired with the Name field of Template and Configuration, so each
        /// id and its name point at different types.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("TemplateUuid", typeof(Codeplug))]
        public Guid? TemplateUuid { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("Name", typeof(Template))]
        public string TemplateName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("ConfigurationUuid", typeof(Codeplug))]
        public Guid? ConfigurationUuid { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("Name", typeof(Configuration))]
        public string ConfigurationName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("RadioAlias", typeof(Codeplug))]
        public string RadioAlias { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("SystemType", typeof(APXDataProfile))]
        public int? SystemType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("Name", typeof(APXDataProfile))]
        public string ProfileName { get; set; }

        /// <summary>
        /// The name differs from its source: AutoGenerateIPs is paired with InheritFlag on
        /// APXDataProfile.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("InheritFlag", typeof(APXDataProfile))]
        public bool? AutoGenerateIPs { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("SubscriberIP", typeof(APXDataProfile))]
        public string SubscriberIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("PeerIP", typeof(APXDataProfile))]
        public string PeerIP { get; set; }

        /// <summary>
        /// The Bluetooth DUN addresses pair with the AstroBluetoothDun fields, and AirInterfaceIP
        /// below pairs with AirInterfaceAddress. A rename on either side must keep the attribute
        /// string in step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("AstroBluetoothDunSubscriberIp", typeof(APXDataProfile))]
        public string BluetoothDUNSubscriberIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("AstroBluetoothDunPeerIp", typeof(APXDataProfile))]
        public string BluetoothDUNPeerIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("AirInterfaceAddress", typeof(APXDataProfile))]
        public string AirInterfaceIP { get; set; }

        //radio last job uuid
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("LastJobUuid", typeof(Radio))]
        public Guid? JobUuid { get; set; }

        /// <summary>
        /// Paired with Job rather than Radio, so this status and JobUuid above come from two
        /// different source types.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("JobStatus", typeof(Job))]
        public JobStatus? JobStatus { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("Uuid", typeof(Radio))]
        public Guid? RadioUuid { get; set; }

        /// <summary>
        /// CodeplugUuid is paired with APXDataProfile, not with Codeplug as TemplateUuid and
        /// ConfigurationUuid are.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("CodeplugUuid", typeof(APXDataProfile))]
        public Guid? CodeplugUuid { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("NatEnable", typeof(APXDataProfile))]
        public bool? NatEnable { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("PacketDataMode", typeof(APXDataProfile))]
        public int? PacketDataMode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("BluetoothEnable", typeof(APXCodeplug))]
        public bool? BluetoothEnable { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("LocationEnable", typeof(APXCodeplug))]
        public bool? LocationEnable { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("P25LocationReporting", typeof(APXCodeplug))]
        public bool? P25LocationReporting { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("LocationServerIPAddress", typeof(APXDataProfile))]
        public string LocationServerIPAddress { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("DirectLocationRegistration", typeof(APXDataProfile))]
        public bool? DirectLocationRegistration { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("BluetoothDunPeerIpAssignmentType", typeof(APXDataProfile))]
        public int? BluetoothDunPeerIpAssignmentType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("AutomaticRegistrationServerAddress", typeof(APXDataProfile))]
        public string AutomaticRegistrationServerAddress { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("ArsMode", typeof(APXDataProfile))]
        public int? ArsMode { get; set; }
        /// <summary>
        /// The DataWide properties reuse the field names SubscriberIP and PeerIP but point at
        /// APXCodeplug. They therefore hold the codeplug-level values, while SubscriberIP and
        /// PeerIP above hold the APXDataProfile ones.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("SubscriberIP", typeof(APXCodeplug))]
        public string DataWideSubscriberIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("PeerIP", typeof(APXCodeplug))]
        public string DataWidePeerIP { get; set; }

        /// <summary>
        /// DataProfileType, and ProductFamily below, carry no SummaryFieldDefinition, so no source
        /// field is named for them. They are still DataMembers and travel with the object.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string DataProfileType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("BluetoothDUNSubscriberIP", typeof(APXCodeplug))]
        public string DataWideBTDUNSubscriberIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("BluetoothDUNPeerIP", typeof(APXCodeplug))]
        public string DataWideBTDUNPeerIP { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("GroupUuid", typeof(Radio))]
        public Guid? GroupUuid { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public ProductFamily? ProductFamily { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("WorkMode", typeof(Radio))]
        public WorkMode WorkMode { get; set; }
        /// <summary>
        /// A new property needs the same pair of attributes. Without DataMember it would not be
        /// serialized at all, because the class uses an explicit DataContract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [SummaryFieldDefinition("BluetoothPANNetworkBaseAddress", typeof(APXCodeplug))]
        public string BluetoothPANNetworkBaseAddress { get; set; }
    }
}
