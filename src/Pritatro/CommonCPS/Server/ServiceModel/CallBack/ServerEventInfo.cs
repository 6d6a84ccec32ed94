using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.ServiceModel.CallBack
{
    /// <summary>
    /// Envelope for one server event broadcast, which may carry several entries.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class ServerEventInfo
    {
        /// <summary>
        /// The list starts empty so callers can Add without a null check. DataContract
        /// deserialization skips constructors, so a received instance holds whatever list was sent.
        /// </summary>
        public ServerEventInfo()
        {
            EventEntries = new List<ServerEventEntry>();
        }

        /// <summary>
        /// the id of entity who send this request
        /// only available for entity action ,it refers to the uuid of the entity which start the action
        /// </summary>
        [DataMember]
        public string SenderId { get; set;}

        /// <summary>
        /// the package identifier when this server event was fired.
        /// it could be null if the user -context is not logged in a package
        /// </summary>
        [DataMember]
        public PacIdentifier Pac { get; set; }

        [DataMember]
        public SendFrom SendFrom { get; set; }

        [DataMember]
        public List<ServerEventEntry> EventEntries { get; set; }

        [DataMember]
        public DateTime FireDatetime { get; set; }
        
    }

    // EventArgs is typed as object, so the serializer can only write runtime types listed here. An
    // argument of any other type fails at serialization, and a new event argument type must be
    // added to this list. IsReference keeps shared objects and cycles as references instead of
    // copies.
    [DataContract(IsReference = true)]
    [KnownType(typeof(List<KeyValuePair<int, long>>))]
    [KnownType(typeof(MatrixSymmetricKey))]
    [KnownType(typeof(MatrixRASKey))]
    [KnownType(typeof(MatrixPrivacyKey))]
    [KnownType(typeof(MatrixOTAPKey))]
    [KnownType(typeof(MatrixKey))]
    [KnownType(typeof(MatrixTemplate))]
    [KnownType(typeof(APXTemplate))]
    [KnownType(typeof(Template))]
    [KnownType(typeof(Package))]
    [KnownType(typeof(Job))]
    [KnownType(typeof(JobContainer))]
    [KnownType(typeof(APXDataProfile))]
    [KnownType(typeof(APXRadioSystem))]
    [KnownType(typeof(PCRRadioSystem))]
    [KnownType(typeof(PCRSiteSelection))]
    [KnownType(typeof(PCRSiteSelectionList))]
    [KnownType(typeof(MatrixCodeplug))]
    [KnownType(typeof(APXCodeplug))]
    [KnownType(typeof(PBBCodeplug))]
    [KnownType(typeof(DenaliCodeplug))]
    [KnownType(typeof(Codeplug))]
    [KnownType(typeof(MatrixRadio))]
    [KnownType(typeof(APXRadio))]
    [KnownType(typeof(PBBRadio))]
    [KnownType(typeof(DenaliRadio))]
    [KnownType(typeof(Radio))]
    [KnownType(typeof(Group))]
    [KnownType(typeof(IEntity))]
    [KnownType(typeof(RadioFeature))]
    [KnownType(typeof(Configuration))]
    [KnownType(typeof(JobContainerSummary))]
    [KnownType(typeof(JobSummaryViewEntity))]
    [KnownType(typeof(ReadWriteJobViewSummary))]
    [KnownType(typeof(BatchOpJobViewSummary))]
    [KnownType(typeof(RadioSummary))]
    [KnownType(typeof(APXRadioSummary))]
    [KnownType(typeof(MatrixRadioSummary))]
    [KnownType(typeof(PBBRadioSummary))]
    [KnownType(typeof(DenaliRadioSummary))]
    [KnownType(typeof(PBBPassword))]
    [KnownType(typeof(EntityModel.CallBacks.DBMigrationEventArgs))]
    [KnownType(typeof(EntityModel.CallBacks.DBMigrationProgress))]
    [Serializable]
    public class ServerEventEntry
    {
        public ServerEventEntry(ServerEventType eventType, object eventArgs)
        {
            EventType     = eventType;
            EventArgs     = eventArgs;
        }

        /// <summary>
        /// the eventType indicate the action type and related resource
        /// </summary>
        [DataMember]
        public ServerEventType EventType { get; set; }
        
        // A field works as a DataMember here just as a property would.
        [DataMember]
        // Argument for the event . e.g. progress updated,...
        public object EventArgs;

        // The cast goes by numeric value, so ServerEventType and ClientEventType must keep the
        // same underlying value for each member or events change meaning on the client.
        public EntityModel.CallBacks.ClientEventEntry ToEventEntry()
        {
            EntityModel.CallBacks.ClientEventType clientType=(EntityModel.CallBacks.ClientEventType)this.EventType;
            return new EntityModel.CallBacks.ClientEventEntry(clientType, this.EventArgs);
        }
    }
}
