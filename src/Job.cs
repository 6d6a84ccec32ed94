/*
 * Defines the job entity, its batch form with a description, and the job container, all as
 * reference-keeping data contracts.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// One job of a job container, with its state and the cruncher's.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class Job : IEntity
    {
        [DataMember]
        public JobStatus JobStatus { get; set; }

        /// <summary>
        /// Links the job to its container by Uuid, not by an object reference.
        /// </summary>
        [DataMember]
        public Guid JobContainerUuid { get; set; }

        [DataMember]
        public CruncherStatus CruncherStatus { get; set; }

        [DataMember]
        public string WarningMessage { get; set; }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class BatchOperationJob : Job
    {
        /// <summary>
        /// The tests show batch job parameters fill this from their description argument.
        /// </summary>
        [DataMember]
        public string JobDescription { get; set; }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class JobContainer : IEntity
    {
    }
}
