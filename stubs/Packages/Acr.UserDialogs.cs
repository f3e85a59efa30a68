// Stand-in for Acr.UserDialogs: dialogs on the device's screen (DeviceScreen). Alerts, confirms and action
// sheets are printed and take their answer from the next typed line; loading dialogs and toasts are printed.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Platform.Android;

namespace Acr.UserDialogs
{
    public enum MaskType
    {
        Black,
        Clear,
        Gradient,
        None
    }

    public class ProgressDialogConfig
    {
        public string Title { get; set; }

        public Action OnCancel { get; set; }

        public MaskType MaskType { get; set; }
    }

    public interface IProgressDialog : IDisposable
    {
        string Title { get; set; }
    }

    public interface IUserDialogs
    {
        IDisposable Alert(string message, string title = null, string okText = null);
        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);
        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null);
        Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons);
        IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null);
        IProgressDialog Progress(ProgressDialogConfig config);
        void ShowLoading(string title = null, MaskType? maskType = null);
        void HideLoading();
        IDisposable Toast(string title, TimeSpan? dismissTimer = null);
    }
}

namespace Acr.UserDialogs
{
    public class UserDialogs : IUserDialogs
    {
        private IProgressDialog _loading;

        public static IUserDialogs Instance { get; } = new UserDialogs();

        /// <summary>
        /// Does nothing, and Instance works without it; the package's Init sets up its access to
        /// the current activity.
        /// </summary>
        public static void Init(Android.App.Application application)
        {
        }

        public IDisposable Alert(string message, string title = null, string okText = null)
        {
            DeviceScreen.Print($"[Alert] {title}: {message}");
            return new Printed();
        }

        /// <summary>
        /// cancelToken is ignored: the prompt waits for the typed line even after cancellation,
        /// while the package dismisses the dialog.
        /// </summary>
        public async Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            await DeviceScreen.Ask($"[Alert] {title}: {message}  ({okText ?? "OK"})");
        }

        public async Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        {
            okText = okText ?? "OK";
            var answer = await DeviceScreen.Ask($"[Confirm] {title}: {message}  ({okText} / {cancelText ?? "Cancel"})");
            return string.Equals(answer, okText, StringComparison.OrdinalIgnoreCase) || string.Equals(answer, "ok", StringComparison.OrdinalIgnoreCase);
        }

        public async Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            var choices = buttons.Concat(new[] { destructive, cancel }).Where(b => b != null).ToList();
            var answer = await DeviceScreen.Ask($"[Actions] {title}: {string.Join(", ", choices.Select((b, i) => $"{i + 1}. {b}"))}");
            return int.TryParse(answer, out var number) && number >= 1 && number <= choices.Count
                ? choices[number - 1]
                : choices.FirstOrDefault(b => string.Equals(b, answer, StringComparison.OrdinalIgnoreCase)) ?? cancel;
        }

        public IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null)
        {
            // cancelText, show and maskType are ignored, so the dialog is shown even when show is
            // false, unlike the package.
            return DeviceScreen.ShowLoading(title ?? "Loading", onCancel);
        }

        public IProgressDialog Progress(ProgressDialogConfig config) => DeviceScreen.ShowLoading(config.Title, config.OnCancel);

        public void ShowLoading(string title = null, MaskType? maskType = null)
        {
            HideLoading();
            _loading = Loading(title);
        }

        public void HideLoading()
        {
            _loading?.Dispose();
            _loading = null;
        }

        /// <summary>
        /// dismissTimer is ignored: the toast is printed once and has nothing to time out.
        /// </summary>
        public IDisposable Toast(string title, TimeSpan? dismissTimer = null)
        {
            DeviceScreen.Print($"[Toast] {title}");
            return new Printed();
        }

        // A printed alert or toast: nothing stays on screen to dispose of.
        private sealed class Printed : IDisposable
        {
            public void Dispose()
            {
            }
        }
    }
}
