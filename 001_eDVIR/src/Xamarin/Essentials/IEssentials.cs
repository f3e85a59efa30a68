/*
 * Groups the device, version tracking, preferences, phone dialer and email services behind one
 * interface.
 */
namespace Xamarin.Essentials
{
    public interface IEssentials
    {
        IDevice Device { get; }

        IVersionTracking VersionTracking { get; }

        IPreferences Preferences { get; }

        IPhoneDialer PhoneDialer { get; }

        IEmail Email { get; }
    }
}
