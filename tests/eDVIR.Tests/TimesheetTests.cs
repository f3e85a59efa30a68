/*
 * Exercises the timesheet feature end to end. Each test starts its own app host, logs in, and
 * either types commands into the visible view models or calls the timesheet services directly.
 * Results are checked two ways: in the local repository through Local, and on the server through
 * ServerEvents, which reads the host's state.json. Test data is built by Timesheet as offsets from
 * a date. ServerHolds sends that data to the server as if another device had sent it.
 * TodayWithRoom comes before any timed event so that the clock cannot spoil the minute-level
 * assertions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using eDVIR.API.Contracts.Timesheets;
using eDVIR.Data.Entities;
using eDVIR.Helpers;
using eDVIR.Repositories;
using eDVIR.Services;
using eDVIR.ViewModels.Popups;
using eDVIR.ViewModels.Timesheet;
using MvvmCross;
using Xunit;

namespace eDVIR.Tests
{
    // jsmith keeps timesheets; his home terminal is in Central time. Events are set at chosen times early in the day.
    public class TimesheetTests
    {
        /// <summary>
        /// Short aliases keep the (hour, minute, status) event tuples readable.
        /// </summary>
        const DutyStatusEnum Off = DutyStatusEnum.OffDuty, On = DutyStatusEnum.OnDuty;

        [Fact]
        public async Task TheTimesheetTabTotalsTheOnDutyPeriodsOfADayDownloadedFromTheServer()
        {
            // Login comes before every helper call, because the helpers build and look up
            // timesheets by the current user's company and employee ids.
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();
            var yesterday = (await TodayWithRoom(app)).AddDays(-1);
            // Yesterday is used so the day is complete: the 22:00 clock-in has no clock-out, so it
            // counts up to midnight.
            await ServerHolds(yesterday, (0, 0, Off), (6, 0, On), (10, 30, Off), (12, 0, On), (17, 15, Off), (22, 0, On));

            var view = await TimesheetTab(app);
            // The sync has to finish before the date is picked, or the downloaded day may not be
            // there yet.
            await app.Type("SyncData");
            await app.WaitFor(() => !view.IsSyncingData);
            await app.Type($"SelectedDate = {yesterday:yyyy-MM-dd}");

            await app.WaitFor(() => view.TotalOnDutyTimeText == "11h 45m"); // 4:30 + 5:15 + 2:00 to midnight
            // The list runs newest first. It has an event row per clock in and out, and a duration
            // row only after a closed period. The midnight off-duty event shows no row, and the
            // open 22:00 period gets no duration.
            Assert.Equal(new[] { "Clocked In", "Clocked Out", "05:15", "Clocked In", "Clocked Out", "04:30", "Clocked In" },
                view.TimesheetListItems.Select(i => (i as TimesheetListItemEventViewModel)?.ClockedInOutText ?? ((TimesheetListItemDurationViewModel)i).OnDutyTimeText));
        }

        [Fact]
        public async Task ClockingInAndLaterOutFromTheTabAndTheActionsReachesTheServer()
        {
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();
            var today = await TodayWithRoom(app);
            var view = await TimesheetTab(app);

            await app.Type("ClockInOut");
            // One row means only the clock-in is listed; the off-duty event that opens the day is
            // not.
            await app.WaitFor(() => view.IsClockedIn && view.TimesheetListItems.Count == 1);
            var clockIn = (await Local(today)).Events.Last();
            // Clocking in on an empty day also sends an off-duty event at 00:00 to start the day.
            Assert.Equal(new[] { (today, Off), (clockIn.EventTime, On) }, ServerEvents(app, today));

            var dateHelper = Mvx.IoCProvider.Resolve<IDateHelper>();
            // Clocking out within the clock-in minute would withdraw the clock-in instead (see the
            // same-minute test), so the wait lasts until the home-terminal minute has moved on.
            await app.WaitFor(() => dateHelper.HomeTerminalTimezoneNowTruncateSeconds > clockIn.EventTime, 70);
            await app.Type("ShowActions");
            await app.Type("Clock Out");
            await app.WaitFor(() => !view.IsClockedIn);

            var events = (await Local(today)).Events;
            // Local and server hold the same events in the same order.
            Assert.Equal(ServerEvents(app, today), events.Select(e => (e.EventTime, (DutyStatusEnum)e.DutyStatusEnum)));
            Assert.Equal(new[] { Off, On, Off }, events.Select(e => (DutyStatusEnum)e.DutyStatusEnum));
            // Every event, the day-start one included, is marked submitted and carries a server
            // id.
            Assert.All(events, e => Assert.True(e.IsSubmitted && e.TimesheetEventId != null));
        }

        [Fact]
        public async Task EditingAnOnDutyPeriodReplacesItsClockInOnTheServerAndAnInvalidTimeSavesNothing()
        {
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();
            var today = await TodayWithRoom(app);
            // TodayWithRoom guarantees the time is at least 00:06, so all three events are already
            // in the past.
            await ServerHolds(today, (0, 0, Off), (0, 2, On), (0, 4, Off));
            var view = await TimesheetTab(app);
            await app.Type("SyncData");
            await app.WaitFor(() => view.TimesheetListItems.Count == 3);

            await app.Type("ItemSelected Clocked In");
            // A clock-out of 00:04 shows the editor has loaded the 00:02–00:04 period.
            await app.WaitFor(() => app.Visible<TimesheetPeriodEditViewModel>()?.SelectedClockOutTimeSpan == new TimeSpan(0, 4, 0));
            // 00:05 is after the 00:04 clock-out, so the save must be refused.
            await app.Type("SelectedClockInTimeSpan = 00:05");
            await app.Type("SaveOnDutyPeriod");
            await app.WaitFor(() => app.Visible<AlertPopupViewModel>() != null);
            Assert.Contains("Clock in time must be before clock out time.", app.Screen);
            await app.Type("Ok");
            // The refused save changed nothing locally.
            Assert.Equal(new[] { 0, 2, 4 }, (await Local(today)).Events.Select(e => e.EventTime.Minute));

            // 00:03 lies between the previous off-duty event (00:00) and the clock-out (00:04).
            // The period becomes 00:03–00:04, which gives the "0h 1m" total.
            await app.Type("SelectedClockInTimeSpan = 00:03");
            await app.Type("SaveOnDutyPeriod");
            await app.WaitFor(() => app.Visible<TimesheetPeriodEditViewModel>() == null && view.TotalOnDutyTimeText == "0h 1m");
            var expected = new[] { (today, Off), (today.AddMinutes(3), On), (today.AddMinutes(4), Off) };
            Assert.Equal(expected, ServerEvents(app, today));
            Assert.Equal(expected, (await Local(today)).Events.Select(e => (e.EventTime, (DutyStatusEnum)e.DutyStatusEnum)));
        }

        [Fact]
        public async Task TheEditBoundsAreTheNeighbouringPeriodsAndEditsOutsideThemAreRefused()
        {
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();
            var today = await TodayWithRoom(app);
            // Built in memory only. The checks at the end confirm that no edit, valid or refused,
            // stored anything.
            var timesheet = Timesheet(today, (0, 0, Off), (0, 1, On), (0, 2, Off), (0, 3, On), (0, 4, Off), (0, 5, On));
            var editService = Mvx.IoCProvider.Resolve<ITimesheetEditService>();
            TimesheetEventEntity At(TimesheetEntity ts, int minute) => ts.Events.Single(e => e.EventTime.Minute == minute);
            (DateTime, DateTime?) Bounds(int minute) { var b = editService.GetTimesheetEditBounds(At(timesheet, minute), timesheet); return (b.MinTime, b.MaxTime); }
            async Task<List<string>> Edit(TimesheetEntity ts, int clockIn, DateTime start, DateTime? end) => (await editService.EditTimesheet(
                new TimesheetEditRequest { OriginalTimesheet = ts, OriginalClockInEvent = At(ts, clockIn), NewOnDutyStartTime = start, NewOnDutyEndTime = end })).ErrorMessages;

            // Minute 2 is a clock-out, yet it gets its period's bounds. These run from the
            // off-duty event before the 00:01 clock-in (00:00) to the next clock-in (00:03).
            Assert.Equal((today, today.AddMinutes(3)), Bounds(2));
            // For the 00:03–00:04 period, the bounds are the previous clock-out (00:02) and the
            // next clock-in (00:05).
            Assert.Equal((today.AddMinutes(2), today.AddMinutes(5)), Bounds(3));
            // The open period that starts at 00:05 has no upper bound.
            Assert.Equal((today.AddMinutes(4), (DateTime?)null), Bounds(5));
            // The day's opening off-duty event belongs to no period, so asking for its bounds
            // throws.
            Assert.ThrowsAny<Exception>(() => Bounds(0));

            // The bounds are exclusive: a start equal to 00:02 and an end equal to 00:05 are both
            // refused. Both messages come back together, so validation does not stop at the first
            // error.
            Assert.Equal(new[] { $"New clock in time must be after {today.AddMinutes(2).GetTimeDisplayText()}", $"New clock out time must be before {today.AddMinutes(5).GetTimeDisplayText()}" },
                await Edit(timesheet, 3, today.AddMinutes(2), today.AddMinutes(5)));
            // An equal clock in and clock out fails the ordering rule, even though both lie inside
            // the bounds.
            Assert.Equal(new[] { "Clock in time must be before clock out time." }, await Edit(timesheet, 3, today.AddMinutes(4), today.AddMinutes(4)));
            // The open period is edited with no end. A start two minutes ahead of home-terminal
            // now is rejected.
            Assert.Equal(new[] { "New clock in time cannot be greater than the current time." },
                await Edit(timesheet, 5, Mvx.IoCProvider.Resolve<IDateHelper>().HomeTerminalTimezoneNow.AddMinutes(2), null));
            var yesterdays = Timesheet(today.AddDays(-1), (0, 0, Off), (0, 3, On), (0, 4, Off));
            // A timesheet dated before today is refused whatever the times are.
            Assert.Equal(new[] { "Only today's timesheet can be edited." }, await Edit(yesterdays, 3, today.AddDays(-1).AddMinutes(1), today.AddDays(-1).AddMinutes(4)));
            Assert.Null(await Local(today));
            Assert.Null(await Local(today.AddDays(-1)));
        }

        [Fact]
        public async Task ClockingAgainWithinTheSameMinuteWithdrawsTheSubmittedClockIn()
        {
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();
            var today = await TodayWithRoom(app);
            var service = Mvx.IoCProvider.Resolve<ITimesheetService>();

            // The first toggle clocks in and reports success.
            Assert.True(await service.ChangeClockInStatus());
            var clockIn = (await Local(today)).Events.Last();
            Assert.Equal(new[] { (today, Off), (clockIn.EventTime, On) }, ServerEvents(app, today));

            // TodayWithRoom keeps the seconds under 50, so this second toggle falls in the
            // clock-in's minute. It removes the clock-in rather than adding a clock-out.
            Assert.True(await service.ChangeClockInStatus());
            Assert.False(service.IsClockedIn);
            Assert.Equal(new[] { (today, Off) }, ServerEvents(app, today));
            // Only the day's opening off-duty event is left locally; the server holds the same.
            Assert.Equal(new[] { today }, (await Local(today)).Events.Select(e => e.EventTime));
        }

        [Fact]
        public async Task AtMidnightADayEndingOnDutyStartsTheNewDayOnDutyAndOneEndingOffDutyStartsNone()
        {
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();
            var today = await TodayWithRoom(app);
            var view = await TimesheetTab(app);
            var service = Mvx.IoCProvider.Resolve<ITimesheetService>();
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                await repo.Timesheets.Insert(Timesheet(today.AddDays(-1), (0, 0, Off), (8, 0, On), (17, 0, Off)));

            // A day that ended off duty does not transition and creates no timesheet for today.
            Assert.False((await service.CheckForAndTransitionMidnight()).DidTransition);
            Assert.Null(await Local(today));

            var yesterday = await Local(today.AddDays(-1));
            // today minus 4 hours is 20:00 yesterday, so yesterday now ends on duty.
            yesterday.Events.Add(new TimesheetEventEntity { EventTime = today.AddHours(-4), DutyStatusEnum = (int)On });
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                await repo.Timesheets.Upsert(yesterday);

            // The transition opens today with an on-duty event at 00:00, leaving the driver
            // clocked in.
            Assert.True((await service.CheckForAndTransitionMidnight()).DidTransition);
            Assert.True(service.IsClockedIn);
            // The tab picks up the service's new state without being refreshed.
            await app.WaitFor(() => view.IsClockedIn && view.ClockInOutButtonText == "Clock Out", 10);
            Assert.Equal(new[] { (today, On) }, ServerEvents(app, today));
            // The midnight event is already submitted, matching the server.
            Assert.Equal(new[] { (today, true) }, (await Local(today)).Events.Select(e => (e.EventTime, e.IsSubmitted)));
        }

        // Today in the driver's home terminal zone, once the clock leaves room for the test: its events sit in the day's
        // first minutes, it must not cross midnight, and a minute change must not fall between two clock changes.
        private static async Task<DateTime> TodayWithRoom(AppHost app)
        {
            var dateHelper = Mvx.IoCProvider.Resolve<IDateHelper>();
            // At 00:04 this waits until 00:06. At 12:30:55 it waits until 12:31:00. From 23:58 on
            // it waits until 00:06 of the next day, which the 400 limit allows for.
            bool Room(DateTime now) => now.TimeOfDay >= TimeSpan.FromMinutes(6) && now.TimeOfDay < new TimeSpan(23, 58, 0) && now.Second < 50;
            await app.WaitFor(() => Room(dateHelper.HomeTerminalTimezoneNow), 400);
            // The date is read after the wait, so it is the day the room was found in.
            return dateHelper.HomeTerminalTimezoneNow.Date;
        }

        private static async Task<TimesheetViewModel> TimesheetTab(AppHost app)
        {
            // The tabs select their default tab once both have come in, which may be after the line is typed: type it again until the tab shows.
            for (var tries = 0; tries < 20 && app.Visible<TimesheetViewModel>() == null; tries++)
            {
                // Tab index 1 is the timesheet tab.
                await app.Type("SelectedTab = 1");
                await Task.Delay(500);
            }
            // The list is null until the view has loaded, so callers may count its items safely
            // after this.
            await app.WaitFor(() => app.Visible<TimesheetViewModel>()?.TimesheetListItems != null);
            return app.Visible<TimesheetViewModel>();
        }

        private static TimesheetEntity Timesheet(DateTime date, params (int Hour, int Minute, DutyStatusEnum Status)[] events)
        {
            var user = Mvx.IoCProvider.Resolve<ICurrentUser>();
            return new TimesheetEntity
            {
                CompanyId = user.DmoCompanyId,
                EmployeeId = user.DmoEmployeeId,
                TimesheetDate = date,
                Events = events.Select(e => new TimesheetEventEntity { EventTime = date.AddHours(e.Hour).AddMinutes(e.Minute), DutyStatusEnum = (int)e.Status }).ToList()
            };
        }

        // The driver's timesheet as kept elsewhere (another device), sent through the app's own API client.
        private static Task ServerHolds(DateTime date, params (int Hour, int Minute, DutyStatusEnum Status)[] events)
        {
            // The entity is mapped to the API contract and submitted with no cancellation token.
            var timesheet = Mvx.IoCProvider.Resolve<AutoMapper.IMapper>().Map<Timesheet>(Timesheet(date, events));
            return Mvx.IoCProvider.Resolve<IDataService>().SubmitTimesheets(new[] { timesheet }, default);
        }

        private static async Task<TimesheetEntity> Local(DateTime date)
        {
            var user = Mvx.IoCProvider.Resolve<ICurrentUser>();
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                return await repo.Timesheets.FindTimesheet(user.DmoCompanyId, user.DmoEmployeeId, date);
        }

        private static IEnumerable<(DateTime, DutyStatusEnum)> ServerEvents(AppHost app, DateTime date)
        {
            // The server keeps its state in state.json in the host's store folder. It is read
            // fresh on each call.
            var state = JsonNode.Parse(File.ReadAllText(Path.Combine(app.StoreFolder, "state.json")));
            // Timesheets are matched on date, and their events are flattened in stored order.
            // ToList takes a snapshot, so later server changes do not alter the result.
            return state["Timesheets"].AsArray()
                .Where(t => DateTime.Parse((string)t["TimesheetDate"], CultureInfo.InvariantCulture) == date)
                .SelectMany(t => t["TimesheetEvents"].AsArray())
                .Select(e => (DateTime.Parse((string)e["EventTime"], CultureInfo.InvariantCulture), (DutyStatusEnum)(int)e["DutyStatus"]))
                .ToList();
        }
    }
}
