/*
 * Covers activation and login from a clean device. A good login stores the company and driver
 * locally, a bad code or password shows the server's reason and stays on login, and a reboot over
 * the same data folder logs the driver straight back in.
 */
using System.Threading.Tasks;
using eDVIR.Repositories;
using eDVIR.ViewModels.Login;
using eDVIR.ViewModels.Popups;
using eDVIR.ViewModels.Root;
using MvvmCross;
using Xunit;

namespace eDVIR.Tests
{
    public class StartTests
    {
        [Fact]
        public async Task ActivatingAndLoggingInKeepsTheCompanyAndDriverAndOpensTheMainScreen()
        {
            await using var app = await AppHost.StartAsync();
            // A fresh data folder always starts on the login screen.
            Assert.NotNull(app.Visible<LoginViewModel>());

            await app.LoginAsync();

            Assert.NotNull(app.Visible<RootTabsViewModel>());
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
            {
                // The company row keeps the activation code and its id, and the user row can be
                // found by its credentials.
                var company = await repo.Companies.GetCurrent();
                Assert.Equal("ACME-7731", company.ActivationCode);
                Assert.Equal("1047", company.CompanyId);
                Assert.Equal("E-5001", (await repo.Users.FindUser("jsmith", "Haul2024!")).EmployeeId);
            }
        }

        [Fact]
        public async Task AWrongActivationCodeOrPasswordIsRefusedWithTheServersReason()
        {
            await using var app = await AppHost.StartAsync();

            // A wrong activation code is rejected before the confirm popup that a valid code
            // brings up.
            await app.Type("ActivationCode = NOPE-0000");
            await app.Type("Username = jsmith");
            await app.Type("Password = Haul2024!");
            await app.Type("Login");
            await app.WaitFor(() => app.Screen.Contains("[Alert] Activation Failed: Invalid activation code."));
            await app.Type("ok");

            // The username typed earlier is still in place. With a valid code the confirm popup
            // comes first, and the login failure is shown only after Ok.
            await app.Type("ActivationCode = ACME-7731");
            await app.Type("Password = wrong");
            await app.Type("Login");
            await app.WaitFor(() => app.Visible<ConfirmPopupViewModel>() != null);
            await app.Type("Ok");
            await app.WaitFor(() => app.Screen.Contains("[Alert] Login failed for jsmith: Invalid username or password."));
            await app.Type("ok");
            Assert.NotNull(app.Visible<LoginViewModel>());
        }

        [Fact]
        public async Task ALoggedInDriverIsLoggedInAgainOnTheNextStart()
        {
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();

            // BootAsync simulates a new process over the kept data; no login commands are typed
            // afterwards.
            await app.BootAsync();

            await app.WaitFor(() => app.Visible<RootTabsViewModel>() != null);
        }
    }
}
