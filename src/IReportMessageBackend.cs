/*
 * Loads chat information, and the messages of a chat within a UTC date range, capped at a maximum
 * count.
 */
using Welletec.Pilot.DataClasses;
using System;
using System.Collections.Generic;

namespace Welletec.Pilot.ReportCommon
{
    public interface IReportMessageBackend
    {
        INChatInfo LoadChat(Guid chatId);
        List<INMessage> LoadMessages(Guid chatId, DateTime dateFromUtc, DateTime dateToUtc, Int32 maxNumber);
    }
}
