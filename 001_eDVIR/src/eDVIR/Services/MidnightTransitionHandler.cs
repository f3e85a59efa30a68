/*
 * Holds whether a midnight transition took place, together with the new timesheet entity.
 */
using eDVIR.Data.Entities;
using eDVIR.Helpers;
using eDVIR.Infrastructure;
using eDVIR.Repositories;
using MvvmCross;
using MvvmCross.Logging;

namespace eDVIR.Services
{
    public class MidnightTransitionResult
    {
        public bool DidTransition { get; set; }
        public TimesheetEntity NewTimesheet { get; set; }
    }
}
