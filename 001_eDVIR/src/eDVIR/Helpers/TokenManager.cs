/*
 * Keeps each CancellationTokenSource from CreateTokenSource in a static list and cancels them when
 * a LogoutCompletedMessage arrives. The static constructor resolves the messenger and subscribes
 * on first use, so the messenger must already be registered.
 */
using System.Collections.Generic;
using System.Threading;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using eDVIR.Messages;
using System.Collections.Concurrent;

namespace eDVIR.Helpers
{
    public static class TokenManager
    {
        private static IMvxMessenger Messenger { get; }
        /// <summary>
        /// Holding the subscription token in a static field keeps the subscription referenced.
        /// </summary>
        private static readonly MvxSubscriptionToken _logoutCompletedMessage;
        private static List<CancellationTokenSource> CreatedTokens { get; }
        static TokenManager()
        {
            CreatedTokens = new List<CancellationTokenSource>();
            Messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

            _logoutCompletedMessage = Messenger.Subscribe<LogoutCompletedMessage>((msg) =>
            {
                foreach (var token in CreatedTokens)
                {
                    if (!token.IsCancellationRequested)
                    {
                        // Exceptions from Cancel are swallowed so one failing source does not stop
                        // the others being cancelled.
                        try
                        {
                            token.Cancel();
                        }
                        catch
                        {
                        }
                    }
                }
                // Sources leave the list only here, at logout.
                CreatedTokens.Clear();
            });
        }

        /// <summary>
        /// Creates a cancellation token source for use in a view model and ties its lifetime to the current session.
        /// </summary>
        public static CancellationTokenSource CreateTokenSource()
        {
            var tokenSource = new CancellationTokenSource();
            CreatedTokens.Add(tokenSource);
            return tokenSource;
        }
    }
}
