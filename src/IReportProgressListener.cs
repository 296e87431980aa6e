/*
 * Receives progress as titled stages, each with an optional total, plus values added within a
 * stage.
 */
using System;

namespace Welletec.Pilot.ReportCommon
{
    public interface IReportProgressListener
    {
        void BeginStage(String title, Int32? total = null);
        void AddProgress(Int32 value);
    }
}
