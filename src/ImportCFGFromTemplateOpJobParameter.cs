/*
 * Carries the inputs of a job that imports a configuration from a template. No constructor is
 * declared, so every member, including JobType from the base, keeps its default until set through
 * its property.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ImportCFGFromTemplateOpJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public Guid? TemplateUuid { get; set; }

        [DataMember]
        public string TemplateName { get; set; }

        /// <summary>
        /// The byte array is stored by reference, and its contents are passed on without being read
        /// here.
        /// </summary>
        [DataMember]
        public byte[] TemplateTimestamp { get; set; }

        [DataMember]
        public Configuration Configuration { get; set; }

        [DataMember]
        public ValidateEntitySet ValidateEntitySets { get; set; }
    }
}
