/*
 * Groups the owner system, WACN and advanced-key-type numbers with the ASK-required and
 * write-protect flags into one serializable record that holds values only.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so a shared
    /// instance is written once.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ASKRelatedFields
    {
        /// <summary>
        /// OwnerSystemID
        /// </summary>
        [DataMember]
        public int OwnerSystemID { get;set;}

        /// <summary>
        /// OwnerWACNID
        /// </summary>
        [DataMember]
        public int OwnerWACNID { get; set; }

        /// <summary>
        /// OwnerAdvancedKeyType
        /// </summary>
        [DataMember]
        public int OwnerAdvancedKeyType { get; set; }

        /// <summary>
        /// ASKRequired
        /// </summary>
        [DataMember]
        public bool ASKRequired { get; set; }

        /// <summary>
        /// WriteProtect
        /// </summary>
        [DataMember]
        public bool WriteProtect { get; set; }
    }
    
}
