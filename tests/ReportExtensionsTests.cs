/*
 * Checks the extension methods that let a report typed as Object reach IParameterizableReport. Set
 * values land in the report's own dictionary. A null report gives ArgumentNullException naming
 * "report", and an object without parameter support gives InvalidOperationException whose message
 * names its type.
 */
using System;
using Welletec.Pilot.ReportCommon.Example;
using Welletec.Pilot.ReportCommon.Extensions;
using Xunit;

namespace Welletec.Pilot.ReportCommon.Tests
{
    /// <summary>
    /// Custom parameters set and read on a report held as Object.
    /// </summary>
    public class ReportExtensionsTests
    {
        [Fact]
        public void Parameters_ReachTheReportsOwnImplementation()
        {
            Object report = new ExampleReport();
            String key;

            report.SetCustomParameter(ReportConstants.ACCESS_KEY_PARAM_NAME, "key-1");

            Assert.Equal("key-1", report.GetCustomParameter<String>(ReportConstants.ACCESS_KEY_PARAM_NAME));
            // T is inferred as String from the out variable.
            Assert.True(report.TryGetCustomParameter(ReportConstants.ACCESS_KEY_PARAM_NAME, out key));
            Assert.Equal("key-1", key);

            report.ClearCustomParameters();

            // After clearing, the lookup reports the name as missing rather than throwing.
            Assert.False(report.TryGetCustomParameter(ReportConstants.ACCESS_KEY_PARAM_NAME, out key));
        }

        [Fact]
        public void NullReport_ThrowsArgumentNullException()
        {
            Object report = null;

            ArgumentNullException e = Assert.Throws<ArgumentNullException>(() => report.SetCustomParameter("name", 1));

            Assert.Equal("report", e.ParamName);
        }

        [Fact]
        public void ReportWithoutParameterSupport_ThrowsInvalidOperationExceptionNamingItsType()
        {
            Object report = new Object();

            InvalidOperationException e = Assert.Throws<InvalidOperationException>(() => report.ClearCustomParameters());

            Assert.Contains(typeof(Object).FullName, e.Message);
        }
    }
}
