/*
 * Carries the inputs of a batch job that updates PBB packages on one radio. The constructor stores
 * the container, radio, package list, version and validation set, then chooses JobType from the
 * package type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class UpdatePBBPackagesBatchJobParameter : BatchJobParameterBase
    {
        [DataMember]
        public Guid RadioUuid { get; set; }

        [DataMember]
        public PackageType PackageType { get; set; }

        [DataMember]
        public List<Guid> PackageUuids { get; set; }

        [DataMember]
        public string PackageVersion { get; set; }

        [DataMember]
        public ValidateEntitySet ValidateSet { get; set; }

        public UpdatePBBPackagesBatchJobParameter(Guid batchJobContainerUuid, Guid radioUuid, PackageType type,
            List<Guid> packageUuids, string packageVersion, ValidateEntitySet validateSet)
        {
            this.BatchJobContainerUuid = batchJobContainerUuid;
            this.RadioUuid = radioUuid;
            this.PackageType = type;
            // A null list is rejected before PackageUuids is assigned, though the uuids and type
            // set just above are already in place. An empty list passes.
            if (packageUuids == null)
                throw new InvalidOperationException("Wrong Parameter - packageUuids");
            this.PackageUuids = packageUuids;
            this.PackageVersion = packageVersion;
            this.ValidateSet = validateSet;
            // Only HomeSetPackage is accepted; it maps to UpdatePBBHomeSetPackage. Any other
            // PackageType throws NotSupportedException, so no object is produced even though every
            // field was already assigned.
            if (type == EntityModel.PackageType.HomeSetPackage)
            {
                this.JobType = EntityModel.JobType.UpdatePBBHomeSetPackage;
            }
            else
                throw new NotSupportedException();
        }
    }
}
