/*
 * Holds two migration job parameters, one wrapping a firmware Package and one wrapping a
 * MatrixKey, each with a job description. Neither sets JobType.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrateFirmwareParameter : BatchJobParameterBase
    {
        public Package Firmware { get; set; }

        /// <summary>
        /// The parameter shares the property's name, so the assignment below needs this. to reach
        /// the property instead of the parameter itself.
        /// </summary>
        public MigrateFirmwareParameter(Package Firmware, string jobDescription)
        {
            this.Firmware = Firmware;
            this.JobDescription = jobDescription;
        }
    }

    [Serializable]
    [DataContract(IsReference = true)]
    public class MigrateMatrixKeyParameter : BatchJobParameterBase
    {
        /// <summary>
        /// The property name differs from the constructor parameter matrixkey only in case, so the
        /// two are distinct identifiers.
        /// </summary>
        public MatrixKey matrixKey { get; set; }

        public MigrateMatrixKeyParameter(MatrixKey matrixkey, string jobDescription)
        {
            this.matrixKey = matrixkey;
            this.JobDescription = jobDescription;
        }
    }
}
