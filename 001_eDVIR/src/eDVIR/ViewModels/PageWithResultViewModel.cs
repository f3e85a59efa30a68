/*
 * Page view models that hand a result back to whoever navigated to them. Dismiss is replaced so
 * that, once BeforeDismiss approves, the page closes with GetReturnValue as its result.
 * CloseCompletionSource holds the pending task the navigating caller waits on; if the view is
 * destroyed for good before that task completes, it is cancelled so the caller isn't left waiting.
 * A one-type-argument variant fixes the parameter type to object.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using MvvmCross.ViewModels;
using MvvmCross.Commands;

namespace eDVIR.ViewModels
{
    public abstract class PageWithResultViewModel<TParameters, TReturn> : DismissablePageViewModel<TParameters>, IMvxViewModel<TParameters, TReturn>
    {
        private TaskCompletionSource<object> _closeCompletionSource;

        public override IMvxCommand Dismiss => new MvxAsyncCommand(ExecuteDismissWithResult);

        public TaskCompletionSource<object> CloseCompletionSource
        {
            get => _closeCompletionSource;
            set
            {
                if (Equals(_closeCompletionSource, value))
                    return;

                _closeCompletionSource = value;
                RaisePropertyChanged(nameof(CloseCompletionSource));
            }
        }

        protected PageWithResultViewModel() {}

        /// <summary>
        /// Called only after BeforeDismiss returned true, right before closing.
        /// </summary>
        protected abstract TReturn GetReturnValue();

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Covers the view closing without Dismiss; when Dismiss already closed with a result
            // the task is complete and this is skipped.
            if (viewFinishing &&
                CloseCompletionSource != null &&
                !CloseCompletionSource.Task.IsCompleted &&
                !CloseCompletionSource.Task.IsFaulted)
            {
                CloseCompletionSource?.TrySetCanceled();
            }

            base.ViewDestroy(viewFinishing);
        }

        private async Task ExecuteDismissWithResult()
        {
            this.LogMethodEnter();

            if (await BeforeDismiss())
            {
                await NavigationService.Close(this, GetReturnValue());
            }

            this.LogMethodExit();
        }
    }

    public abstract class PageWithResultViewModel<TReturn> : PageWithResultViewModel<object, TReturn>
    {
        protected PageWithResultViewModel() { }

        public override void Prepare(object parameter)
        {
            Prepare();
        }
    }
}
