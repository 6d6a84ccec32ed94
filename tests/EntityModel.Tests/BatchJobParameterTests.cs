/*
 * Checks that batch job parameter constructors set their JobType, keep the Uuids and description
 * they are given, and fail on some bad input. Each parameter exposes a Job, and the tests read its
 * JobDescription and CruncherStatus.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Xunit;

namespace EntityModel.Tests
{
    public class BatchJobParameterTests
    {
        [Fact]
        public void RestoreJobKeepsTheJobTypeItIsGiven()
        {
            Guid container = Guid.NewGuid(), history = Guid.NewGuid();

            // The restore parameter takes its JobType from the last argument instead of fixing
            // one.
            var restore = new AddRestoreBatchJobParameter(container, null, new JobRequest(), history, new ValidateEntitySet(), new ClientInfo(), JobType.RestoreRadioLicense);

            Assert.Equal(JobType.RestoreRadioLicense, restore.JobType);
            Assert.Equal(history, restore.HistoryCPUuid);
            Assert.Equal(container, restore.BatchJobContainerUuid);
            // The read-write parameter sets ScheduleJob even when its other arguments are null.
            Assert.Equal(JobType.ScheduleJob, new AddReadWriteBatchJobParameter("p", container, null, null, null, null).JobType);
        }

        [Fact]
        public void ParametersSetTheirJobTypeAndHandTheDescriptionToTheirJob()
        {
            Guid container = Guid.NewGuid();

            // The complete job takes its description from the Name of the summary.
            var complete = new CompleteJobBatchJobParameter(container, new EntitySummary { Name = "radio 1" }, null);
            var copy = new CopyConfigurationBatchJobParameter(container, "copy A");
            var upgrade = new UpdatePBBPackagesBatchJobParameter(container, Guid.NewGuid(), PackageType.HomeSetPackage, new List<Guid>(), "1.0", null);

            Assert.Equal(JobType.CompleteRadio, complete.JobType);
            Assert.Equal("radio 1", complete.Job.JobDescription);
            Assert.Equal("copy A", copy.Job.JobDescription);
            Assert.Equal(JobType.CopyConfiguration, copy.JobType);
            // The package type picks the JobType: HomeSetPackage gives UpdatePBBHomeSetPackage.
            Assert.Equal(JobType.UpdatePBBHomeSetPackage, upgrade.JobType);
            Assert.Equal(CruncherStatus.NONE, upgrade.Job.CruncherStatus);
            // The delete parameter throws NullReferenceException when it is given nulls.
            Assert.Throws<NullReferenceException>(() => new DeletePackageBatchJobParameter(container, null, null));
            // A null id list gives InvalidOperationException, and a package type outside the enum
            // gives NotSupportedException.
            Assert.Throws<InvalidOperationException>(() => new UpdatePBBPackagesBatchJobParameter(container, Guid.NewGuid(), PackageType.HomeSetPackage, null, "1.0", null));
            Assert.Throws<NotSupportedException>(() => new UpdatePBBPackagesBatchJobParameter(container, Guid.NewGuid(), (PackageType)(-1), new List<Guid>(), "1.0", null));
        }
    }
}
