/*
 * Shows options, alert and confirm dialogs by navigating to popup view models through the
 * MvvmCross navigation service and returning the result each popup closes with. The service is
 * resolved once in the constructor, so it must be registered before a Popups instance is created.
 */
using System;
using System.CodeDom;
using System.Linq;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Navigation;
using eDVIR.ViewModels.Popups;

namespace eDVIR
{
    public class Popups : IPopups
    {
        private IMvxNavigationService _navigation;

        public Popups()
        {
            _navigation = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
        }

        /// <summary>
        /// The task yields the option string the popup returns. A null options array is passed on
        /// as null rather than as an empty list.
        /// </summary>
        public Task<string> OptionsAsync(string title, string message = null, string cancel = null, string destructive = null, CancellationToken? cancelToken = null, params string[] options)
        {
            return _navigation.Navigate<OptionsPopupViewModel, OptionsPopupViewModel.Parameters, string>(new OptionsPopupViewModel.Parameters
            {
                Title = title,
                Message = message,
                CancelText = cancel,
                DestructiveText = destructive,
                Options = options != null ? options.ToList() : null
            },
            null, cancelToken ?? default);
        }

        /// <summary>
        /// A null token becomes the default CancellationToken, as in the other two methods; the
        /// Unit result is discarded.
        /// </summary>
        public async Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            await _navigation.Navigate<AlertPopupViewModel, AlertPopupViewModel.Parameters, Unit>(new AlertPopupViewModel.Parameters()
            {
                Title = title,
                Message = message,
                OkText = okText
            },
            null, cancelToken ?? default
            );
        }

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        {
            return _navigation.Navigate<ConfirmPopupViewModel, ConfirmPopupViewModel.Parameters, bool>(new ConfirmPopupViewModel.Parameters
            {
                Title = title,
                Message = message,
                OkText = okText,
                CancelText = cancelText
            },
            null, cancelToken ?? default);
        }
    }
}
