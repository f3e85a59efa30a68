/*
 * Base class for popups that are opened with a Parameters object and close with a TResult through
 * PageWithResultViewModel. Prepare copies the title, message and button label from the parameters
 * into bindable properties. If the button label is null or empty, it becomes "Ok". The Ok command
 * runs the virtual ExecuteOk, which here closes the popup without a value. Subclasses override
 * ExecuteOk to close with a result.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;

namespace eDVIR.ViewModels.Popups
{
    public abstract class BasePopupViewModel<TParams, TResult> : PageWithResultViewModel<TParams, TResult>, IDismissablePageViewModel
        where TParams : BasePopupViewModel<TParams, TResult>.Parameters
    {
        public abstract class Parameters
        {
            public string Title { get; set; }
            public string Message { get; set; }
            public string OkText { get; set; }
        }
        #region - Properties -

        private string _Message;

        public string Message
        {
            get => _Message;
            protected set
            {
                // The ordinal comparison skips the notification when the text is unchanged, and
                // this includes a null being set over a null.
                if (string.Equals(_Message, value, StringComparison.Ordinal))
                {
                    return;
                }

                _Message = value;
                RaisePropertyChanged(() => Message);
            }
        }

        private string _OkText;
        public string OkText
        {
            get => _OkText;
            protected set
            {
                if (string.Equals(_OkText, value, StringComparison.Ordinal))
                {
                    return;
                }

                _OkText = value;
                RaisePropertyChanged(() => OkText);
            }
        }

        #endregion - Properties -

        #region - Commands -

        /// <summary>
        /// Each read of Ok creates a new async command that wraps ExecuteOk.
        /// </summary>
        public IMvxCommand Ok => new MvxAsyncCommand(ExecuteOk);

        #endregion - Commands -

        #region - Lifecycle -

        public override void Prepare(TParams parameter)
        {
            base.Prepare(parameter);
            Title = parameter.Title;
            Message = parameter.Message;
            // A null or empty label falls back to "Ok", so the button is never blank.
            OkText = string.IsNullOrEmpty(parameter.OkText) ? "Ok" : parameter.OkText;
        }

        #endregion - Lifecycle -

        #region - Private Helpers -

        protected virtual async Task ExecuteOk() => await NavigationService.Close(this);

        #endregion - Private Helpers -
    }
}
