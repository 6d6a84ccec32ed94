/*
 * Extends Radio with the IMEI, product identifier, manufacturer name and UE log path strings that
 * DenaliRadio adds to APXRadio; both types implement IPBBRadio.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class PBBRadio : Radio, IPBBRadio
    {
        [DataMember]
        public string IMEI { get; set; }

        [DataMember]
        public string ProductIdentifier { get; set; }

        [DataMember]
        public string ManufacturerName { get; set; }

        [DataMember]
        public string UELogPath { get; set; }

        public PBBRadio()
        { }
    }
}
