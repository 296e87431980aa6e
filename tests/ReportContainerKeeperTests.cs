/*
 * Checks the access-key registry through its static calls. A later AddContainer under the same key
 * replaces the earlier service, and RemoveContainer drops it without failing on unknown keys.
 * BuildReportData hands the action to the registered service's own BuildReportData, or skips it
 * without throwing when the key is unknown. Each test makes a fresh GUID key, so tests sharing the
 * static registry never see each other's entries.
 */
using System;
using System.Threading;
using Welletec.Pilot.ReportCommon.Example;
using Xunit;

namespace Welletec.Pilot.ReportCommon.Tests
{
    /// <summary>
    /// The registry of report services by access key, and BuildReportData through it.
    /// </summary>
    public class ReportContainerKeeperTests
    {
        /// <summary>
        /// A host's report service that runs the action with its own container.
        /// </summary>
        private class TestService : IReportService
        {
            /// <summary>
            /// Each instance gets its own container, so Assert.Same can tell which service's
            /// container came back.
            /// </summary>
            public IReportContainer ReportContainer { get; } = new ExampleContainer();
            public String ConnectionId { get; private set; }

            public void BuildReportData(String connectionId, Action<IReportContainer, IReportProgressListener, CancellationToken> action)
            {
                // Recorded so a test can check that BuildReportData passed the connection id
                // through unchanged.
                ConnectionId = connectionId;
                // The listener is null here, and the actions in these tests never touch it.
                action(ReportContainer, null, CancellationToken.None);
            }
        }

        [Fact]
        public void GetContainer_GivesTheLastRegisteredServicesContainer_OrNull()
        {
            String key = Guid.NewGuid().ToString();
            TestService first = new TestService();
            TestService second = new TestService();

            ReportContainerKeeper.AddContainer(key, first);
            Assert.Same(first.ReportContainer, ReportContainerKeeper.GetContainer(key));

            ReportContainerKeeper.AddContainer(key, second);
            Assert.Same(second.ReportContainer, ReportContainerKeeper.GetContainer(key));

            // Both a removed key and a never-added key are expected to give null rather than
            // throw.
            ReportContainerKeeper.RemoveContainer(key);
            Assert.Null(ReportContainerKeeper.GetContainer(key));
            Assert.Null(ReportContainerKeeper.GetContainer(Guid.NewGuid().ToString()));
        }

        [Fact]
        public void RemoveContainer_UnknownKey_DoesNothing()
        {
            // The test has nothing to assert and passes only if no exception escapes.
            ReportContainerKeeper.RemoveContainer(Guid.NewGuid().ToString());
        }

        [Fact]
        public void BuildReportData_RunsTheActionThroughTheRegisteredService()
        {
            String key = Guid.NewGuid().ToString();
            TestService service = new TestService();
            ReportContainerKeeper.AddContainer(key, service);
            IReportContainer received = null;

            ReportContainerKeeper.BuildReportData(key, "connection-1", (container, listener, token) => received = container);

            Assert.Equal("connection-1", service.ConnectionId);
            Assert.Same(service.ReportContainer, received);
        }

        [Fact]
        public void BuildReportData_UnknownKey_NeverInvokesTheAction()
        {
            Boolean invoked = false;

            // The test also passes only if this call does not throw for the missing key.
            ReportContainerKeeper.BuildReportData(Guid.NewGuid().ToString(), "connection-1", (container, listener, token) => invoked = true);

            Assert.False(invoked);
        }
    }
}
