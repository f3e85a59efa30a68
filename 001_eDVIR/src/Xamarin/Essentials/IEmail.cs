using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Provides the ability to send an email to a set of recipients.
    /// </summary>
    public interface IEmail
    {
        /// <summary>
        /// Opens the email client on the device with the details from the passed in <see cref="T:Xamarin.Essentials.EmailMessage" />.
        /// </summary>
        /// <param name="email">The <see cref="T:Xamarin.Essentials.EmailMessage" /> containing the details of the email to send.</param>
        /// <returns>The <see cref="T:System.Threading.Tasks.Task" /> that represents if the email was sent or was cancelled by the user.</returns>
        /// <example>
        /// <code>
        /// async Task SendEmail()
        /// {
        ///     if (!Email.IsComposeSupported)
        ///         return;
        ///
        ///     string[] recipients = new[] { "test@example.com" };
        ///
        ///     var message = new EmailMessage
        ///     {
        ///         Subject = "Subject",
        ///         Body = "Body",
        ///         To = recipients
        ///     };
        ///
        ///     await Email.ComposeAsync(message);
        /// }
        /// </code>
        /// </example>
        Task<bool> ComposeAsync(EmailMessage email = null);
    }
}
