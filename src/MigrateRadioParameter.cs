/*
 * Holds the radio, its migration template details and a password for one radio migration job, on
 * top of the base batch-job parameter fields.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrateRadioParameter : BatchJobParameterBase
    {
        public Radio Radio { get; set; }
        public MigrationRadioTemplateInfo MigrationInfo { get; set; }
        public string Password { get; set; }
    }
}
