/*
 * Defines the event shapes sent to clients as data contracts. ClientEventEntry pairs an event type
 * with untyped arguments, both set by its constructor, and the other three classes declare no data
 * members.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel.CallBacks
{
    /// <summary>
    /// One event as the client sees it: ServerEventEntry.ToEventEntry makes it from a server entry.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ClientEventEntry
    {
        public ClientEventEntry(ClientEventType eventType, object eventArgs)
        {
            EventType = eventType;
            EventArgs = eventArgs;
        }

        [DataMember]
        public ClientEventType EventType { get; set; }

        /// <summary>
        /// Typed as object, so the data contract serializer can only carry argument types it is
        /// given as known types.
        /// </summary>
        [DataMember]
        public object EventArgs { get; set; }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class ClientEventInfo
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class DBMigrationEventArgs
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class DBMigrationProgress
    {
    }
}
