/*
 * Write-job update data that adds radio identity, addressing, alias, password policy and
 * program-date fields to the inherited codeplug password, with several values nullable.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class JPPCRWriteJobUpdateData : JPWriteJobUpdateData
    {
        [DataMember]
        public string FeaturesExchangeData_need_rename { get; set; }

        /// <summary>
        /// The nullable date, CAI, RadioId and MaxAttempts can be sent as null, which keeps an
        /// unset value apart from zero or a default date.
        /// </summary>
        [DataMember]
        public DateTime? LastProgramDate { get; set; }

        [DataMember]
        public PCRPasswordPolicy PasswordPolicy { get; set; }

        [DataMember]
        public int? CAI { get; set; }

        [DataMember]
        public int? RadioId { get; set; }

        [DataMember]
        public string FiveToneId { get; set; }

        [DataMember]
        public string AccessoryIP { get; set; }

        [DataMember]
        public string SubscriberIP { get; set; }

        [DataMember]
        public string RadioAlias { get; set; }

        [DataMember]
        public string ExtendedFields { get; set; }

        [DataMember]
        public int? MaxAttempts { get; set; }
    }
}
