using System;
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

            var restore = new AddRestoreBatchJobParameter(container, null, new JobRequest(), history, new ValidateEntitySet(), new ClientInfo(), JobType.RestoreRadioLicense);

            Assert.Equal(JobType.RestoreRadioLicense, restore.JobType);
            Assert.Equal(history, restore.HistoryCPUuid);
            Assert.Equal(container, restore.BatchJobContainerUuid);
            Assert.Equal(JobType.ScheduleJob, new AddReadWriteBatchJobParameter("p", container, null, null, null, null).JobType);
        }
    }
}
