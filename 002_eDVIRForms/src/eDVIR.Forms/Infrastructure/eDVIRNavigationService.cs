/*
 * Custom MvvmCross navigation service that Setup builds and registers with its view model loader.
 * Its ChangePresentation override awaits the base implementation with the caller's cancellation
 * token and returns that result unchanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using eDVIR.Forms.Pages;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace eDVIR.Forms.Infrastructure
{
    public class eDVIRNavigationService : MvxNavigationService
    {
        public eDVIRNavigationService(IMvxNavigationCache navigationCache, IMvxViewModelLoader viewModelLoader)
        : base(navigationCache, viewModelLoader)
        {
        }

        public override async Task<bool> ChangePresentation(MvxPresentationHint hint,
            CancellationToken cancellationToken = default)
        {
            var result = await base.ChangePresentation(hint, cancellationToken);
            return result;
        }
    }
}
