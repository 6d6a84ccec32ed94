/*
 * Carries the inputs of a migration job that applies a template to a radio. The constructor sets
 * the container, template, radio, apply list and description. The password policies, codeplug
 * password and RadioData stay unset until assigned, and no JobType is chosen.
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
    public class MigrateTemplateParameter : BatchJobParameterBase
    {
        [DataMember]
        public Template Template { get; set; }
        /// <summary>
        /// This is not set by the constructor, so it stays null unless assigned.
        /// </summary>
        [DataMember]
        public string CodeplugPassword { get; set; }
        /// <summary>
        /// This defaults to false when not assigned.
        /// </summary>
        [DataMember]
        public bool PasswordPerDevice { get; set; }
        [DataMember]
        public ASTROPasswordPolicy ASTROPasswordPolicy { get; set; }
        [DataMember]
        public PCRPasswordPolicy PCRPasswordPolicy { get; set; }
        [DataMember]
        public RadioDataForMigration RadioData { get; set; }
        [DataMember]
        public Radio RadioInfo { get; set; }
        [DataMember]
        public List<RadioInfoForApplyTemplate> ApplyTemplateInfoLst { get; set; }
        

        public MigrateTemplateParameter(Guid batchJbcUuid, Template template, Radio radio,
            List<RadioInfoForApplyTemplate> applyTemplateInfoLst, string jobDescription)
        {
            this.BatchJobContainerUuid = batchJbcUuid;
            this.Template = template;
            this.JobDescription = jobDescription;
            this.RadioInfo = radio;
            // The caller's list reference is kept, not copied, so later edits to it are visible in
            // the job.
            ApplyTemplateInfoLst = applyTemplateInfoLst;
        }
    }
}
