/*
 * Searches by a string and yields the matching Guids.
 */
using System;
using System.Collections.Generic;

namespace Welletec.Pilot.ReportCommon
{
    public interface ISearchService
    {
        IEnumerable<Guid> Search(String searchString);
    }
}
