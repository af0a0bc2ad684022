using System;
using Xunit;

namespace MARS.Tests
{
    [Collection("cloud")]
    public class CloudServiceTests
    {
        private CloudServiceFixture cloud;

        public CloudServiceTests(CloudServiceFixture cloud)
        {
            this.cloud = cloud;
        }

        [Fact]
        public void EventRecordSentThroughTheClientReachesTheLog()
        {
            // The GUID makes this record findable in a log that keeps earlier runs' records.
            string action = "record " + Guid.NewGuid();
            new velmeNia.gfMarsQb003.Service1Client().gfMnpBuildEventLogRecord("MN1234567", "tests", "EventRecord", "Error", action);
            Assert.Contains("MN1234567\ttests\tEventRecord\tError\t" + action, cloud.Log());
        }
    }
}
