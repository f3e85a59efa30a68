/*
 * Reports whether update distribution is enabled and starts an update check.
 */
namespace eDVIR.Services
{
    public interface IDistributeService
    {
        bool IsEnabled { get; }

        void CheckForUpdates();
    }
}
