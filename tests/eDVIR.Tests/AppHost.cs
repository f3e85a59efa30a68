using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using eDVIR.Example;
using eDVIR.Server;
using eDVIR.ViewModels.Popups;
using eDVIR.ViewModels.Root;
using Microsoft.AspNetCore.Builder;
using MvvmCross.Base;
using Xamarin.Forms.Platform.Android;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace eDVIR.Tests
{
    // Boots the app the way the example does, on a fresh device data folder, against the server stand-in
    // on a free loopback port with a fresh store; the test then works the screen as a user would.
    public sealed class AppHost : IAsyncDisposable
    {
        private readonly WebApplication _server;
        private TaskCompletionSource _paused;

        private AppHost(WebApplication server, string folder)
        {
            _server = server;
            DataFolder = Path.Combine(folder, "device");
            StoreFolder = Path.Combine(folder, "store");
        }

        public string DataFolder { get; }

        public string StoreFolder { get; }

        public string ServerUrl => _server.Urls.First() + "/";

        // serverArguments: more for the server stand-in, such as "--data", FILE.
        public static async Task<AppHost> StartAsync(params string[] serverArguments)
        {
            // A new GUID folder per host keeps device data and the server store from carrying over
            // between tests; the assembly attribute above runs tests one at a time.
            var folder = Path.Combine(Path.GetTempPath(), "edvir-tests", Guid.NewGuid().ToString("N"));
            // Port 0 lets the system pick a free port, and ServerUrl reads the bound address back
            // from Urls. The store path must match StoreFolder.
            var server = ServerHost.Build(new[] { "--urls", "http://127.0.0.1:0", "--store", Path.Combine(folder, "store") }.Concat(serverArguments).ToArray());
            var host = new AppHost(server, folder);
            // This must be added before StartAsync. Every request waits on the pause task, and a
            // null task lets it through at once.
            server.Use(async (context, next) =>
            {
                await (host._paused?.Task ?? Task.CompletedTask);
                await next();
            });
            await server.StartAsync();
            await host.BootAsync();
            return host;
        }

        // A new process on the same device: the app starts again over the data it kept.
        public async Task BootAsync()
        {
            // Answers any prompt still waiting for input with an empty line before shutting down.
            if (DeviceScreen.IsAsking)
                await Type(string.Empty);
            Device.Shutdown();
            // Clearing the MvvmCross singletons and the current Forms application makes Boot build
            // everything anew, as a new process would.
            MvxSingleton.ClearAllSingletons();
            Xamarin.Forms.Application.Current = null;
            Device.Boot(DataFolder, ServerUrl);
            // Boot is done only once the splash has gone and either login or the root tabs show.
            await WaitFor(() => Visible<ViewModels.SplashViewModel>() == null && (Visible<ViewModels.Login.LoginViewModel>() != null || Visible<RootTabsViewModel>() != null));
        }

        public Task Type(string line) => DeviceScreen.Type(line);

        public string Screen => DeviceScreen.Text;

        // The view model of that type on screen, if any.
        public T Visible<T>() where T : class
        {
            // A failed read of the page stack counts as nothing on screen, so WaitFor simply polls
            // again.
            try
            {
                return Xamarin.Forms.Application.Current?.VisiblePages.Select(p => p.BindingContext).OfType<T>().LastOrDefault();
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        public async Task WaitFor(Func<bool> condition, int seconds = 90)
        {
            // The condition is always tried once before the deadline is checked. It is polled
            // every 50 ms.
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.UtcNow > until)
                    throw new TimeoutException($"Timed out; the screen shows:{Environment.NewLine}{Screen}");
                await Task.Delay(50);
            }
        }

        public async Task LoginAsync(string username = "jsmith", string password = "Haul2024!")
        {
            await Type("ActivationCode = ACME-7731");
            await Type($"Username = {username}");
            await Type($"Password = {password}");
            await Type("Login");
            // Login may raise a confirmation popup before the tabs appear, and that popup is
            // answered Ok.
            await WaitFor(() => Visible<ConfirmPopupViewModel>() != null || Visible<RootTabsViewModel>() != null);
            if (Visible<ConfirmPopupViewModel>() != null)
                await Type("Ok");
            await WaitFor(() => Visible<RootTabsViewModel>() != null && !Screen.Contains("[Loading]"));
        }

        // The server holds the requests it gets until it is resumed, as if its process were paused.
        public void PauseServer() => _paused = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);

        /// <summary>
        /// TrySetResult does nothing if resumed twice or never paused. The task stays completed, so
        /// requests pass until the next PauseServer.
        /// </summary>
        public void ResumeServer() => _paused?.TrySetResult();

        // The server goes away (it refuses connections) while the app runs on.
        public Task StopServerAsync() => _server.StopAsync();

        public async ValueTask DisposeAsync()
        {
            Device.Shutdown();
            await _server.StopAsync();
        }
    }
}
