/*
 * Defines the radio entity and its APX and Matrix forms, which add no members, as
 * reference-keeping data contracts.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// One radio device, identified by its serial number, in a group.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class Radio : IEntity
    {
        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string ModelNumber { get; set; }

        [DataMember]
        public string DeviceID { get; set; }

        /// <summary>
        /// Nullable, so a radio can belong to no group; the tests show a clone keeps this value.
        /// </summary>
        [DataMember]
        public Guid? GroupUuid { get; set; }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class APXRadio : Radio
    {
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class MatrixRadio : Radio
    {
    }
}
