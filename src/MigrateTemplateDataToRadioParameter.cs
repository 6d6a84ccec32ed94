/*
 * Carries the inputs of a job that applies a template's data to one radio. The constructor fixes
 * JobType to ApplyTemplateToRadio and starts the system and profile lists empty. Callers then fill
 * those lists before the job is queued.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrateTemplateDataToRadioParameter : BatchJobParameterBase
    {

        [DataMember]
        public Guid TemplateUuid { get; set; }
        [DataMember]
        public Guid RadioUuid { get; set; }
        [DataMember]
        public List<APXRadioSystem> RadioSystems { get; set; }
        [DataMember]
        public List<APXDataProfile> DataProfiles { get; set; }
        [DataMember]
        public bool ApplyToCurrentCPDirectly { get; set; }

        /// <summary>
        /// applyToCurrentCP defaults to false, so the four-argument call leaves
        /// ApplyToCurrentCPDirectly false.
        /// </summary>
        public MigrateTemplateDataToRadioParameter(Guid batchJobContainerUuid, Guid radioUuid, Guid templateUuid, string batchOpJobName, bool applyToCurrentCP = false)
        {

            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.TemplateUuid = templateUuid;
            this.JobDescription = batchOpJobName;
            RadioUuid = radioUuid;
            ApplyToCurrentCPDirectly = applyToCurrentCP;
            this.JobType = EntityModel.JobType.ApplyTemplateToRadio;

            // These lists start empty so callers can Add at once. DataContractSerializer does not
            // run this constructor, though, so after deserialization the lists hold only what the
            // payload carried.
            this.RadioSystems = new List<APXRadioSystem>();
            this.DataProfiles = new List<APXDataProfile>();
        }
    }



}
