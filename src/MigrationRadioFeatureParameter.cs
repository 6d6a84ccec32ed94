/*
 * Migration job parameter wrapping one RadioFeature and a job description.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrationRadioFeatureParameter : BatchJobParameterBase
    {
        /// <summary>
        /// This has no DataMember attribute, so the feature is outside the data contract.
        /// </summary>
        public RadioFeature RadioFeature { get; set; }

        public MigrationRadioFeatureParameter(RadioFeature feature, string jobDescription)
        {
            this.RadioFeature = feature;
            this.JobDescription = jobDescription;
        }
    }
}
