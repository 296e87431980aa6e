/*
 * Contract for reports that hold named custom parameters, which callers set, read, test for and
 * clear by name.
 */
using System;

namespace Welletec.Pilot.ReportCommon.Extensions
{
    public interface IParameterizableReport
    {
        void SetCustomParameter(String name, Object value);
        T GetCustomParameter<T>(String name);
        Boolean TryGetCustomParameter<T>(String name, out T value);
        void ClearCustomParameters();
    }
}
