/*
 * Configuration object holding a single SDK key string.
 */
namespace eDVIR.Config
{
    public class SplitIO
    {
        public string SdkKey { get; set; }
    }
}
