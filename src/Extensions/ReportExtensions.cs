/*
 * Extension methods that let any object be used as a parameterized report. Each method casts the
 * receiver through AsParameterizable and forwards the call unchanged. A null receiver raises
 * ArgumentNullException, and a type that does not implement IParameterizableReport raises
 * InvalidOperationException naming that type.
 */
using System;

namespace Welletec.Pilot.ReportCommon.Extensions
{
    public static class ReportExtensions
    {
        public static void SetCustomParameter(this Object report, String name, Object value)
        {
            AsParameterizable(report).SetCustomParameter(name, value);
        }

        public static T GetCustomParameter<T>(this Object report, String name)
        {
            return AsParameterizable(report).GetCustomParameter<T>(name);
        }

        /// <summary>
        /// If the cast fails, the exception is thrown before the out value is ever assigned.
        /// </summary>
        public static Boolean TryGetCustomParameter<T>(this Object report, String name, out T value)
        {
            return AsParameterizable(report).TryGetCustomParameter(name, out value);
        }

        public static void ClearCustomParameters(this Object report)
        {
            AsParameterizable(report).ClearCustomParameters();
        }

        private static IParameterizableReport AsParameterizable(Object report)
        {
            if (report == null)
                throw new ArgumentNullException("report");

            // The type is checked before the cast so that the error names the concrete type
            // instead of surfacing as an InvalidCastException.
            if (!(report is IParameterizableReport))
                throw new InvalidOperationException("Type '" + report.GetType().FullName + "' does not support custom parameters.");

            return (IParameterizableReport)report;
        }
    }
}
