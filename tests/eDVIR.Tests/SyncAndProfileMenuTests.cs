/*
 * Tests sync and the profile menu. They seed the repository directly with work done offline, type
 * SyncData or a menu command, then check the server's state.json and store folder and the local
 * repository. Side effects that have no view model, such as toasts, dialing and email, are seen
 * through lines printed by DeviceScreen. PauseServer holds requests so that a cancel arrives while
 * a sync is still waiting on the server.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Xml.Linq;
using eDVIR.Data.Entities;
using eDVIR.Repositories;
using eDVIR.Services;
using eDVIR.ViewModels.Inspections.Listing;
using eDVIR.ViewModels.Login;
using eDVIR.ViewModels.Popups;
using eDVIR.ViewModels.Root;
using MvvmCross;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace eDVIR.Tests
{
    public class SyncAndProfileMenuTests
    {
        [Fact]
        public async Task SyncSubmitsTheUnsubmittedInspectionPhotoAndTimesheetThenDownloadsUnitsAndTemplates()
        {
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();
            // The current user is resolved after login, so the seeded rows carry the logged-in
            // driver's company and employee ids.
            var user = Mvx.IoCProvider.Resolve<ICurrentUser>();
            var yesterday = DateTime.Today.AddDays(-1);
            var photo = RandomNumberGenerator.GetBytes(40 * 1024);
            // The photo is written where the photo service looks for it, under the same file name
            // the seeded defect refers to.
            File.WriteAllBytes(Mvx.IoCProvider.Resolve<IPhotoService>().GetPhotoPath("brakes.jpg"), photo);
            var inspection = Inspection("TRK-0001A", "brakes.jpg");
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
            {
                await repo.UnitInspections.Insert(inspection);
                await repo.Timesheets.Insert(new TimesheetEntity { CompanyId = user.DmoCompanyId, EmployeeId = user.DmoEmployeeId, TimesheetDate = yesterday, Events = new List<TimesheetEventEntity>
                    { new TimesheetEventEntity { EventTime = yesterday, DutyStatusEnum = (int)DutyStatusEnum.OffDuty }, new TimesheetEventEntity { EventTime = yesterday.AddHours(6), DutyStatusEnum = (int)DutyStatusEnum.OnDuty } } });
                // Units and templates are deleted so that their reappearance shows the sync
                // downloaded them again.
                await repo.Units.DeleteAll();
                await repo.DVIRTemplates.DeleteAll();
            }

            await app.Type("SyncData");
            // The sync ends when IsSyncingData goes false; all checks come after that point.
            await app.WaitFor(() => !app.Visible<InspectionsListViewModel>().IsSyncingData);

            var state = ServerState(app);
            Assert.Contains(inspection.InspectionId, state["Inspections"].AsArray().Select(i => (string)i["Inspection"]["Id"]));
            // Both timesheet events reach the server in their original order, as integer duty
            // statuses.
            Assert.Equal(new[] { (int)DutyStatusEnum.OffDuty, (int)DutyStatusEnum.OnDuty }, state["Timesheets"].AsArray().Single()["TimesheetEvents"].AsArray().Select(e => (int)e["DutyStatus"]));
            // The photo is stored under the inspection id, then the defect id DEF-BRK-SVC, with
            // its original file name, and its bytes must match exactly.
            Assert.Equal(photo, File.ReadAllBytes(Path.Combine(app.StoreFolder, "attachments", inspection.InspectionId, "DEF-BRK-SVC", "brakes.jpg")));
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
            {
                Assert.Empty(await repo.UnitInspections.GetUnsubmittedInspections());
                Assert.Empty(await repo.Timesheets.GetUnsubmittedTimesheets());
                // Five units come back, the same count the selection screen shows in
                // InspectionTests.
                Assert.Equal(5, (await repo.Units.GetAll()).Count);
                Assert.NotNull(await repo.DVIRTemplates.GetDVIRTemplateByUnitTypeId("UT-TRACTOR"));
            }
        }

        [Fact]
        public async Task SyncNamesThePartsThatFailedAndCancellingItStopsTheRest()
        {
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                await repo.UnitInspections.Insert(Inspection("TRK-9999Z")); // a unit the server does not know: it refuses the inspection

            await app.Type("SyncData");
            await app.WaitFor(() => app.Screen.Contains("[Alert] Data Refresh Completed with Failures"));
            // Only the part that failed is listed, followed by the OK button.
            Assert.Contains($"Failed to: {Environment.NewLine}•Submit inspections{Environment.NewLine}  (OK)", app.Screen);
            await app.Type("ok");

            // While the server is paused the sync cannot finish, so the cancel lands mid-way and
            // every part still pending is reported as failed.
            app.PauseServer();
            await app.Type("SyncData");
            await app.Type("CancelDataSync");
            await app.WaitFor(() => app.Screen.Contains("[Alert] Data Refresh Completed with Failures"));
            Assert.Contains($"•Download units, templates, inspections and timesheets{Environment.NewLine}•Submit inspections", app.Screen);
            // The server is released before the test ends so the requests it held can complete.
            app.ResumeServer();
            await app.Type("ok");
        }

        [Fact]
        public async Task LogoutSubmitsClearsTheDriverAndTheNextStartShowsTheLogin()
        {
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();
            // An unsubmitted inspection is in place before logout.
            using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
                await repo.UnitInspections.Insert(Inspection("TRK-0002B"));

            await app.Type("menu");
            await app.Type("MenuItemsSelected Logout");
            await app.WaitFor(() => app.Visible<LoginViewModel>() != null);

            // Logout submits the pending inspection before clearing the driver.
            Assert.Single(ServerState(app)["Inspections"].AsArray());
            Assert.False(Mvx.IoCProvider.Resolve<ICurrentUser>().IsLoggedIn);
            // A reboot after logout shows the login screen, not the main tabs.
            await app.BootAsync();
            Assert.NotNull(app.Visible<LoginViewModel>());
        }

        [Fact]
        public async Task ContactUsDialsOrEmailsTheOptionPickedFromThePopupAndCancelDoesNeither()
        {
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();
            var printed = new ConcurrentQueue<string>();
            // A local function gives one delegate instance, so the same handler can be removed in
            // finally.
            void Print(string text) => printed.Enqueue(text);
            DeviceScreen.Printed += Print;
            try
            {
                await app.Type("menu");
                // Three passes: null dismisses the popup and must print nothing, "2" picks the
                // second option by index, and the third picks the call option by its text.
                foreach (var option in new[] { null, "2", "Call 1-800-555-0199" })
                {
                    await app.Type("MenuItemsSelected Contact Us");
                    await app.WaitFor(() => app.Visible<OptionsPopupViewModel>() != null);
                    await app.Type(option == null ? "Dismiss" : $"OptionSelected {option}");
                    await app.WaitFor(() => app.Visible<OptionsPopupViewModel>() == null);
                }

                // Waits for the dial, which is the last action; the email line from the second
                // pass must already be there.
                await app.WaitFor(() => printed.Contains("[PhoneDialer] dial 1-800-555-0199"));
                // Only the email and dialer lines are compared, in order, which proves Dismiss
                // produced neither.
                Assert.Equal(new[] { "[Email] compose to support@edvir.example: eDVIR Application Contact", "[PhoneDialer] dial 1-800-555-0199" },
                    printed.Where(p => p.StartsWith("[Email]") || p.StartsWith("[PhoneDialer]")));
            }
            finally
            {
                DeviceScreen.Printed -= Print;
            }
        }

        [Fact]
        public async Task UploadDiagnosticsSendsTheDatabaseAndLogsInChunksThatTheServerJoins()
        {
            await using var app = await AppHost.StartAsync();
            await app.LoginAsync();
            var logs = Mvx.IoCProvider.Resolve<ILogHelperService>();
            // 65536 random bytes become 131072 hex characters carrying 4 bits each, so no
            // compressor can shrink them much below 64 KB, and the upload needs more than one
            // chunk.
            var archived = Convert.ToHexString(RandomNumberGenerator.GetBytes(64 * 1024)); // too random to zip below 32 KB
            Directory.CreateDirectory(logs.LogsArchiveDirectory);
            File.WriteAllText(Path.Combine(logs.LogsArchiveDirectory, "eDVIRLog-0.txt"), archived);

            await app.Type("menu");
            var printed = new ConcurrentQueue<string>();
            DeviceScreen.Printed += printed.Enqueue;
            try
            {
                var incoming = Path.Combine(app.StoreFolder, "incoming");
                File.WriteAllText(incoming, string.Empty); // the server can't keep what it gets: every chunk fails
                await app.Type("MenuItemsSelected Upload Diagnostics");
                // Waits for the first toast, then requires exactly one, with the failure text.
                await app.WaitFor(() => printed.Any(p => p.StartsWith("[Toast]")));
                Assert.Equal("[Toast] Unable to upload diagnostics at this time. Please try again later.", printed.Single(p => p.StartsWith("[Toast]")));
                // Removing the blocking file lets the second upload succeed.
                File.Delete(incoming);
            }
            finally
            {
                DeviceScreen.Printed -= printed.Enqueue;
            }

            await app.Type("MenuItemsSelected Upload Diagnostics");
            var files = Path.Combine(app.StoreFolder, "files");
            // The joined zip lands somewhere below the files folder, so the search is recursive.
            await app.WaitFor(() => Directory.Exists(files) && Directory.GetFiles(files, "*.zip", SearchOption.AllDirectories).Any());

            using var zip = ZipFile.OpenRead(Directory.GetFiles(files, "*.zip", SearchOption.AllDirectories).Single());
            // Ordinal order puts uppercase letters before lowercase and '-' before '.'. So
            // eDVIRDetailedLog sorts before eDVIRLog-0, eDVIRLog-0 before eDVIRLog.txt, and
            // edvir.db comes last.
            Assert.Equal(new[] { "eDVIRDetailedLog.txt", "eDVIRLog-0.txt", "eDVIRLog.txt", "edvir.db" }, zip.Entries.Select(e => e.Name).OrderBy(n => n, StringComparer.Ordinal));
            using var reader = new StreamReader(zip.GetEntry("eDVIRLog-0.txt").Open());
            // The archived log comes out of the zip unchanged.
            Assert.Equal(archived, reader.ReadToEnd());
        }

        [Fact]
        public async Task CheckForUpdatesInstallsANewerReleaseAndOffersNoneForTheSameVersion()
        {
            // Copies the server's data file with the release set to the installed app's version,
            // and passes it to a first server through --data.
            var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
            data["Release"]["Version"] = "41";
            data["Release"]["ShortVersion"] = "1.9.0"; // the installed app's, as its AndroidManifest.xml says
            var sameVersion = Path.Combine(Path.GetTempPath(), "edvir-tests", Guid.NewGuid().ToString("N") + ".json");
            Directory.CreateDirectory(Path.GetDirectoryName(sameVersion));
            File.WriteAllText(sameVersion, data.ToJsonString());
            await using (var app = await AppHost.StartAsync("--data", sameVersion))
            {
                await CheckForUpdates(app);
                // The same version gets a "no updates" alert and no confirm popup.
                await app.WaitFor(() => app.Screen.Contains("[Alert] : Updates are not available at this time."));
                await app.Type("ok");
            }

            // The unmodified data offers a newer release, shown with its version code 200.
            await using (var app = await AppHost.StartAsync())
            {
                await CheckForUpdates(app);
                await app.WaitFor(() => app.Visible<ConfirmPopupViewModel>() != null);
                Assert.Contains("Version 2.0.0 (200)", app.Screen);
                await app.Type("Ok");

                // The app still has the session log open for writing, so ReadShared opens it with
                // ReadWrite sharing.
                var log = Mvx.IoCProvider.Resolve<ILogHelperService>().SessionLogFilePath;
                await app.WaitFor(() => ReadShared(log).Contains("Successfully launched package installer"));
                // The downloaded package is a zip, and its manifest's versionCode matches the
                // release that was offered.
                using var package = ZipFile.OpenRead(Path.Combine(app.DataFolder, "Documents", "external", "updates", "dvirinstaller.apk"));
                var manifest = XElement.Load(package.GetEntry("AndroidManifest.xml").Open());
                Assert.Equal("200", (string)manifest.Attribute(XName.Get("versionCode", "http://schemas.android.com/apk/res/android")));
            }
        }

        [Fact]
        public async Task ASavedToggleOverrideSurvivesARestartAndRestoringTheDefaultsHandsTheTogglesBackToSplit()
        {
            await using var app = await AppHost.StartAsync();
            // The toggles are changed before any login, and saving closes the toggle screen.
            await app.Type("UpdateFeatureToggles");
            await app.Type("IsCanadianFieldsEnabled = true");
            await app.Type("IsPhotoCaptureEnabled = false");
            await app.Type("SaveUserFeatureToggles");
            await app.WaitFor(() => app.Visible<FeatureToggleViewModel>() == null);

            // After a reboot, the saved overrides make the app resolve FeatureToggleService with
            // those values.
            await app.BootAsync();
            var toggles = Mvx.IoCProvider.Resolve<IFeatureToggleService>();
            Assert.IsType<FeatureToggleService>(toggles);
            Assert.True(toggles.IsCanadianFieldsEnabled);
            Assert.False(toggles.IsPhotoCaptureEnabled);

            // The .split file in Documents turns photo capture off, and restoring the defaults
            // reads it.
            File.WriteAllText(Path.Combine(app.DataFolder, "Documents", ".split"), "photo_capture off\n");
            await app.Type("UpdateFeatureToggles");
            await app.Type("RestoreDefaultFeatureToggles");
            var view = app.Visible<FeatureToggleViewModel>();
            Assert.False(view.IsCanadianFieldsEnabled); // the settings' default: Split answers "control"
            Assert.False(view.IsPhotoCaptureEnabled);
            Assert.True(view.IsEditTimesheetsEnabled);
            await app.BootAsync();
            // Once the overrides are cleared, the next boot resolves SplitFeatureToggleService.
            Assert.IsType<SplitFeatureToggleService>(Mvx.IoCProvider.Resolve<IFeatureToggleService>());
        }

        /// <summary>
        /// Logs in, then opens Check for Updates from the menu; the answer arrives as a popup that
        /// the caller waits for.
        /// </summary>
        private static async Task CheckForUpdates(AppHost app)
        {
            await app.LoginAsync();
            await app.Type("menu");
            await app.Type("MenuItemsSelected Check for Updates");
        }

        // An inspection done while the server was out of reach, with an out-of-service brake defect and its photo (if any).
        private static UnitInspectionEntity Inspection(string unitId, string photo = null)
        {
            // Needs a logged-in user for the employee id. The inspection is dated at 07:00
            // yesterday, and a null photo gives an empty photo list, not null.
            var user = Mvx.IoCProvider.Resolve<ICurrentUser>();
            return new UnitInspectionEntity
            {
                InspectionId = Guid.NewGuid().ToString(),
                UnitId = unitId,
                InspectionTimestamp = DateTime.Today.AddDays(-1).AddHours(7),
                InspectionType = (int)InspectionTypeEnum.PreTrip,
                OdometerReading = 12345,
                SubmittedByEmployeeId = user.DmoEmployeeId,
                Defects = new List<UnitInspectionDefectEntity>
                {
                    new UnitInspectionDefectEntity
                    {
                        // The defect id DEF-BRK-SVC is the folder name the server uses for this
                        // defect's attachments.
                        DVIRCategoryId = "CAT-BRK", DVIRCategoryName = "Brakes", DVIRDefectId = "DEF-BRK-SVC", DVIRDefectName = "Service Brakes", IsOOS = true,
                        Photos = photo == null ? new List<UnitInspectionDefectPhotoEntity>() : new List<UnitInspectionDefectPhotoEntity> { new UnitInspectionDefectPhotoEntity { FileName = photo } }
                    }
                }
            };
        }

        /// <summary>
        /// Parses the whole file on each call, so every check sees the latest state the server
        /// wrote.
        /// </summary>
        private static JsonNode ServerState(AppHost app) => JsonNode.Parse(File.ReadAllText(Path.Combine(app.StoreFolder, "state.json")));

        private static string ReadShared(string path)
        {
            // FileShare.ReadWrite lets this read a file the app still has open for writing.
            using var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
            return reader.ReadToEnd();
        }
    }
}
