/*
 * Serializable WCF data contract carrying a feature name and free-text comments; IsReference keeps
 * object identity, so an instance shared in one graph is written once and then referenced.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using System.Data.SqlClient;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [DataContract(IsReference = true)]
    [Serializable]
    public class ApplicationFeatureSummary : IEntity 
    {
        [DataMember]
        public string FeatureName { get; set; } //this will be enum type String like Analog, MDC, ...
        [DataMember]
        public string Comments { get; set; }
    }
}
