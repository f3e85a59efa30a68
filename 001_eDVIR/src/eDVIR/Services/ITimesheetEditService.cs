/*
 * Timesheet editing: checks whether a timesheet may be edited, gets the allowed bounds for
 * changing a selected event, and sends a cancellable edit request.
 */
using System.Threading;
using System.Threading.Tasks;
using eDVIR.Data.Entities;

namespace eDVIR.Services
{
    public interface ITimesheetEditService
    {
        bool CanEditTimesheet(TimesheetEntity timesheet);

        TimesheetEditBounds GetTimesheetEditBounds(TimesheetEventEntity selectedEvent, TimesheetEntity timesheet);

        Task<TimesheetEditResponse> EditTimesheet(TimesheetEditRequest request, CancellationToken cancelToken = default);
    }
}
