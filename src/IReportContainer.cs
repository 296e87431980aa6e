/*
 * Bundle of the backend services that report code receives: data modification, chat messages,
 * search, selection dialogs and file access, all as read-only properties.
 */
using Welletec.Pilot.DataModifier;

namespace Welletec.Pilot.ReportCommon
{
    public interface IReportContainer
    {
        IModifierBackend ModifierBackend { get; }
        IReportMessageBackend ReportMessageBackend { get; }
        ISearchService SearchService { get; }
        IReportDialogsService DialogsService { get; }
        IReportFilesProvider FilesProvider { get; }

    }
}
