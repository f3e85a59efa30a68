namespace Xamarin.Essentials
{
    /// <summary>
    /// Manages the tracking between application version changes.
    /// </summary>
    public interface IVersionTracking
    {
        /// <summary>
        /// Is this the first time the application has ever launched on this device (since install).
        /// </summary>
        bool IsFirstLaunchEver { get; }

        /// <summary>
        /// The current build of the running application.
        /// </summary>
        string CurrentBuild { get; }

        /// <summary>
        /// The current version of the running application.
        /// </summary>
        string CurrentVersion { get; }

        /// <summary>
        /// The previous version of the application.
        /// </summary>
        string PreviousVersion { get; }

        /// <summary>
        /// The previous build of the application.
        /// </summary>
        string PreviousBuild { get; }
    }
}
