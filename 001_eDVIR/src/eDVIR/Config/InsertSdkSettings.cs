/*
 * Configuration with a company name and separate Android and iOS keys.
 */
namespace eDVIR.Config
{
    public class InsertSdkSettings
    {
        public string CompanyName { get; set; }
        public string AndroidKey { get; set; }
        public string iOSKey { get; set; }
    }
}
