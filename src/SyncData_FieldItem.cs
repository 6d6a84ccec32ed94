/*
 * Pairs a field identifier with a value of any type for data-contract transfer, together with a
 * NotAboutConfiguration flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// Because FieldValue is typed as object, the data contract serializer can only handle runtime
    /// values whose types are listed here or are otherwise known to it;
    /// List&lt;SyncData_FieldItem&gt; lets items nest.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(APXRadioType))]
    [KnownType(typeof(AstroSystemType))]
    [KnownType(typeof(AstroSystemSubType))]
    [KnownType(typeof(List<SyncData_FieldItem>))]
    [KnownType(typeof(LinkType))]
    [KnownType(typeof(MatrixCfsModelType))]
    [KnownType(typeof(RadioFeature))]
    [KnownType(typeof(List<RadioFeature>))]
    [KnownType(typeof(List<PCRDMR3Site>))]
    [KnownType(typeof(PCRSiteSelectionList))]
    [KnownType(typeof(List<PCRSiteSelection>))]
    [KnownType(typeof(List<PCRSiteSelectionItem>))]
    public class SyncData_FieldItem
    {
        public SyncData_FieldItem()
        {
        }

        /// <summary>
        /// Items built this way are marked as about configuration; set NotAboutConfiguration
        /// afterwards to change that.
        /// </summary>
        public SyncData_FieldItem(string fieldID, object fieldValue)
        {
            this.FieldID = fieldID;
            this.FieldValue = fieldValue;
            this.NotAboutConfiguration = false;
        }

        [DataMember]
        public string FieldID { get; set; }

        /// <summary>
        /// The value travels with its runtime type, which must be among the known types above.
        /// </summary>
        [DataMember]
        public object FieldValue { get; set; }

        [DataMember]
        public bool NotAboutConfiguration { get; set; }
    }
}
