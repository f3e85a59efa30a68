/*
 * Placeholder pages shown in place of the inspections or timesheets tab when the user lacks that
 * permission; each only sets its title before base initialization.
 */
using System.Threading.Tasks;

namespace eDVIR.ViewModels.Root.NotSupported
{
    public class InspectionsNotSupportedViewModel : PageViewModel
    {
        public override async Task Initialize()
        {
            Title = "Inspections";

            await base.Initialize();
        }
    }

    public class TimeSheetsNotSupportedViewModel : PageViewModel
    {
        public override async Task Initialize()
        {
            Title = "Timesheets";

            await base.Initialize();
        }
    }
}
