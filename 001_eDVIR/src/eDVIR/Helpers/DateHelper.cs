/*
 * Converts wall-clock DateTime values between the device's current zone and a home-terminal zone
 * with NodaTime, and gives a short abbreviation for the device zone. IMvxLog,
 * IDateTimeZoneProvider and, for the nullable and Now members, ICurrentUser are resolved from the
 * MvvmCross container, so they must be registered first. Each conversion reads DeviceDateTimezone
 * afresh, which warns when the device moves to a zone missing from the table.
 */
using System;
using System.Collections.Generic;
using MvvmCross;
using MvvmCross.Logging;
using NodaTime;

namespace eDVIR.Helpers
{
    public class DateHelper : IDateHelper
    {
        private readonly IMvxLog _log;
        private readonly IDateTimeZoneProvider _dateTimeZoneProvider;
        /// <summary>
        /// Last device zone id seen; it starts null, so the first read always runs the known-zone
        /// check, and later reads warn again only after the zone changes.
        /// </summary>
        private string _currentSystemDateTimeZoneProviderId;

        /// <summary>
        /// Maps zone ids to one fixed standard-time abbreviation per zone, so America/New_York
        /// shows EST even on summer dates; it also defines which zones count as known.
        /// </summary>
        private static IReadOnlyDictionary<string, string> DateTimeZoneIdAbbreviationMapping =
            new Dictionary<string, string>()
            {
                {"America/Halifax", "AST"},
                {"America/Glace_Bay", "AST"},
                {"America/Moncton", "AST"},
                {"America/Goose_Bay", "AST"},
                {"America/Blanc-Sablon", "AST"},

                {"America/Toronto", "EST"},
                {"America/Nipigon", "EST"},
                {"America/Thunder_Bay", "EST"},
                {"America/Iqaluit", "EST"},
                {"America/Pangnirtung", "EST"},
                {"America/Atikokan", "EST"},
                {"America/New_York", "EST"},
                {"America/Detroit", "EST"},
                {"America/Kentucky/Louisville", "EST"},
                {"America/Kentucky/Monticello", "EST"},
                {"America/Indiana/Indianapolis", "EST"},
                {"America/Indiana/Vincennes", "EST"},
                {"America/Indiana/Winamac", "EST"},
                {"America/Indiana/Marengo", "EST"},
                {"America/Indiana/Petersburg", "EST"},
                {"America/Indiana/Vevay", "EST"},

                {"America/Resolute", "CST"},
                {"America/Rankin_Inlet", "CST"},
                {"America/Winnipeg", "CST"},
                {"America/Rainy_River", "CST"},
                {"America/Regina", "CST"},
                {"America/Swift_Current", "CST"},
                {"America/Chicago", "CST"},
                {"America/Indiana/Tell_City", "CST"},
                {"America/Indiana/Knox", "CST"},
                {"America/Menominee", "CST"},
                {"America/North_Dakota/Center", "CST"},
                {"America/North_Dakota/New_Salem", "CST"},
                {"America/North_Dakota/Beulah", "CST"},

                {"America/Edmonton", "MST"},
                {"America/Cambridge_Bay", "MST"},
                {"America/Yellowknife", "MST"},
                {"America/Inuvik", "MST"},
                {"America/Creston", "MST"},
                {"America/Dawson_Creek", "MST"},
                {"America/Denver", "MST"},
                {"America/Boise", "MST"},
                {"America/Phoenix", "MST"},

                {"America/Vancouver", "PST"},
                {"America/Whitehorse", "PST"},
                {"America/Dawson", "PST"},
                {"America/Los_Angeles", "PST"},

                {"America/Anchorage", "AKST"},
                {"America/Juneau", "AKST"},
                {"America/Sitka", "AKST"},
                {"America/Yakutat", "AKST"},
                {"America/Nome", "AKST"},
            };
        public DateHelper()
        {
            _log = Mvx.IoCProvider.Resolve<IMvxLog>();
            _dateTimeZoneProvider = Mvx.IoCProvider.Resolve<IDateTimeZoneProvider>();
        }
        /// <summary>
        /// Reads input as device wall-clock time and returns the same instant as home-terminal
        /// wall-clock time, with Kind Unspecified. Example: device in America/Chicago, home zone
        /// America/New_York, 10:00 becomes 11:00.
        /// </summary>
        public DateTime ToHomeTerminalTime(DateTime input, TimeZoneEnum htz)
        {
            DateTimeZone homeTerminalTimezone = _dateTimeZoneProvider.GetZoneOrNull(htz.GetTimeZoneId());

            // FromDateTime keeps only the date and time fields, so the Kind of input has no
            // effect.
            var local = LocalDateTime.FromDateTime(input);
            // Lenient resolution does not throw: a time inside a spring-forward gap moves forward
            // by the gap length, and a repeated fall-back time takes the earlier offset.
            var fromZone = local.InZoneLeniently(DeviceDateTimezone);
            var toZone = fromZone.WithZone(homeTerminalTimezone);

            return toZone.ToDateTimeUnspecified();
        }

