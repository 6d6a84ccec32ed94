/*
 * Extends APXRadio with the IMEI, product identifier, manufacturer name and UE log path strings
 * that PBBRadio also adds, and both types implement IPBBRadio. DenaliRadioSummary pairs its own
 * same-named properties with these through SummaryFieldDefinition.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class DenaliRadio : APXRadio, IPBBRadio
    {
        [DataMember]
        public string IMEI { get; set; }

        [DataMember]
        public string ProductIdentifier { get; set; }

        [DataMember]
        public string ManufacturerName { get; set; }

        [DataMember]
        public string UELogPath { get; set; }

        public DenaliRadio() { }
    }
}
