/*
 * Options for organisation unit selection: whether groups are shown, multi-select, whether
 * positions or departments may be checked, and a set of selected ids.
 */
using System;
using System.Collections.Generic;

namespace Welletec.Pilot.ReportCommon
{
    public class OrgUnitSelectionParameters
    {
        public Boolean ShowGroups { get; set; }
        public Boolean AllowMultiSelect { get; set; }
        public Boolean AllowPositionChecks { get; set; }
        public Boolean AllowDepartmentChecks { get; set; }
        public IEnumerable<Int32> SelectedIds { get; set; }
    }
}