        /// <summary>
        /// Inverse of ToHomeTerminalTime; with the zones from that example, 11:00 becomes 10:00.
        /// </summary>
        public DateTime ToLocalDeviceTime(DateTime date, TimeZoneEnum timezone)
        {
            DateTimeZone eldTimezone = _dateTimeZoneProvider.GetZoneOrNull(timezone.GetTimeZoneId());

            // Convert from ELD Data timestamp tp Local Device date time
            var local = LocalDateTime.FromDateTime(date);
            var fromZone = local.InZoneLeniently(eldTimezone);
            var toZone = fromZone.WithZone(DeviceDateTimezone);

            return toZone.ToDateTimeUnspecified();
        }

        /// <summary>
        /// Returns the current system zone on every read rather than a cached one, so a zone change
        /// on the device applies to the next conversion.
        /// </summary>
        public DateTimeZone DeviceDateTimezone
        {
            get
            {
                DateTimeZone localTimeZone = _dateTimeZoneProvider.GetSystemDefault();
                if (localTimeZone.Id != _currentSystemDateTimeZoneProviderId)
                {
                    _currentSystemDateTimeZoneProviderId = localTimeZone.Id;
                    if (!DateTimeZoneIdAbbreviationMapping.ContainsKey(localTimeZone.Id))
                    {
                        _log.Warn($"Unknown NodaTime.DateTimeZone.Id: {localTimeZone.Id}");
                    }
                }
                return localTimeZone;
            }
        }

        /// <summary>
        /// A null date yields new DateTime(), the minimum value, instead of throwing; otherwise the
        /// current user's home-terminal zone is looked up on each call.
        /// </summary>
        public DateTime GetHomeTerminalDateInDeviceLocalTime(DateTime? date)
        {
            if (date == null)
            {
                return new DateTime();
            }

            var currentUser = MvvmCross.Mvx.IoCProvider.Resolve<ICurrentUser>();
            return ToLocalDeviceTime(date.Value, currentUser.HomeTerminalTimezone);
        }

        public DateTime GetLocalDateInHomeTerminalTime(DateTime? date)
        {
            if (date == null)
            {
                return new DateTime();
            }

            var currentUser = MvvmCross.Mvx.IoCProvider.Resolve<ICurrentUser>();
            return ToHomeTerminalTime(date.Value, currentUser.HomeTerminalTimezone);
        }

        public string GetTimeZoneShortDisplay()
        {
            if (!DateTimeZoneIdAbbreviationMapping.ContainsKey(DeviceDateTimezone.Id))
            {
                return "[unknown]";
            }
            else
            {
                return DateTimeZoneIdAbbreviationMapping[DeviceDateTimezone.Id];
            }
        }

        /// <summary>
        /// DateTime.Now is device wall-clock time, so this is the current time as read on a clock
        /// in the user's home-terminal zone.
        /// </summary>
        public DateTime HomeTerminalTimezoneNow => GetLocalDateInHomeTerminalTime(DateTime.Now);
        public DateTime HomeTerminalTimezoneNowTruncateSeconds => HomeTerminalTimezoneNow.Truncate(TimeSpan.FromMinutes(1));
    }
}
