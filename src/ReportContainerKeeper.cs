/*
 * Process-wide registry that maps access keys to report services in a concurrent dictionary, so
 * one caller can register a service and another can look it up. For an unknown key, a container
 * lookup returns null and a build request does nothing instead of throwing.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Welletec.Pilot.ReportCommon
{
    public static class ReportContainerKeeper
    {
        private static ConcurrentDictionary<String, IReportService> _containers = new ConcurrentDictionary<String, IReportService>();

        public static void AddContainer(String accessKey, IReportService container)
        {
            // The update delegate ignores the old value, so the last service registered under a
            // key replaces any earlier one.
            _containers.AddOrUpdate(accessKey, container, (k, v) => { return container; });
        }

        public static void RemoveContainer(String accessKey)
        {
            // Removing a key that is not present is silently ignored.
            _containers.TryRemove(accessKey, out _);
        }

        public static IReportContainer GetContainer(String accessKey)
        {
            IReportService service;
            if (!_containers.TryGetValue(accessKey, out service))
                return null;
            return service.ReportContainer;
        }

        public static void BuildReportData(String accessKey, String connectionId, Action<IReportContainer, IReportProgressListener, CancellationToken> action)
        {
            IReportService service;
            if (!_containers.TryGetValue(accessKey, out service))
                return;
            service.BuildReportData(connectionId, action);
        }
    }
}
