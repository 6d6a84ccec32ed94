/*
 * Request contract that carries a device ID, set through its single constructor, and an optional
 * ProductIdentifier.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable, DataContract]
    public class AutoAddRadioRequest
    {
        [DataMember]
        public string DeviceID { get; set; }

        [DataMember]
        public string ProductIdentifier { get; set; }                  // = null


        /// <summary>
        /// There is no parameterless constructor, and DataContractSerializer does not run
        /// constructors when it deserializes.
        /// </summary>
        public AutoAddRadioRequest(string deviceID)
        {
           this.DeviceID = deviceID;
        }

    }
}
