/*
 * Asynchronous dialog prompts: an alert, a confirm that returns a bool, and a pick from params
 * options that returns a string. Titles, button texts and the cancellation token are all optional.
 */
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;

namespace eDVIR
{
    public interface IPopups
    {
        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);

        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null);

        Task<string> OptionsAsync(string title, string message = null, string cancel = null, string destructive = null, CancellationToken? cancelToken = null, params string[] options);
    }
}
