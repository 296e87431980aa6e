/*
 * Exception type for report failures, with constructors for no message, a message only, or a
 * message plus an inner exception.
 */
using System;

namespace Welletec.Pilot.ReportCommon
{
    public class ReportException : Exception
    {
        public ReportException()
        {}

        public ReportException(String message)
            : base(message)
        { }

        public ReportException(String message, Exception inner)
            : base(message, inner)
        {}
    }
}
