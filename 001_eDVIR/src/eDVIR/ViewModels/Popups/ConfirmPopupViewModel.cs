/*
 * A yes/no popup that returns a bool. OK sets didConfirm and closes with that value, which is
 * true. Cancel reuses the base class's Dismiss command. GetReturnValue reports didConfirm, which
 * stays false unless OK ran. The Cancel label defaults to "Cancel" when the parameters leave it
 * null or empty.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;

namespace eDVIR.ViewModels.Popups
{
    public class ConfirmPopupViewModel : BasePopupViewModel<ConfirmPopupViewModel.Parameters, bool>
    {
        /// <summary>
        /// This flag is only set to true in ExecuteOk. It is the value that GetReturnValue reports.
        /// </summary>
        private bool didConfirm = false;

        #region - Properteis -

        private string _cancelText;

        public string CancelText
        {
            get => _cancelText;
            private set
            {
                if (string.Equals(_cancelText, value, StringComparison.Ordinal))
                {
                    return;
                }

                _cancelText = value;
                RaisePropertyChanged(() => CancelText);
            }
        }

        #endregion - Properteis -

        #region - Commands -

        public IMvxCommand Cancel => Dismiss;

        #endregion - Commands -

        /// <summary>
        /// The new keyword hides the inherited nested Parameters so the type can add CancelText
        /// while still meeting the base class's generic constraint.
        /// </summary>
        public new class Parameters : BasePopupViewModel<Parameters, bool>.Parameters
        {
            public string CancelText { get; set; }
        }

        public override void Prepare(Parameters parameter)
        {
            base.Prepare(parameter);
            CancelText = string.IsNullOrEmpty(parameter.CancelText) ? "Cancel" : parameter.CancelText;
        }

        protected override bool GetReturnValue() => didConfirm;

        protected override async Task ExecuteOk()
        {
            didConfirm = true;
            // The flag is set before the close, so GetReturnValue yields true here.
            await NavigationService.Close(this, GetReturnValue());
        }
    }
}
