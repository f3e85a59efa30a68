/*
 * Reads and writes timesheets together with their events. Reads eagerly load the events and then
 * rewrite each loaded timesheet's Events list in memory. Get and FindTimesheet first drop events
 * flagged ShouldSubmitAsDeleted and then sort the rest by EventTime. GetUnsubmittedTimesheets only
 * sorts. The write methods save at once through SaveChangesAsync on the shared context.
 */
using eDVIR.Data;
using eDVIR.Data.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace eDVIR.Repositories
{
    public class TimesheetRepository : BaseRepository<TimesheetEntity>, ITimesheetRepository
    {
        protected override DbSet<TimesheetEntity> Entities => DbContext.Timesheets;

        public TimesheetRepository(eDVIRDataContext dbContext) : base(dbContext)
        { }

        public override Task<TimesheetEntity> Get(long id)
        {
            return Task.Run(() => 
            {
                // Returns null when no row has this id; FilterEvents and OrderEvents both pass
                // null through unchanged.
                TimesheetEntity ts = Entities.Include(i=>i.Events).FirstOrDefault(x => x.Id == id);

                FilterEvents(ts);

                return OrderEvents(ts);
            });
        }

        public Task<TimesheetEntity> FindTimesheet(string companyId, string employeeId, DateTime date)
        {
            return Task.Run(() =>
            {
                // Compares only the calendar date, so a timesheet stamped 08:00 is found for a
                // date argument of 17:30 on the same day.
                TimesheetEntity ts = Entities.Include(i=>i.Events).FirstOrDefault(x => x.CompanyId == companyId && x.EmployeeId == employeeId && x.TimesheetDate.Date == date.Date);

                FilterEvents(ts);

                return OrderEvents(ts);
            });
        }

        public Task<List<TimesheetEntity>> GetUnsubmittedTimesheets()
        {
            return Task.Run(() =>
            {
                // Selects timesheets with at least one unsubmitted event, yet keeps all of their
                // events, including submitted ones and those flagged ShouldSubmitAsDeleted.
                var results = Entities.Include(i => i.Events).Where(x => x.Events.Any(e => !e.IsSubmitted)).ToList();
                foreach (var result in results)
                {
                    OrderEvents(result);
                }

                return results;
            });
        }

        public async Task Delete(TimesheetEventEntity eventToDelete)
        {
            DbContext.TimesheetEvents.Remove(eventToDelete);
            await DbContext.SaveChangesAsync();
        }

        public async Task Update(TimesheetEventEntity eventToUpdate)
        {
            DbContext.TimesheetEvents.Update(eventToUpdate);
            await DbContext.SaveChangesAsync();
        }

        /// <summary>
        /// Removes and adds in one SaveChangesAsync. The old rows are matched by timesheet id, so
        /// events that were never loaded are deleted as well. Update then marks the timesheet and
        /// the new events for saving.
        /// </summary>
        public async Task UpdateAndReplaceEvents(TimesheetEntity entity, List<TimesheetEventEntity> currentEvents)
        {
            var existingEvents = await DbContext.TimesheetEvents.Where(e => e.Timesheet.Id == entity.Id).ToListAsync();
            DbContext.TimesheetEvents.RemoveRange(existingEvents);
            entity.Events.Clear();
            entity.Events.AddRange(currentEvents);

            Entities.Update(entity);
            await DbContext.SaveChangesAsync();
        }

        private TimesheetEntity FilterEvents(TimesheetEntity entity)
        {
            if (entity != null)
            {
                // Replaces the list with a new one rather than removing items, so the flagged
                // events stay in the database.
                entity.Events = entity.Events.Where(e => !e.ShouldSubmitAsDeleted).ToList();
            }

            return entity;
        }

        private TimesheetEntity OrderEvents(TimesheetEntity entity)
        {
            if(entity != null)
            {
                entity.Events = entity.Events.OrderBy(x => x.EventTime).ToList();
            }

            return entity;
        }
    }
}
