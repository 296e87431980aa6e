/*
 * Opens a stream over the file described by an INFile.
 */
using Welletec.Pilot.DataClasses;
using System.IO;

namespace Welletec.Pilot.ReportCommon
{
    public interface IReportFilesProvider
    {
        Stream OpenFile(INFile file);
    }
}
