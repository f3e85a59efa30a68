/*
 * Converts nullable dates between device local time and the home terminal's time zone using
 * NodaTime zones. It also gives the current home-terminal time, optionally with seconds truncated.
 */
using System;
using NodaTime;
using NodaTime.Text;

namespace eDVIR.Helpers
{
    public interface IDateHelper
    {
        DateTime GetHomeTerminalDateInDeviceLocalTime(DateTime ? date);

        DateTime GetLocalDateInHomeTerminalTime(DateTime ? date);

        string GetTimeZoneShortDisplay();

        DateTimeZone DeviceDateTimezone { get; }

        DateTime HomeTerminalTimezoneNow { get; }

        DateTime HomeTerminalTimezoneNowTruncateSeconds { get; }
    }
}
