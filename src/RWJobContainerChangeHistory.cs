/*
 * Database entity recording, for one job container, increments to its job count and to its
 * finished and failed job counts.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    //This is a DB Entity
    [Serializable]
    [DataContract(IsReference = true)]
    public class RWJobContainerChangeHistory : IEntity
    {
        public RWJobContainerChangeHistory()
        {
            // Sets all three increments to zero, which an int already defaults to, so a new record
            // changes no count until one is set.
            this.JobsCountIncreasement = 0;
            this.FinishedJobsCountIncreasement = 0;
            this.FailedJobsCountIncreasement = 0;
        }

        [DataMember]
        public Guid JobContainerUuid { get; set; }

        [DataMember]
        public int JobsCountIncreasement { get; set; }

        [DataMember]
        public int FinishedJobsCountIncreasement { get; set; }

        [DataMember]
        public int FailedJobsCountIncreasement { get; set; }
    }
}
