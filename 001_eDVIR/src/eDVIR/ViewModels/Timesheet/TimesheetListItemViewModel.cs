/*
 * Declares no members; only inherits property-change notification from MvvmCross.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace eDVIR.ViewModels.Timesheet
{
    public class TimesheetListItemViewModel : MvxNotifyPropertyChanged
    {

    }
}
