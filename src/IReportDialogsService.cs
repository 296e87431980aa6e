/*
 * Selection dialogs scoped to a connection id. Object selection yields the chosen object Guids and
 * organisation unit selection yields the chosen units, each shaped by its parameters object.
 */
using Welletec.Pilot.DataClasses;
using System;
using System.Collections.Generic;

namespace Welletec.Pilot.ReportCommon
{
    public interface IReportDialogsService
    {
        IEnumerable<Guid> SelectObjects(String connectionId, ObjectSelectionParameters parameters);
        IEnumerable<INOrganisationUnit> SelectOrgUnits(String connectionId, OrgUnitSelectionParameters parameters);
    }
}
