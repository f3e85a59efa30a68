/*
 * Checks App Center's public distribution API for the latest release in a configured group and, if
 * the user agrees, downloads it and launches the Android installer. CheckForUpdates runs in a
 * background MvxNotifyTask under a loading dialog and deserializes the release JSON into
 * InternalReleaseDetails. It prompts only when both the build number and the version name are
 * newer than the running app's. PerformInstall then asks for storage permission, downloads the APK
 * into the app's external files directory, rejects it unless its package name and signing
 * certificates match the installed app, and starts the system installer with a URI form chosen by
 * Android version. All services are resolved from the MvvmCross IoC container at call time.
 */
using Acr.UserDialogs;
using eDVIR.Config;
using eDVIR.Droid;
using eDVIR.Infrastructure.Network;
using eDVIR.Services;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Plugin.Permissions;
using Android.OS;
using Android.Content;
using Android.Content.PM;
using Android.Support.V4.Content;
using Plugin.Permissions.Abstractions;

namespace eDVIR.Forms.Services
{
    public class DistributeService : IDistributeService
    {
        public DistributeService() { }

        public bool IsEnabled => true;

        /// <summary>
        /// Returns at once because the check runs in a MvxNotifyTask, so callers cannot await its
        /// outcome; every outcome is reported to the user through dialogs.
        /// </summary>
        public void CheckForUpdates()
        {
            MvxNotifyTask.Create(async () =>
            {
                var logger = Mvx.IoCProvider.Resolve<IMvxLog>();
                var dialogs = Mvx.IoCProvider.Resolve<IUserDialogs>();
                var popup = Mvx.IoCProvider.Resolve<IPopups>();
                var appCenterSettings = Mvx.IoCProvider.Resolve<IAppSettings>().AppCenter;
                var httpResolver = Mvx.IoCProvider.Resolve<IHttpHandlerResolver>();

                logger.Debug("Checking for app updates");

                string appKey = null;

                appKey = appCenterSettings.AndroidKey;

                string distroGroupId = appCenterSettings.DistributionGroupId;


                bool available = false;
                InternalReleaseDetails details = null;
                // The loading dialog is disposed when this block ends, so it closes before any
                // prompt below appears.
                using (dialogs.Loading("Checking for updates"))
                {
                    using (var httpClient = new HttpClient(httpResolver.CreateHttpHandler()))
                    {
                        try
                        {
                            httpClient.BaseAddress = new Uri(appCenterSettings.ApiHost);
                            // The relative path is resolved against ApiHost. Any failure,
                            // including a non-success status or a body that does not deserialize,
                            // lands in the catch, which leaves available false and leads to the
                            // not-available alert.
                            var response = await httpClient.GetAsync($"/v0.1/public/sdk/apps/{appKey}/distribution_groups/{distroGroupId}/releases/latest");

                            response.EnsureSuccessStatusCode();
                            var contents = await response.Content.ReadAsStringAsync();
                            details = JsonConvert.DeserializeObject<InternalReleaseDetails>(contents);

                            // Only a release whose status is exactly available is considered; any
                            // other status falls through to the not-available alert.
                            available = details.Status == "available";
                        }
                        catch (Exception e)
                        {
                            logger.WarnException($"Encountered http error while attempting to get release details from app center.", e);
                            available = false;
                        }
                    }
                }

                if (available)
                {
                    // Version holds the numeric build, parsed with int.Parse, and ShortVersion
                    // holds the dotted version name; the running app's values come from
                    // VersionTracking.
                    System.Version.TryParse(details.ShortVersion, out var latestVersionName);
                    var latestBuildNumber = int.Parse(details.Version);
                    var currrentVersionNumber = int.Parse(VersionTracking.CurrentBuild);
                    var currentVersionName = System.Version.Parse(VersionTracking.CurrentVersion);

                    // Both must be newer. Current build 40 at 1.2.0 against latest build 41 at
                    // 1.3.0 prompts, but latest build 41 still at 1.2.0 does not and falls through
                    // to the not-available alert.
                    if (currrentVersionNumber < latestBuildNumber && currentVersionName < latestVersionName)
                    {
                        logger.Debug($"Release {latestVersionName} ({latestBuildNumber}) is newer than current version; displaying prompt to user.");

                        var versionDisplay = $"{latestVersionName} ({latestBuildNumber})";
                        var sb = new StringBuilder();
                        sb.Append($"Version {versionDisplay}");
                        // AppendLine with NewLine as its argument writes two line breaks, leaving
                        // a blank line between the parts of the message.
                        sb.AppendLine(System.Environment.NewLine);
                        sb.AppendLine("Release Notes:");
                        sb.AppendLine(System.Environment.NewLine);
                        sb.AppendLine(details.ReleaseNotes);

                        var upgrade = await popup.ConfirmAsync(sb.ToString(), "Update Available", "Install Update", "Cancel");

                        logger.Debug($"User confirmed app download: {upgrade}");
                        if (upgrade)
                        {
                            await PerformInstall(details);
                        }
                        // Returning here, whether the user installs or cancels, skips the
                        // not-available alert that every other path ends with.
                        return;
                    }
                    else
                    {
                        logger.Debug($"Release {latestVersionName} ({latestBuildNumber}) is not newer than current version; ignoring user update prompt.");
                    }
                }

                logger.Debug("App update is not available for current version of the app");
                await dialogs.AlertAsync("Updates are not available at this time.");
            });
        }

