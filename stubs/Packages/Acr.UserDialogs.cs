// Stand-in for Acr.UserDialogs: the dialog surface the project calls.
using System;
using System.Threading;
using System.Threading.Tasks;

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
