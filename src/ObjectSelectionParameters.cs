/*
 * Options for object selection: whether several objects may be picked, and which type names apply.
 */
using System;
using System.Collections.Generic;

namespace Welletec.Pilot.ReportCommon
{
    public class ObjectSelectionParameters
    {
        public Boolean AllowMultiSelect { get; set; }
        public IEnumerable<String> TypeNames { get; set; }
    }
}
