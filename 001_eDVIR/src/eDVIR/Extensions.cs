/*
 * Gathers extension helpers used across the app: entry and exit trace logging, display text for
 * times, dates and inspection types, conversion to a home-terminal offset, list humanizing, and
 * status checks on timesheet and inspection entities. The logging helpers resolve the MvvmCross
 * logger only when they log and swallow every exception, so tracing cannot throw into the caller.
 * ConvertToHomeTerminalOffset relies on GetTimeZoneId to name an IANA zone and falls back to "UTC"
 * for unmapped values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using MvvmCross;
using MvvmCross.Logging;
using eDVIR.Data.Entities;

namespace eDVIR
{
    public static class Extensions
    {
        /// <summary>
        /// The container is asked for the logger only when Value is read, so the class can load
        /// before the container is ready.
        /// </summary>
        private static Lazy<IMvxLog> Log => new Lazy<IMvxLog>(() => Mvx.IoCProvider.Resolve<IMvxLog>());

        public static void LogMethodEnter(this object obj, MvxLogLevel logLevel = MvxLogLevel.Trace
            , [CallerMemberName] string methodName = null, params object[] parameters)
        {
            try
            {
                // Produces text like "Enter Popups.AlertAsync(hi, null)". Arguments render with
                // ToString, null ones as "null", and a call with no arguments gets "()".
                var sb = new StringBuilder($"Enter {obj.GetType().Name}.{methodName}");
                if (parameters != null && parameters.Length != 0)
                {
                    sb.Append($"({string.Join(", ", parameters.Select(p => p?.ToString() ?? "null"))})");
                }
                else
                {
                    sb.Append("()");
                }

                Log.Value.Log(logLevel, () => sb.ToString(), null);
            }
            catch
            {
            }
        }

        public static void LogMethodExit(this object obj, MvxLogLevel logLevel = MvxLogLevel.Trace
            , [CallerMemberName] string methodName = null)
        {
            try
            {
                Log.Value.Log(logLevel, () => $"Exit {obj.GetType().Name}.{methodName}()", null);
            }
            catch
            {
            }
        }

        public static string GetDisplayText(this TimeSpan timeSpan)
        {
            // Days are folded into hours: 1 day, 2 hours and 5 minutes gives "26h 5m".
            return $"{timeSpan.Days * 24 + timeSpan.Hours}h {timeSpan.Minutes}m";
        }

        public static string GetTimeZoneId(this TimeZoneEnum timezone)
        {
            switch (timezone)
            {
                case TimeZoneEnum.EasternStandardTime:
                    return "America/New_York";

                case TimeZoneEnum.AlaskaStandardTime:
                    return "America/Anchorage";

                case TimeZoneEnum.CentralStandardTime:
                    return "America/Chicago";

                case TimeZoneEnum.AtlanticStandardTime:
                    return "America/Halifax";

                case TimeZoneEnum.MountainStandardTime:
                    return "America/Denver";

                case TimeZoneEnum.PacificStandardTime:
                    return "America/Los_Angeles";

                default:
                    return "UTC";
            }
        }

        public static string GetInspectionTypeText(this InspectionTypeEnum inspectionType)
        {
            switch (inspectionType)
            {
                case InspectionTypeEnum.PreTrip:
                    return "Pre-Trip";

                case InspectionTypeEnum.PostTrip:
                    return "Post-Trip";

                default:
                    return "Unknown";
            }
        }

        public static string GetDisplayText(this InspectionTypeEnum itemEnum)
        {
            return $"{itemEnum.GetInspectionTypeText()} Inspection";
        }

        public static DateTimeOffset ConvertToHomeTerminalOffset(this DateTime value, TimeZoneEnum timeZone)
        {
            // MinValue is returned as-is instead of being looked up in a zone.
            if (value == DateTime.MinValue)
            {
                return value;
            }

            // Marking the kind Unspecified makes the zone read the value as wall-clock time, so
            // the result keeps the same date and time fields and only gains that zone's offset.
            // Sub-second parts are dropped by the constructor below.
            var pickedDateTime = DateTime.SpecifyKind(value, DateTimeKind.Unspecified);

            var homeTerminalTimeZone = TimeZoneInfo.FindSystemTimeZoneById(timeZone.GetTimeZoneId());

            var utcOffset = new TimeSpan();
            // During a repeated hour, such as a fall-back transition, the last offset the zone
            // reports is used.
            if (homeTerminalTimeZone.IsAmbiguousTime(pickedDateTime))
            {
                utcOffset = homeTerminalTimeZone.GetAmbiguousTimeOffsets(pickedDateTime).Last();
            }
            else
            {
                utcOffset = homeTerminalTimeZone.GetUtcOffset(pickedDateTime);
            }

            return new DateTimeOffset(pickedDateTime.Year, pickedDateTime.Month, pickedDateTime.Day
                , pickedDateTime.Hour, pickedDateTime.Minute, pickedDateTime.Second, utcOffset);
        }

        public static DateTime Truncate(this DateTime dateTime, TimeSpan timeSpan)
        {
            if (timeSpan == TimeSpan.Zero)
            {
                return dateTime;
            }

            // Subtracts the leftover ticks, so 10:07:45 truncated to 15 minutes becomes 10:00:00.
            // A zero span returns early because the modulo would divide by zero.
            return dateTime.AddTicks(-(dateTime.Ticks % timeSpan.Ticks));
        }

        public static string GetDateLongDisplayText(this DateTime dateTime)
        {
            return dateTime.ToString("dd MMM yyyy");
        }

        public static string GetDateDisplayText(this DateTime dateTime)
        {
            return dateTime.ToString("MM/dd/yyyy");
        }

        public static string GetTimeDisplayText(this DateTime dateTime)
        {
            return dateTime.ToString("h:mm tt");
        }

        public static string Humanize<T>(this IEnumerable<T> values, bool toLower = false)
        {
            if (values == null || !values.Any())
            {
                return null;
            }

            // Only enums, primitives and strings are joined; any other element type yields null.
            if (typeof(T).IsEnum || typeof(T).IsPrimitive || typeof(T) == typeof(string))
            {
                var list = values.ToList();
                var sb = new StringBuilder();
                for (int i = 0; i < list.Count; i++)
                {
                    var s = list[i].ToString();
                    if (toLower)
                    {
                        s = s.ToLower();
                    }

                    sb.Append(s);

                    // Separators follow English list style: ["a", "b", "c"] becomes "a, b and c",
                    // two items get only " and ", and a single item gets none.
                    if (list.Count != 1)
                    {
                        if (i == list.Count - 1)
                        {
                            break;
                        }
                        else if (i == list.Count - 2)
                        {
                            sb.Append(" and ");
                        }
                        else if (i < list.Count - 2)
                        {
                            sb.Append(", ");
                        }
                    }
                }

				var humanizedText = sb.ToString();
				// A result made only of whitespace is returned as null, the same as empty input.
				if (!string.IsNullOrWhiteSpace(humanizedText))
				{
					return humanizedText;
				}
				
			}

            return null;
        }

        public static bool EndsWithDutyStatus(this TimesheetEntity timesheet, DutyStatusEnum dutyStatus)
        {
            if (timesheet.Events != null && timesheet.Events.Count > 0)
            {
                // Events flagged ShouldSubmitAsDeleted are ignored. If every event is flagged, the
                // last one is null and the comparison is false.
                return timesheet.Events.Where(e => !e.ShouldSubmitAsDeleted).LastOrDefault()?.DutyStatusEnum == (int)dutyStatus;
            }

            return false;
        }

        public static bool IsAllDataSubmitted(this UnitInspectionEntity inspection)
        {
            if (inspection.IsSubmitted)
            {
                if (inspection.Defects != null)
                {
                    // A submitted inspection counts as complete only when every photo of every
                    // defect is submitted; a defect with no photo list counts as done.
                    return inspection.Defects.All(d => d.Photos == null || d.Photos.All(p => p.IsSubmitted));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