        private async Task PerformInstall(InternalReleaseDetails details)
        {
            var logger = Mvx.IoCProvider.Resolve<IMvxLog>();
            logger.Debug("Attempting to perform install of app update");

            var dialogs = Mvx.IoCProvider.Resolve<IUserDialogs>();
            var popup = Mvx.IoCProvider.Resolve<IPopups>();
            var httpResolver = Mvx.IoCProvider.Resolve<IHttpHandlerResolver>();
            // Read before the try so the installer step below can choose between a content URI and
            // a file URI.
            var sdkVersion = Build.VERSION.SdkInt;
            bool isNougatOrGreater = sdkVersion >= BuildVersionCodes.N;
            try
            {
                logger.Debug("Checking external storage permissions.");
                var result = await this.CheckPermissionsForExternalStorage();
                if (!result)
                {
                    // no permissions to external storage
                    logger.Debug("External storage permission denied by user");
                    // When permission is denied, the user may open this app's system settings
                    // page. Nothing is downloaded in that case, and the method ends without an
                    // error alert.
                    var goTo = await dialogs.ConfirmAsync("DVIR requires access to external storage to download app updates. Please grant permission to storage in settings.", "External Storage", "Go To Settings", "Cancel");
                    if (goTo)
                    {
                        var intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings);
                        // NewTask is needed because the activity is started from the application
                        // context rather than from an Activity.
                        intent.AddFlags(ActivityFlags.NewTask);
                        intent.AddFlags(ActivityFlags.NoHistory);
                        intent.SetData(Android.Net.Uri.FromParts("package", Xamarin.Essentials.AppInfo.PackageName, null));
                        MainApplication.Instance.StartActivity(intent);
                    }
                }
                else
                {
                    logger.Debug("External storage permission granted by user");
                    // permissions to external storage
                    var context = MainApplication.Instance;
                    var fileName = "dvirinstaller.apk";
                    var saveDirName = "updates";
                    // The APK goes into an updates folder under the app's own external files
                    // directory. The folder is created if missing, and any earlier installer file
                    // is deleted, so only the file from this download can be installed.
                    var saveFileLocation = Path.Combine(context.GetExternalFilesDir(null).AbsolutePath, saveDirName);
                    var fullFilePath = Path.Combine(saveFileLocation, fileName);
                    logger.Debug($"Preparing to download apk to location: {fullFilePath}");

                    if (!Directory.Exists(saveFileLocation))
                    {
                        Directory.CreateDirectory(saveFileLocation);
                    }

                    if (File.Exists(fullFilePath))
                    {
                        File.Delete(fullFilePath);
                    }

                    // Cancelling the loading dialog cancels this token, which aborts GetAsync with
                    // a cancellation exception; the cancellation catches below handle it without
                    // an error alert.
                    var cts = new CancellationTokenSource();
                    using (dialogs.Loading("Downloading Update", () => cts.Cancel()))
                    {
                        using (var httpClient = new HttpClient(httpResolver.CreateHttpHandler()))
                        {
                            var start = DateTime.UtcNow;
                            logger.Debug("Starting apk download");
                            var response = await httpClient.GetAsync(details.DownloadUrl, cts.Token);
                            var end = DateTime.UtcNow;
                            logger.Debug($"Download finished in {end - start} with status code \"{response.StatusCode}\"");
                            response.EnsureSuccessStatusCode();
                            // The whole APK is read into memory and then written in one call
                            // through a Java FileOutputStream to the target path.
                            var content = await response.Content.ReadAsByteArrayAsync();
                            using (var fileOutputStream = new Java.IO.FileOutputStream(fullFilePath))
                            {
                                await fileOutputStream.WriteAsync(content);
                            }
                        }
                    }

                    // Confirms the write produced a file; a missing file is treated as a failed
                    // install and reported by the general catch.
                    var fileExists = File.Exists(fullFilePath);
                    if (!fileExists)
                    {
                        throw new FileNotFoundException($"File does not exist at path {fullFilePath}. It was not downloaded correctly");
                    }

                    // A package whose name or signer set differs from the installed app is deleted
                    // and rejected before any installer is launched.
                    if (!HasSamePackageAndSigner(context, fullFilePath))
                    {
                        File.Delete(fullFilePath);
                        throw new InvalidOperationException($"Downloaded package at path {fullFilePath} does not match the installed app's package name and signing certificates.");
                    }

                    // fire off intent to install package
                    logger.Debug("Attempting to launch package installer");
                    Intent intentUpdate = null;
                    // From Android 7.0 (N), passing a file URI to another app throws, so the APK
                    // is shared through the app's FileProvider with read permission granted to the
                    // installer. Earlier versions use a plain file URI with the APK MIME type.
                    if (isNougatOrGreater)
                    {
                        var apkUri = FileProvider.GetUriForFile(context, $"{AppInfo.PackageName}.DownloadsFileProvider", new Java.IO.File(fullFilePath));
                        intentUpdate = new Intent(Intent.ActionInstallPackage);
                        // SetFlags replaces all flags, so it must come before the
                        // AddFlags(NewTask) call below or NewTask would be lost.
                        intentUpdate.SetFlags(ActivityFlags.GrantReadUriPermission);
                        intentUpdate.SetDataAndType(apkUri, context.ContentResolver.GetType(apkUri));
                    }
                    else
                    {
                        intentUpdate = new Intent(Intent.ActionView);
                        intentUpdate.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(fullFilePath)), "application/vnd.android.package-archive");
                    }

