/*
 * An action-sheet style popup that returns the chosen string. Prepare takes a list of options, a
 * cancel label that defaults to "Cancel", an optional destructive label, and turns the message on
 * only when one was supplied. Picking an option, pressing the destructive button and dismissing
 * all run ExecuteOptionSelected. That method logs the value and closes the popup with it. The
 * caller therefore receives either an entry from Options, DestructiveText, or CancelText.
 * GetReturnValue also returns CancelText, so any path that closes without an explicit value still
 * reports the cancel label.
 */
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace eDVIR.ViewModels.Popups
{
    public class OptionsPopupViewModel : BasePopupViewModel<OptionsPopupViewModel.Parameters, string>
    {
        #region - Properties -

        private string _CancelText;
        private bool _MessageEnabled;
        private string _DestructiveText;
        private IEnumerable<string> _Options;

        public string CancelText
        {
            get => _CancelText;
            private set
            {
                if (string.Equals(_CancelText, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                _CancelText = value;
                // Dismiss is rebuilt on each read and closes with CancelText, so bindings are told
                // to refresh it when the label changes.
                RaisePropertyChanged(() => Dismiss);
                RaisePropertyChanged(() => CancelText);
            }
        }

        public bool MessageEnabled
        {
            get => _MessageEnabled;
            private set
            {
                if (_MessageEnabled == value)
                {
                    return;
                }

                _MessageEnabled = value;
                RaisePropertyChanged(() => MessageEnabled);
            }
        }

        /// <summary>
        /// Derived from DestructiveText, so its notification is raised in that property's setter
        /// and not here.
        /// </summary>
        public bool DestructiveEnabled => !string.IsNullOrEmpty(DestructiveText);
        public string DestructiveText
        {
            get => _DestructiveText;
            private set
            {
                if (string.Equals(_DestructiveText, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                _DestructiveText = value;
                // Both DestructiveEnabled and DestroySelected depend on this text, so all three
                // are refreshed together.
                RaisePropertyChanged(() => DestructiveEnabled);
                RaisePropertyChanged(() => DestroySelected);
                RaisePropertyChanged(() => DestructiveText);
            }
        }

        public IEnumerable<string> Options
        {
            get => _Options;
            private set
            {
                // For lists, Equals compares references, so passing a different list with the same
                // items still replaces the list and raises the notifications.
                if (Equals(_Options, value))
                {
                    return;
                }

                _Options = value;
                RaisePropertyChanged(() => OptionSelected);
                RaisePropertyChanged(() => Options);
            }
        }

        #endregion - Properties -

        #region - Commands -

        /// <summary>
        /// The can-execute check only allows values that are in Options.
        /// </summary>
        public IMvxCommand OptionSelected => new MvxAsyncCommand<string>(ExecuteOptionSelected, v => Options.Contains(v));

        public IMvxCommand DestroySelected => new MvxAsyncCommand(() => ExecuteOptionSelected(DestructiveText));

        /// <summary>
        /// This overrides the base Dismiss so that dismissing returns the cancel label instead of
        /// closing without a value.
        /// </summary>
        public override IMvxCommand Dismiss => new MvxAsyncCommand(() => ExecuteOptionSelected(CancelText));

        #endregion - Commands -

        /// <summary>
        /// The new keyword hides the inherited Parameters type so options, cancel text and
        /// destructive text can be added under the same name.
        /// </summary>
        public new class Parameters : BasePopupViewModel<Parameters, string>.Parameters
        {
            public string CancelText { get; set; }
            public string DestructiveText { get; set; }
            public List<string> Options { get; set; }
        }

        #region - Lifecycle -

        public override void Prepare(Parameters parameter)
        {
            base.Prepare(parameter);
            Options = parameter.Options;
            CancelText = string.IsNullOrEmpty(parameter.CancelText) ? "Cancel" : parameter.CancelText;
            DestructiveText = parameter.DestructiveText;
            // The message is only shown when the parameters supplied non-empty text.
            MessageEnabled = !string.IsNullOrEmpty(parameter.Message);
        }
        #endregion - Lifecycle -

        #region - Private Helpers -

        protected override string GetReturnValue() => CancelText;

        /// <summary>
        /// The single close path for every button, so the returned string is always the label or
        /// option that the user chose.
        /// </summary>
        private async Task ExecuteOptionSelected(string value)
        {
            Log.Debug($"Selected value from options list: {value}");
            await NavigationService.Close(this, value);
        }

        #endregion - Private Helpers -
    }
}
