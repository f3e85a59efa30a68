/*
 * Gives page view models a Dismiss command that closes the page through the navigation service
 * once the overridable BeforeDismiss check returns true; a non-generic variant fixes the parameter
 * type to object.
 */
using System.Threading.Tasks;
using MvvmCross.Commands;
using System;

namespace eDVIR.ViewModels
{
    public abstract class DismissablePageViewModel<TParameters> : PageViewModel<TParameters>, IDismissablePageViewModel
    {
        public virtual IMvxCommand Dismiss => new MvxAsyncCommand(ExecuteDismiss);

        /// <summary>
        /// Returning false keeps the page open; the default always allows closing.
        /// </summary>
        protected virtual Task<bool> BeforeDismiss()
        {
            return Task.FromResult(true);
        }

        private async Task ExecuteDismiss()
        {
            this.LogMethodEnter();
            
            if (await BeforeDismiss())
            {
                await NavigationService.Close(this);
            }
        }
    }

    public abstract class DismissablePageViewModel : DismissablePageViewModel<object>
    {
        public override void Prepare(object parameter)
        {            
            base.Prepare(parameter);
        }
    }
}
