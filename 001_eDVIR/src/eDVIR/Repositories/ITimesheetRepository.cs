/*
 * Timesheet storage: find one by company, employee and date, and list the unsubmitted ones. It can
 * also update or delete single events, or update a timesheet while replacing its events with a
 * given list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public interface ITimesheetRepository : IBaseRepository<TimesheetEntity>
    {
        Task<TimesheetEntity> FindTimesheet(string companyId, string employeeId, DateTime date);

        Task<List<TimesheetEntity>> GetUnsubmittedTimesheets();

        Task Delete(TimesheetEventEntity eventToDelete);

        Task Update(TimesheetEventEntity eventToUpdate);

        Task UpdateAndReplaceEvents(TimesheetEntity entity, List<TimesheetEventEntity> currentEvents);
    }
}
