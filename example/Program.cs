using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Welletec.Pilot.DataModifier;
using Welletec.Pilot.ReportCommon.Extensions;

namespace Welletec.Pilot.ReportCommon.Example
{
    /// <summary>
    /// The host's search: a case-insensitive match of the text within a few object names.
    /// </summary>
    public class ExampleSearchService : ISearchService
    {
        public static readonly Dictionary<Guid, String> Names = new Dictionary<Guid, String>
        {
            { Guid.NewGuid(), "Pump station North" },
            { Guid.NewGuid(), "Pump station South" },
            { Guid.NewGuid(), "Water tower" },
        };

        public IEnumerable<Guid> Search(String searchString)
        {
            return Names.Where(n => n.Value.Contains(searchString, StringComparison.OrdinalIgnoreCase)).Select(n => n.Key);
        }
    }

    /// <summary>
    /// The host's container; only its search service is used by the example.
    /// </summary>
    public class ExampleContainer : IReportContainer
    {
        public IModifierBackend ModifierBackend { get { return null; } }
        public IReportMessageBackend ReportMessageBackend { get { return null; } }
        public ISearchService SearchService { get; } = new ExampleSearchService();
        public IReportDialogsService DialogsService { get { return null; } }
        public IReportFilesProvider FilesProvider { get { return null; } }
    }

    /// <summary>
    /// The host's progress listener, writing each stage and progress to the console.
    /// </summary>
    public class ConsoleProgressListener : IReportProgressListener
    {
        public void BeginStage(String title, Int32? total = null)
        {
            Console.WriteLine("Stage: " + title + (total.HasValue ? " (of " + total + ")" : ""));
        }

        public void AddProgress(Int32 value)
        {
            Console.WriteLine("Progress: +" + value);
        }
    }

    /// <summary>
    /// The host's report service, running a report's action with its container.
    /// </summary>
    public class ExampleReportService : IReportService
    {
        public IReportContainer ReportContainer { get; } = new ExampleContainer();

        public void BuildReportData(String connectionId, Action<IReportContainer, IReportProgressListener, CancellationToken> action)
        {
            Console.WriteLine("Building report data for connection " + connectionId);
            action(ReportContainer, new ConsoleProgressListener(), CancellationToken.None);
        }
    }

    /// <summary>
    /// A report keeping its custom parameters in a dictionary.
    /// </summary>
    public class ExampleReport : IParameterizableReport
    {
        private readonly Dictionary<String, Object> _parameters = new Dictionary<String, Object>();

        public void SetCustomParameter(String name, Object value)
        {
            _parameters[name] = value;
        }

        public T GetCustomParameter<T>(String name)
        {
            return (T)_parameters[name];
        }

        public Boolean TryGetCustomParameter<T>(String name, out T value)
        {
            Object found;
            Boolean has = _parameters.TryGetValue(name, out found);
            value = has ? (T)found : default(T);
            return has;
        }

        public void ClearCustomParameters()
        {
            _parameters.Clear();
        }
    }

    /// <summary>
    /// Plays the host registering its service, then runs a search report through the library.
    /// </summary>
    public static class Program
    {
        public static Int32 Main(String[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: dotnet run --project example -- <text>");
                return 1;
            }

            String accessKey = Guid.NewGuid().ToString();
            ReportContainerKeeper.AddContainer(accessKey, new ExampleReportService());
            try
            {
                Object report = new ExampleReport();
                report.SetCustomParameter(ReportConstants.ACCESS_KEY_PARAM_NAME, accessKey);
                report.SetCustomParameter(ReportConstants.CONNECTION_ID_PARAM_NAME, "example-connection");
                RunReport(report, args[0]);
                return 0;
            }
            catch (ReportException e)
            {
                Console.WriteLine("Report failed: " + e.Message);
                return 1;
            }
            finally
            {
                ReportContainerKeeper.RemoveContainer(accessKey);
            }
        }

        /// <summary>
        /// The report's part: reads its access key and connection id back and searches through the
        /// container of the service registered under that key.
        /// </summary>
        private static void RunReport(Object report, String text)
        {
            String accessKey = report.GetCustomParameter<String>(ReportConstants.ACCESS_KEY_PARAM_NAME);
            String connectionId = report.GetCustomParameter<String>(ReportConstants.CONNECTION_ID_PARAM_NAME);

            ReportContainerKeeper.BuildReportData(accessKey, connectionId, (container, listener, token) =>
            {
                listener.BeginStage("Searching for '" + text + "'");
                List<Guid> ids = container.SearchService.Search(text).ToList();
                foreach (Guid id in ids)
                    Console.WriteLine(ExampleSearchService.Names[id] + " " + id);
                listener.AddProgress(ids.Count);
                if (ids.Count == 0)
                    throw new ReportException("No object matches '" + text + "'.");
            });
        }
    }
}
