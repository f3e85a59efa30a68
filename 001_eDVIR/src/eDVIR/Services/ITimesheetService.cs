/*
 * Tracks clock-in state for the current timesheet: loads it, toggles clock-in status, and handles
 * the change at midnight with a result.
 */
using System.Threading;
using System.Threading.Tasks;

namespace eDVIR.Services
{
    public interface ITimesheetService
    {
        bool IsClockedIn { get; }

        Task LoadCurrentTimesheet();
        Task<bool> ChangeClockInStatus(CancellationToken cancelToken = default);

        Task<MidnightTransitionResult> CheckForAndTransitionMidnight(CancellationToken cancelToken = default);
    }
}
