/*
 * MvvmCross view model that exposes a Dismiss command for closing its page.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace eDVIR.ViewModels
{
    public interface IDismissablePageViewModel : IMvxViewModel
    {
        IMvxCommand Dismiss { get; }
    }
}
