/*
 * Holds input for a package-import batch job, either one package or an ASTRO firmware list without
 * a package; both constructors leave the firmware list non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class ImportPackageBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public Package Package { get; set; }

        [DataMember]
        public IList<ASTROFirmware> ASTROFirmwares { get; set; }

        public ImportPackageBatchJobParameter(Guid batchJobContainerUuid, Package package)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            Package = package;
            ASTROFirmwares = new List<ASTROFirmware>();
        }

        public ImportPackageBatchJobParameter(Guid batchJobContainerUuid, IList<ASTROFirmware> AstroFirmwares)
        {
            BatchJobContainerUuid = batchJobContainerUuid;
            this.Package = null;
            // A null list becomes an empty one so ASTROFirmwares can be enumerated without a null
            // check; a non-null list is kept by reference, not copied.
            if (AstroFirmwares == null)
            {
                ASTROFirmwares = new List<ASTROFirmware>();
            }
            else
            {
                ASTROFirmwares = AstroFirmwares;
            }
        }
    }
}
