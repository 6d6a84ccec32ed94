/*
 * A Job subtype for reading from or writing to a radio. It carries the target radio and codeplug
 * ids, device, serial and connection details, attempt limits, a scheduling window, restore and
 * template conversion data, and Codeplug, Radio and Tasks navigation properties. NotMapped keeps
 * FeaturesExchangeData out of the database mapping while DataMember still sends it.
 * FeaturesExchangeDataEncrypt has no such attribute, so it is mapped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReadWriteJob : Job
    {
        /// <summary>
        /// Job's constructor runs first, then Tasks gets an empty list, so code adding to a new job
        /// needs no null check. The data contract serializer does not run constructors, so a
        /// deserialized job's Tasks comes only from the data.
        /// </summary>
        public ReadWriteJob() : base()
        {
            Tasks = new List<Task>();
        }

        #region Properties
        /// <summary>
        /// Wait To DB change,Currently this property is TransientProperty
        /// </summary>
        [DataMember]
        public Guid? RadioUuid
        {
            get;
            set;
        }

        /// <summary>
        /// Wait To DB change,Currently this property is TransientProperty
        /// </summary>
        [DataMember]
        public Guid? CodeplugUuid
        {
            get;
            set;
        }

        [DataMember]
        public String DeviceID
        {
            get;
            set;
        }

        [DataMember]
        public String SerialNumber
        {
            get;
            set;
        }

        [DataMember]
        public int? ConnectionMethod
        {
            get;
            set;
        }

        [DataMember]
        public int? SessionId
        {
            get;
            set;
        }
        /// <summary>
        /// This is used for cloning to cloning the codeplug while its offline reading of the radio.
        /// </summary>
        [DataMember]
        public int AutoID
        {
            get;
            set;
        }

        [NotMapped]
        [DataMember]
        public String FeaturesExchangeData
        {
            get;
            set;
        }

        [DataMember]
        public string FeaturesExchangeDataEncrypt
        {
            get;
            set;
        }

        [DataMember]
        public int? MaxAttemptsInJob
        {
            get;
            set;
        }

        [DataMember]
        public Guid? RelatedWriteNoSwitchOverJobUuid { get; set; }

        [DataMember]
        public DateTime? ScheduleStartDate { get; set; }

        [DataMember]
        public DateTime? ScheduleEndDate { get; set; }
        [DataMember]
        public ImportOption? ReadRadioOption { get; set; }
        [DataMember]
        public string JobName { get; set; }
        [DataMember]
        public Boolean IsRestoreJob { get; set; }
        [DataMember]
        public String PCRKeysIdAndValue { get; set; }
        /// <summary>
        /// A non-nullable Guid, so an unset value reads as Guid.Empty, not null, unlike the
        /// nullable Guids above.
        /// </summary>
        [DataMember]
        public Guid OldTemplateUuid { get; set; }
        [DataMember]
        public string OldTemplateName { get; set; }
        [DataMember]
        public Guid? ConvertionConfigurationUuid { get; set; }
        #endregion


        /// <summary>
        /// Declared virtual so a subclass or runtime proxy can override the Codeplug, Radio and
        /// Tasks navigation properties.
        /// </summary>
        [DataMember]
        public virtual Codeplug Codeplug { get; set; }


        [DataMember]
        public virtual Radio Radio { get; set; }

        [DataMember]
        public virtual List<Task> Tasks { set; get; }
    }
}
