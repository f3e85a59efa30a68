/*
 * Configuration values: separate Android and iOS keys, a distribution group id and an API host.
 */
namespace eDVIR.Config
{
    public class AppCenterSettings
    {
        public string AndroidKey { get; set; }
        public string iOSKey { get; set; }
        public string DistributionGroupId { get; set; }
        public string ApiHost { get; set; }
    }
}
