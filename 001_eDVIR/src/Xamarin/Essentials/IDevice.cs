namespace Xamarin.Essentials
{
    /// <summary>
    /// Retrieves details about the device hardware, operating system and idiom.
    /// </summary>
    public interface IDevice
    {
        /// <summary>
        /// Gets the manufacturer of the device.
        /// </summary>
        /// <example>
        /// <code>
        /// string manufacturer = Xamarin.Essentials.DeviceInfo.Manufacturer;
        /// </code>
        /// </example>
        string Manufacturer { get; }

        /// <summary>
        /// Gets the model of the device.
        /// </summary>
        /// <example>
        /// <code>
        /// string model = Xamarin.Essentials.DeviceInfo.Model;
        /// </code>
        /// </example>
        string Model { get; }

        /// <summary>
        /// Gets the platform/operating system of the device.
        /// </summary>
        /// <example>
        /// <code>
        /// var platform = Xamarin.Essentials.DeviceInfo.Platform;
        /// </code>
        /// </example>
        DevicePlatform Platform { get; }

        /// <summary>
        /// Gets the current version of the platform/operating system.
        /// </summary>
        /// <example>
        /// <code>
        /// string versionString = Xamarin.Essentials.DeviceInfo.VersionString;
        /// </code>
        /// </example>
        string VersionString { get; }
    }
}
