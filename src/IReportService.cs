/*
 * Exposes a report container and runs a data-building action for a connection, passing it the
 * container, a progress listener and a cancellation token.
 */
using System;
using System.Threading;

namespace Welletec.Pilot.ReportCommon
{
    public interface IReportService
    {
        IReportContainer ReportContainer { get; }

        void BuildReportData(String connectionId, Action<IReportContainer, IReportProgressListener, CancellationToken> action);
    }
}
