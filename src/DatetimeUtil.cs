using System;

namespace fenroVel
{
    public static class DatetimeUtil
    {
        // clientTimeOffset is the client's offset in minutes as the request DataContracts carry it
        // (UTC minus local time, -480 for UTC+8): client time plus the offset is UTC, then the server's local time.
        public static DateTime ConvertToServerDateTime(DateTime clientDateTime, double clientTimeOffset)
        {
            DateTime utc = DateTime.SpecifyKind(clientDateTime.AddMinutes(clientTimeOffset), DateTimeKind.Utc);
            return DateTime.SpecifyKind(utc.ToLocalTime(), DateTimeKind.Unspecified);
        }
    }
}
