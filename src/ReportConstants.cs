/*
 * Names of the parameters that a report receives: the access key, the connection id, the time zone
 * offset and the object ids.
 */
using System;

namespace Welletec.Pilot.ReportCommon
{
    public class ReportConstants
    {
        public const String ACCESS_KEY_PARAM_NAME = "access_key";
        public const String CONNECTION_ID_PARAM_NAME = "connection_id";
        public const String TIME_ZONE_OFFSET_PARAM_NAME = "timezone_offset";
        public const String OBJECTS_IDS_PARAM_NAME = "objects_ids";
    }
}