                    intentUpdate.AddFlags(ActivityFlags.NewTask);
                    context.StartActivity(intentUpdate);
                    logger.Debug("Successfully launched package installer");
                }
            }
            catch (TaskCanceledException e)
            {
                // TaskCanceledException derives from OperationCanceledException, so it has to be
                // caught first; both cancellation paths only log, and the user sees no error.
                logger.WarnException("App update task was cancelled", e);
            }
            catch (OperationCanceledException e)
            {
                logger.WarnException("App update task was cancelled", e);
            }
            catch (Exception e)
            {
                // Any other failure, including a missing or rejected APK, logs the release's
                // version and build and shows an Update Failed alert.
                var version = $"{details.ShortVersion} ({details.Version})";
                logger.ErrorException($"Failed to install app update {version}.", e);

                await dialogs.AlertAsync("Encountered an error while attempting to install app update.", "Update Failed");
            }
        }

        /// <summary>
        /// Returns true only when the archive is readable with at least one signature, its package
        /// name equals the installed app's, and both signature sets match as Base64 strings.
        /// SetEquals ignores order and duplicates, so installed {A} against archive {A} passes
        /// while archive {A, B} fails.
        /// </summary>
        private static bool HasSamePackageAndSigner(Context context, string apkPath)
        {
            var packageManager = context.PackageManager;
            var archiveInfo = packageManager.GetPackageArchiveInfo(apkPath, PackageInfoFlags.Signatures);
            if (archiveInfo?.Signatures == null || archiveInfo.Signatures.Count == 0)
                return false;

            var installedInfo = packageManager.GetPackageInfo(context.PackageName, PackageInfoFlags.Signatures);
            if (installedInfo?.Signatures == null || archiveInfo.PackageName != installedInfo.PackageName)
                return false;

            var installedSignatures = new HashSet<string>(installedInfo.Signatures.Select(s => Convert.ToBase64String(s.ToByteArray())));
            return installedSignatures.SetEquals(archiveInfo.Signatures.Select(s => Convert.ToBase64String(s.ToByteArray())));
        }

        /// <summary>
        /// Resolves to true only for a granted storage permission. An already-granted status
        /// returns without prompting, a rationale alert is shown first when the platform asks for
        /// one, and any exception yields false.
        /// </summary>
        private async Task<bool> CheckPermissionsForExternalStorage()
        {
            try
            {
                var permission = Plugin.Permissions.Abstractions.Permission.Storage;
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(permission);
                if (status == PermissionStatus.Granted)
                    return true;

                // determine if we need to show a prompt before requesting permissions
                var rationaleRequired = await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(permission);
                if (rationaleRequired)
                {
                    await Mvx.IoCProvider.Resolve<IUserDialogs>().AlertAsync("DVIR needs access to external storage on this device in order to download app updates.", "External Storage", "Ok");
                }

                // request permissions and update permission status
                var results = await CrossPermissions.Current.RequestPermissionsAsync(new[] { permission });
                // If the request result has no entry for storage, the earlier non-granted status
                // is kept, so the method returns false.
                if (results.ContainsKey(permission))
                {
                    status = results[permission];
                }

                if (status == PermissionStatus.Granted)
                    return true;

                return false;
            }
            catch (Exception e)
            {
                Mvx.IoCProvider.Resolve<IMvxLog>().WarnException("Encountered error while requesting permissions for external storage", e);
                return false;
            }
        }

        /// <summary>
        /// Maps the release JSON's snake_case fields: CheckForUpdates reads Status, Version,
        /// ShortVersion and ReleaseNotes, and PerformInstall downloads from DownloadUrl.
        /// </summary>
        private class InternalReleaseDetails
        {
            [JsonProperty("id")]
            public int Id { get; set; }

            [JsonProperty("version")]
            public string Version { get; set; }

            [JsonProperty("short_version")]
            public string ShortVersion { get; set; }

            [JsonProperty("release_notes")]
            public string ReleaseNotes { get; set; }

            [JsonProperty("status")]
            public string Status { get; set; }

            [JsonProperty("download_url")]
            public string DownloadUrl { get; set; }

            [JsonProperty("install_url")]
            public string InstallUrl { get; set; }
        }
    }
}
