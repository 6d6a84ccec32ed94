/*
 * Extends RadioSummary with device, package, staging and app fields that are sent to clients. Each
 * field is marked NotMapped, so Entity Framework leaves it out of the table mapping and code must
 * fill it. DataMember still sends each field over WCF.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract(IsReference = true)]
    [Serializable]
    public class CommonRadioSummary : RadioSummary
    {
        [NotMapped]
        [DataMember]
        public string IMEI
        {
            get;
            set;
        }
        [NotMapped]
        [DataMember]
        public string ProductIdentifier
        {
            get;
            set;
        }
        [NotMapped]
        [DataMember]
        public string ManufacturerName
        {
            get;
            set;
        }
        [NotMapped]
        [DataMember]
        public string HomeSetPackageName
        {
            get;
            set;
        }
        [NotMapped]
        [DataMember]
        public string ProvisioningPackageName
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so an instance that has not been set holds null, which is kept apart from
        /// false.
        /// </summary>
        [NotMapped]
        [DataMember]
        public Nullable<bool> IsStaged
        {
            get;
            set;
        }

        [NotMapped]
        [DataMember]
        public string AppCFS
        {
            get;
            set;
        }
        [NotMapped]
        [DataMember]
        public string AppSetting
        {
            get;
            set;
        }
    }
}
