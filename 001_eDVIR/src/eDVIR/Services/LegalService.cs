/*
 * Decides whether the end user license agreement must be accepted for the running build and, when
 * it must, shows it in a confirm popup. Acceptance is stored as a boolean in the
 * "LegalPreferences" store under a key built from the build number, so each new build starts
 * unaccepted and prompts again. Saving an answer also removes the previous build's key. License
 * texts come from embedded resources under the "eDVIR.Config." prefix and are read on a background
 * task.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using eDVIR.Infrastructure;
using MvvmCross;
using MvvmCross.Logging;
using Xamarin.Essentials;

namespace eDVIR.Services
{
	public class LegalService : ILegalService
	{
		private IMvxLog _log;
		private IEssentials _essentials;
		/// <summary>
		/// For example, moving from build 41 to 42 gives the previous key "Eula_41" and the current
		/// key "Eula_42".
		/// </summary>
		private string PreviousBuildEulaPreferencesKey => $"Eula_{_essentials.VersionTracking.PreviousBuild}";
		private string CurrentBuildEulaPreferencesKey => $"Eula_{_essentials.VersionTracking.CurrentBuild}";

		private bool IsEulaAgreedTo
		{
			// Defaults to false, so a build with no stored answer counts as not accepted.
			get => _essentials.Preferences.Get(CurrentBuildEulaPreferencesKey, false, "LegalPreferences");
			set
			{
				if (_essentials.Preferences.ContainsKey(PreviousBuildEulaPreferencesKey, "LegalPreferences"))
				{
					_essentials.Preferences.Remove(PreviousBuildEulaPreferencesKey, "LegalPreferences");
				}
				_essentials.Preferences.Set(CurrentBuildEulaPreferencesKey, value, "LegalPreferences");
			}
		}
		public LegalService()
		{
			_log = Mvx.IoCProvider.Resolve<IMvxLog>();
			_essentials = Mvx.IoCProvider.Resolve<IEssentials>();
		}

		public async Task<bool> ShowEulaPromptIfRequired()
		{
			try
			{
				this.LogMethodEnter();

				if (IsEulaRequired())
				{
					_log.Debug("Navigating to ConfirmPopupViewModel to display EULA.");

					IPopups popups = Mvx.IoCProvider.Resolve<IPopups>();
					bool userAgreedToEula = await popups.ConfirmAsync(
							await GetEndUserLicenseAgreementText(),
							"Northwind® Roadline® Daily Vehicle Inspection Report Application End User License Agreement",
							"Accept",
							"Cancel");

					// A declined prompt is stored too, as false, so the prompt appears again next
					// time.
					IsEulaAgreedTo = userAgreedToEula;

					return userAgreedToEula;
				}

				// Acceptance for this build is already stored, so nothing is asked.
				return true;
			}
			catch (Exception exc)
			{
				_log.WarnException("Encountered an error while checking for EULA. EULA must be accepted again.", exc);
				// Any error, such as a missing resource, is treated as not accepted.
				return false;
			}
			finally
			{
				this.LogMethodExit();
			}
		}

		public bool IsEulaRequired()
		{
			var appVersion = Mvx.IoCProvider.Resolve<IDeviceInfo>().AppVersion;

			var eulaAgreed = IsEulaAgreedTo;

			if (!eulaAgreed)
			{
				_log.Info($"EULA has not been accepted for the current app version ({appVersion}). User must accept EULA before continuing.");
				return true;
			}

			_log.Info($"EULA for the current application version ({appVersion}) is agreed to. Acceptance not required.");
			return false;
		}

		private Task<string> GetEndUserLicenseAgreementText()
		{
			return Task.Run(() =>
			{
				var assembly = Assembly.GetExecutingAssembly();

				string resourceName = "EULA_Android.txt";
				// The Android text is the default; only iOS devices get the Apple variant.
				if (_essentials.Device.Platform == DevicePlatform.iOS)
				{
					resourceName = "EULA_Apple.txt";
				}

				var resource = $"eDVIR.Config.{resourceName}";
				string eulaText = null;
				// If the resource is not embedded, GetManifestResourceStream returns null and the
				// StreamReader constructor throws; the callers' catch blocks log this.
				using (Stream stream = assembly.GetManifestResourceStream(resource))
				using (StreamReader reader = new StreamReader(stream))
				{
					eulaText = reader.ReadToEnd();
				}

				return eulaText;
			});
		}

		public async Task ShowOpenSourceLicenseDisclosure()
		{
			try
			{
				this.LogMethodEnter();

				_log.Debug("Navigating to AlertPopupViewModel to display Open Source Licenses.");

				IPopups popups = Mvx.IoCProvider.Resolve<IPopups>();
				var openSourceLicenseText = await GetOpenSourceLicenseText();

				await popups.AlertAsync(openSourceLicenseText, "Open Source Licenses", "Done");
			}
			catch (Exception exc)
			{
				// Errors here are only logged, and unlike the EULA path no result is returned to
				// the caller.
				_log.WarnException("Encountered an error while showing Open Source License dialog.", exc);
			}
			finally
			{
				this.LogMethodExit();
			}
		}

		private Task<string> GetOpenSourceLicenseText()
		{
			return Task.Run(() =>
			{
				var assembly = Assembly.GetExecutingAssembly();

				string resourceName = "OpenSourceLicensing.txt";

				var resource = $"eDVIR.Config.{resourceName}";
				string licenseText = null;
				using (Stream stream = assembly.GetManifestResourceStream(resource))
				using (StreamReader reader = new StreamReader(stream))
				{
					licenseText = reader.ReadToEnd();
				}

				return licenseText;
			});
		}


	}
}
