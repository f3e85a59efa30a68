/*
 * Adapts the static Xamarin.Essentials APIs for device info, preferences, version tracking, email
 * and the phone dialer to injectable interfaces, so callers depend on IEssentials rather than on
 * the statics. EssentialsWrapper is the entry point and returns a new forwarder on every property
 * read. None of the wrappers keep fields, so any instance behaves like any other. The email and
 * dialer wrappers turn the platform's not-supported exception into a false result. They log a
 * warning through an MvvmCross logger resolved from the IoC container at that moment, so a logger
 * must be registered before those paths run.
 */
using System;
using System.Threading.Tasks;
using AutoMapper;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using eDVIR.ViewModels.Popups;
using Xamarin.Essentials;

namespace Xamarin.Essentials
{
	public class EssentialsWrapper : IEssentials
	{
		public IDevice Device { get => new EssentialsDeviceWrapper(); }

		public IPreferences Preferences { get => new EssentialsPreferencesWrapper(); }

		public IVersionTracking VersionTracking { get => new EssentialsVersionTrackingWrapper(); }

		public IEmail Email { get => new EssentialsEmailWrapper(); }

		public IPhoneDialer PhoneDialer { get => new EssentialsPhoneDialerWrapper(); }
	}

	public class EssentialsDeviceWrapper : IDevice
	{
		public string Manufacturer { get => Xamarin.Essentials.DeviceInfo.Manufacturer; }
		public string Model { get => Xamarin.Essentials.DeviceInfo.Model; }
		public DevicePlatform Platform { get => Xamarin.Essentials.DeviceInfo.Platform; }
		public string VersionString { get => Xamarin.Essentials.DeviceInfo.VersionString; }
	}

	public class EssentialsPreferencesWrapper : IPreferences
	{
		/// <summary>
		/// Each member passes sharedName straight through. A null name targets the library's
		/// default store, while a name such as the one CurrentUser uses selects a separate
		/// container.
		/// </summary>
		public bool ContainsKey(string key, string sharedName = null) => Xamarin.Essentials.Preferences.ContainsKey(key, sharedName);

		public void Clear(string sharedName = null) => Xamarin.Essentials.Preferences.Clear(sharedName);

		public void Remove(string key, string sharedName = null) => Xamarin.Essentials.Preferences.Remove(key, sharedName);

		public void Set(string key, bool value, string sharedName = null) => Xamarin.Essentials.Preferences.Set(key, value, sharedName);

		public bool Get(string key, bool defaultValue, string sharedName = null) => Xamarin.Essentials.Preferences.Get(key, defaultValue, sharedName);

		public void Set(string key, string value, string sharedName = null) => Xamarin.Essentials.Preferences.Set(key, value, sharedName);

		public string Get(string key, string defaultValue, string sharedName = null) => Xamarin.Essentials.Preferences.Get(key, defaultValue, sharedName);
	}

	public class EssentialsVersionTrackingWrapper : IVersionTracking
	{
		public bool IsFirstLaunchEver { get => Xamarin.Essentials.VersionTracking.IsFirstLaunchEver; }

		public string CurrentBuild { get => Xamarin.Essentials.VersionTracking.CurrentBuild; }

		public string CurrentVersion { get => Xamarin.Essentials.VersionTracking.CurrentVersion; }

		public string PreviousVersion { get => Xamarin.Essentials.VersionTracking.PreviousVersion; }

		public string PreviousBuild { get => Xamarin.Essentials.VersionTracking.PreviousBuild; }
	}

	public class EssentialsEmailWrapper : IEmail
    {
		/// <summary>
		/// Returns true once the composer call completes; a null message opens an empty composer
		/// through the parameterless overload. Only FeatureNotSupportedException is caught, so any
		/// other failure still reaches the awaiting caller.
		/// </summary>
		public async Task<bool> ComposeAsync(EmailMessage message)
        {
			try
			{
				if (message == null)
				{
					await Xamarin.Essentials.Email.ComposeAsync();
				}
				else
				{
					await Xamarin.Essentials.Email.ComposeAsync(message);
				}

				return true;
			}
			catch (FeatureNotSupportedException fnse)
			{
				var logger = Mvx.IoCProvider.Resolve<IMvxLog>();
				logger.WarnException("Attempted to compose email on unsupported device.", fnse);
				return false;
			}
		}
	}

	public class EssentialsPhoneDialerWrapper : IPhoneDialer
    {
		/// <summary>
		/// Returns false without logging when the library throws ArgumentNullException for the
		/// number, and false with a warning when dialing is unsupported; other exceptions escape to
		/// the caller.
		/// </summary>
		public bool Open(string phoneNumber)
		{
			try
			{
				PhoneDialer.Open(phoneNumber);

				return true;
			}
			catch (ArgumentNullException)
			{
				return false;
			}
			catch (FeatureNotSupportedException fnse)
			{
				var logger = Mvx.IoCProvider.Resolve<IMvxLog>();
				logger.WarnException("Attempted to launche phone dialer on unsupported device.", fnse);
				return false;
			}
		}
	}
}
